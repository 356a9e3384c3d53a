/*
 * Shows the special days table held in attribute 2 of one COSEM object as a grid of index, date
 * and day id, and converts between the grid and that attribute. SetInvoke fills the grid from the
 * attribute and GetInvoke rebuilds the attribute from the rows. Each picks an IEC21 text encoding
 * or a DLMS entry list by the current protocol. The shared state is mElement plus the grid rows,
 * and edits exist only in the grid until GetInvoke runs. Save2Scheme and LoadScheme store the
 * attribute in an XML child element named after the object's class ID, logical name and data
 * index, and context-menu handlers add, delete, clear and reorder rows.
 */
#region using System
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Xml.Schema;
using System.Data;
using System.Security.AccessControl;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;
#endregion
using BraveDor.COSEM;
using BraveDor.COSEM.Attributes;
using BraveDor.COSEM.Group;
using BraveDor.COSEM.Models;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// Group control for COSEM class ID 11. It edits attribute 2, the special days table, as a list
    /// of one-off or yearly dates.
    /// </summary>
    [COSEMControl(ControlLevel.GROUP, "Special days table for STS", new UInt16[] { 11 })]
    public class SpecialDaysTableSTS : GroupControlBase
    {
        // Container that owns the context menu; Dispose releases it together with the control.
        private System.ComponentModel.IContainer components;
        // The grid rows are the working copy of the table: IEC21Get and DLMSGet read them back, so
        // only the Date and Day id text decide what is written.
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXSpecialDaysTable;
        private ContextMenuStrip contextMenuStrip1;
        private GridColumn gridColumnIndex;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private GridColumn gridColumnDateTime;
        // Shows the 1-based row position, which the handlers rewrite after every delete or move.
        private DataGridViewTextBoxColumn ColumnIndex;
        // Holds display text, either "yyyy-MM-dd" or the localized annual prefix followed by
        // "MM-dd", which the Get methods parse back.
        private DataGridViewTextBoxColumn ColumnDate;
        // Filled only by DLMSSet as the localized "Day " prefix plus the number; IEC21Set and the
        // Add handler leave it empty.
        private DataGridViewTextBoxColumn ColumnDayId;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        // Tooltip attached to the grid by InitiBalloonTip.
        private DevComponents.DotNetBar.BalloonTip balloonTipBase;

        /// <summary>
        /// Used to save value
        /// </summary>
        COSEMObjectElement mElement = new COSEMObjectElement();

        // Builds the controls only: no language setup, no tooltip, and mElement stays the default
        // element.
        public SpecialDaysTableSTS()
        {
            InitializeComponent();
        }

        // Controls must exist before the language and tooltip setup, because both act on controls
        // that InitializeComponent creates.
        public SpecialDaysTableSTS(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, BraveDor.Common.ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            this.InitializeComponent();
            BraveDor.UI.Support.UIGlobal.InitiMultiLanguages(this);
            // Needs dataGridViewXSpecialDaysTable, which is null until InitializeComponent has
            // run.
            InitiBalloonTip();

            // Only the first object in the collection is edited. With an empty collection, the
            // default element created in the field is kept.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }
        }

        // Sets the tooltip caption and text on the grid through the localized string lookup.
        private void InitiBalloonTip()
        {
            balloonTipBase.SetBalloonCaption(dataGridViewXSpecialDaysTable, Language.LanguageService.GetLanguageUIString("Kindly Tips"));
            balloonTipBase.SetBalloonText(dataGridViewXSpecialDaysTable, Language.LanguageService.GetLanguageUIString("Right click to pop-up editor"));
        }

        // mElement was taken from the collection at construction, so with an empty collection the
        // check is skipped and the default element is never checked.
        protected override void RefreshGroupControlInvoke()
        {
            if (this.CurrentCOSEMObjectCollection.Count > 0)
            {
                // Only access to attribute 2, the table itself, is checked.
                mElement.CheckAttributeAccess(new sbyte[] { 2 }, true);
            }
        }

        // Fills the grid from mElement's attribute 2; only the length of pCode is checked. Rows
        // are appended, so callers clear the grid first.
        protected override void SetInvoke(string pCode)
        {
            // Save2Scheme and LoadScheme pass the 20 characters that follow "CODE": the class ID
            // as four hex digits, the logical name and the data index as four hex digits. Any
            // other length does nothing.
            if (pCode.Length != 20)
            {
                return;
            }

            // STS, IEC1107S and DLMS_WRAPPER leave both the grid and the attribute unchanged.
            switch (CurrentProtocol)
            {
                case BraveDor.Common.ProtocolType.IEC21:
                    IEC21Set();
                    return;
                case BraveDor.Common.ProtocolType.DLMS:
                    DLMSSet();
                    return;
                case BraveDor.Common.ProtocolType.STS:
                case BraveDor.Common.ProtocolType.IEC1107S:
                case BraveDor.Common.ProtocolType.DLMS_WRAPPER:
                    return;
                default:
                    break;
            }
        }

        // Mirror of SetInvoke: writes the current grid rows into mElement's attribute 2 for IEC21
        // or DLMS and does nothing for the other listed protocols.
        protected override void GetInvoke(String pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            switch (CurrentProtocol)
            {
                case BraveDor.Common.ProtocolType.IEC21:
                    IEC21Get();
                    return;
                case BraveDor.Common.ProtocolType.DLMS:
                    DLMSGet();
                    return;
                case BraveDor.Common.ProtocolType.STS:
                case BraveDor.Common.ProtocolType.IEC1107S:
                case BraveDor.Common.ProtocolType.DLMS_WRAPPER:
                    return;
                default:
                    break;
            }        
        }

        // pType is not used; every call empties the grid and leaves attribute 2 as it was.
        protected override void ClearInvoke(BraveDor.UI.UIBase.GroupControlBase.ReadCompare pType)
        {
            this.dataGridViewXSpecialDaysTable.Rows.Clear();
        }

        // Writes one child element for this object into pXmlEle, with attribute 2 as the ATTR02
        // value when writable.
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            // For class ID 11 the prefix is "CODE000B", and a data index of 2 ends the name with
            // "0002"; the logical name sits between them as given.
            string pCode = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            XmlElement xmlele = pXmlDoc.CreateElement(pCode);

            // GetInvoke has to run first so that attribute 2 holds the current grid contents
            // before it is read into the scheme.
            GetInvoke(pCode.Substring(4, 20));
            // The value is stored only when attribute 2 is writable, so LoadScheme leaves
            // read-only attributes unchanged.
            if (mElement.IsWritePermissions(2))
            {
                xmlele.SetAttribute("ATTR02", mElement.GetAttributeValue(2));
            }

            // The element is added even without ATTR02, so LoadScheme still finds it and rebuilds
            // the grid from the attribute already held.
            pXmlEle.AppendChild(xmlele);
        }

        // Does nothing when no child element with this object's name exists; otherwise it updates
        // attribute 2 if present, then refreshes the grid.
        public void LoadScheme(XmlElement pXmlEle)
        {
            string pCode = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            // The built name is used as an XPath step, so only a direct child element with exactly
            // that name matches.
            XmlElement xmlele = pXmlEle.SelectSingleNode(pCode) as XmlElement;

            if (xmlele != null)
            {
                if (xmlele.HasAttribute("ATTR02"))
                {
                    mElement.SetAttributeValue(2, xmlele.Attributes["ATTR02"].Value);
                }

                // The grid is cleared before SetInvoke because the Set methods append rows and
                // number each one as Rows.Count + 1.
                ClearInvoke(ReadCompare.READ);

                SetInvoke(pCode.Substring(4, 20));
            }
        }

        // Parses the IEC21 text of attribute 2 into rows. Commas are removed first so that entries
        // can be cut by fixed position.
        private void IEC21Set()
        {
            string attributeValue = mElement.GetAttributeValue(2).Replace(",", "");
            // Attribute 2 is read as fixed 16-character entries. The date is characters 4 to 13,
            // after the four-character index. Any remainder shorter than 16 characters is ignored.
            int count = attributeValue.Length / 16;

            for (int i = 0; i < count; i++)
            {
                string code = attributeValue.Substring(i * 16, 16);
                // Numbering continues from rows already present, so the first entry gets 1 only on
                // an empty grid.
                int index = dataGridViewXSpecialDaysTable.Rows.Count + 1;

                BraveDor.COSEM.DateComplex date = new BraveDor.COSEM.DateComplex();
                date.HexValue = code.Substring(4, 10);

                string datetime = string.Empty;

                // A year of 0xFFFF marks a date that repeats every year. It is shown as "ANNUALLY
                // MM-dd" so that IEC21Get can tell it apart from a one-off date.
                if (date.Year == 0xFFFF)
                {
                    datetime = string.Format(Language.LanguageService.GetLanguageUIString("ANNUALLY ")+"{0:D2}-{1:D2}", date.month, date.day_of_month);
                }
                else
                {
                    datetime = string.Format("{0:D4}-{1:D2}-{2:D2}", date.Year, date.month, date.day_of_month);
                }

                // Only index and date are given, so the Day id cell stays empty for IEC21 rows.
                this.dataGridViewXSpecialDaysTable.Rows.Add(new object[] { index, datetime});
            }
        }

        // Builds the IEC21 text for attribute 2 from the rows in grid order. An empty grid stores
        // an empty string.
        private void IEC21Get()
        {
            string value = string.Empty;

            for (int i = 0; i < this.dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                string specialDayTime = this.dataGridViewXSpecialDaysTable.Rows[i].Cells[this.ColumnDate.Name].Value.ToString();
                specialDayTime = specialDayTime.Replace(Language.LanguageService.GetLanguageUIString("ANNUALLY "),"");

                bool isDateTime = false;

                // After the "ANNUALLY " prefix is stripped, only a full "yyyy-MM-dd" text is ten
                // characters long. Anything else is taken as an annual "MM-dd" and gets the
                // current year so that TryParse can read it.
                if (specialDayTime.Length != 10)
                {
                    // For "ANNUALLY 12-25" the prefix is stripped to "12-25", five characters, and
                    // this prepends the current year so TryParse sees a full date.
                    specialDayTime = string.Format("{0}-{1}", DateTime.Now.Year, specialDayTime);
                }
                else
                {
                    isDateTime = true;
                }

                DateTime time;
                // A row whose text TryParse rejects adds nothing, but the next row still uses i +
                // 1, so its index skips one.
                if (DateTime.TryParse(specialDayTime, out time))
                {
                    BraveDor.COSEM.DateComplex date = new BraveDor.COSEM.DateComplex();
                    date.DateTimeValue = time;
                    string dateTimeHex = date.HexValue;

                    // The length test keeps Substring(4, 4) in range; a shorter encoding is
                    // written unchanged.
                    if (!isDateTime && dateTimeHex.Length > 8)
                    {
                        // An annual entry keeps only characters 4 to 7 of the encoded date and
                        // wraps them as "FFFF" + those four + "FF", so the year written is always
                        // FFFF and the year taken from the clock is dropped.
                        dateTimeHex = string.Format("FFFF{0}FF", dateTimeHex.Substring(4,4));
                    }

                    // Each entry is a four-digit hex index, the encoded date and "01", with
                    // entries joined by commas. For example, the first row gives "0001", then the
                    // date characters, then "01". The index follows the grid row position, not the
                    // Index cell.
                    value += string.IsNullOrEmpty(value) ? string.Format("{0:X4}{1}01", i + 1, dateTimeHex) : string.Format(",{0:X4}{1}01", i + 1, dateTimeHex);
                }
            }

            // Replaces attribute 2 entirely, so rows removed from the grid disappear from the
            // attribute.
            mElement.SetAttributeValue(2, value);
        }

        // Reads the decoded DLMS value of mElement. Any value that is null or is not a
        // COSEMSpecialDaysTable with an entry list leaves the grid unchanged.
        private void DLMSSet()
        {
            object dlmsObject = mElement.GetDLMSValue();

            if (dlmsObject != null && dlmsObject is COSEMSpecialDaysTable)
            {
                dlmsObject = (dlmsObject as COSEMSpecialDaysTable).Entries;

                if (dlmsObject != null && dlmsObject is List<SpecDayEntry>)
                {
                    List<SpecDayEntry> list = dlmsObject as List<SpecDayEntry>;

                    foreach (SpecDayEntry item in list)
                    {
                        // Rows are appended, so the grid should be empty beforehand for the
                        // numbering to start at 1.
                        int index = dataGridViewXSpecialDaysTable.Rows.Count + 1;

                        BraveDor.COSEM.DateComplex date = new BraveDor.COSEM.DateComplex();
                        // The entry's full date string is decoded here, unlike IEC21Set, which
                        // cuts ten characters out of each entry.
                        date.HexValue = item.specialday_date;

                        string datetime = string.Empty;

                        if (date.Year == 0xFFFF)
                        {
                            datetime = string.Format(Language.LanguageService.GetLanguageUIString("ANNUALLY ") + "{0:D2}-{1:D2}", date.month, date.day_of_month);
                        }
                        else
                        {
                            datetime = string.Format("{0:D4}-{1:D2}-{2:D2}", date.Year, date.month, date.day_of_month);
                        }

                        // The "Day " prefix comes from the same localized lookup that DLMSGet
                        // strips before parsing the number.
                        string day = string.Format(Language.LanguageService.GetLanguageUIString("Day ") + "{0}", item.day_id);

                        this.dataGridViewXSpecialDaysTable.Rows.Add(new object[] { index, datetime, day });
                    }
                }
            }
        }

        // Builds a SpecDayEntry list from the rows and stores it as hex in attribute 2.
        private void DLMSGet()
        {
            List<SpecDayEntry> list = new List<SpecDayEntry>();

            for (int i = 0; i < this.dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                SpecDayEntry item = new SpecDayEntry();
                // The index is set before parsing, so a row TryParse rejects is left out but still
                // uses its number.
                item.index = (ushort)(i + 1);

                string specialDayTime = this.dataGridViewXSpecialDaysTable.Rows[i].Cells[this.ColumnDate.Name].Value.ToString();
                specialDayTime = specialDayTime.Replace(Language.LanguageService.GetLanguageUIString("ANNUALLY "), "");

                bool isDateTime = false;

                if (specialDayTime.Length != 10)
                {
                    specialDayTime = string.Format("{0}-{1}", DateTime.Now.Year, specialDayTime);
                }
                else
                {
                    isDateTime = true;
                }

                DateTime time;
                if (DateTime.TryParse(specialDayTime, out time))
                {
                    BraveDor.COSEM.DateComplex date = new BraveDor.COSEM.DateComplex();
                    date.DateTimeValue = time;
                    string dateTimeHex = date.HexValue;

                    // Annual dates are encoded as in IEC21Get.
                    if (!isDateTime && dateTimeHex.Length > 8)
                    {
                        dateTimeHex = string.Format("FFFF{0}FF", dateTimeHex.Substring(4, 4));
                    }

                    item.specialday_date = dateTimeHex;
                    // The day id read from the meter is written back; a row added here has none
                    // and is written with day_id 0. Indexes start at 1.
                    object dayId = this.dataGridViewXSpecialDaysTable.Rows[i].Cells[this.ColumnDayId.Name].Value;
                    // Convert.ToByte throws when the text left after removing the prefix is not a
                    // number from 0 to 255.
                    item.day_id = dayId == null ? (byte)0 : Convert.ToByte(dayId.ToString().Replace(Language.LanguageService.GetLanguageUIString("Day "), ""));

                    list.Add(item);
                }
            }

            // APDU.GetBytes turns the list into bytes, and Helper.BytesToHex stores them as hex
            // text, the form in which attribute 2 is kept.
            mElement.SetAttributeValue(2, BraveDor.Common.Helper.BytesToHex(BraveDor.Protocol.DLMS.APDU.GetBytes(list)));            
        }
        // Opens the add dialog and appends its SpecialDayTime text to the Date cell as it is; that
        // text is parsed only later by IEC21Get or DLMSGet.
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpecialDaysTableSTSAdd editor = new SpecialDaysTableSTSAdd();

            if (editor.ShowDialog() == DialogResult.OK)
            {
                bool exist = false;

                for (int i = 0; i < this.dataGridViewXSpecialDaysTable.Rows.Count; i++)
                {
                    // The duplicate check compares the exact display text. This means "ANNUALLY
                    // 12-25" and a one-off date on the 25th of December count as different
                    // entries.
                    if (editor.SpecialDayTime == this.dataGridViewXSpecialDaysTable.Rows[i].Cells[this.ColumnDate.Name].Value.ToString())
                    {
                        exist = true;

                        break;
                    }
                }

                if (!exist)
                {
                    // The new row goes at the end, numbered one past the current count.
                    this.dataGridViewXSpecialDaysTable.Rows.Add(new object[] { this.dataGridViewXSpecialDaysTable.Rows.Count + 1, editor.SpecialDayTime });
                }
                else
                {
                    MessageBox.Show(Language.LanguageService.GetLanguageMsgString("Error, date time has exist!"));
                }
            }
        }

        // MultiSelect is off, so at most one row is selected and removed.
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewXSpecialDaysTable.SelectedRows == null || dataGridViewXSpecialDaysTable.SelectedRows.Count==0)
            {
                return;
            }

            this.dataGridViewXSpecialDaysTable.Rows.Remove(this.dataGridViewXSpecialDaysTable.SelectedRows[0]);

            // The rows that followed the deleted one shift up, so every Index cell is set again to
            // keep them 1-based and without gaps.
            for (int i = 0; i < this.dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                this.dataGridViewXSpecialDaysTable.Rows[i].Cells[this.ColumnIndex.Name].Value = i + 1;
            }
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridViewXSpecialDaysTable.SelectedRows == null || dataGridViewXSpecialDaysTable.SelectedRows.Count == 0)
            {
                return;
            }

            // The position of the selected row; at 0 nothing moves.
            int index = this.dataGridViewXSpecialDaysTable.Rows.IndexOf(this.dataGridViewXSpecialDaysTable.SelectedRows[0]);

            if (index >= 1)
            {
                // This swaps the selected row with the one above it. Removing the row above moves
                // the selected row up by one, and inserting the removed row at the old index
                // places it just below.
                DataGridViewRow row = dataGridViewXSpecialDaysTable.Rows[index - 1];
                this.dataGridViewXSpecialDaysTable.Rows.Remove(row);
                this.dataGridViewXSpecialDaysTable.Rows.Insert(index, row);
            }

            // The Index cells show the row position and are set again after every reorder.
            for (int i = 0; i < this.dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                this.dataGridViewXSpecialDaysTable.Rows[i].Cells[this.ColumnIndex.Name].Value = i + 1;
            }
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridViewXSpecialDaysTable.SelectedRows == null || dataGridViewXSpecialDaysTable.SelectedRows.Count == 0)
            {
                return;
            }

            int index = this.dataGridViewXSpecialDaysTable.Rows.IndexOf(this.dataGridViewXSpecialDaysTable.SelectedRows[0]);

            // Nothing moves when the last row is selected, but the rows are still renumbered.
            if (index < this.dataGridViewXSpecialDaysTable.Rows.Count - 1)
            {
                // This swaps the selected row with the one below it by moving the lower row to the
                // selected row's old position.
                DataGridViewRow row = dataGridViewXSpecialDaysTable.Rows[index + 1];
                this.dataGridViewXSpecialDaysTable.Rows.Remove(row);
                this.dataGridViewXSpecialDaysTable.Rows.Insert(index, row);
            }

            for (int i = 0; i < this.dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                this.dataGridViewXSpecialDaysTable.Rows[i].Cells[this.ColumnIndex.Name].Value = i + 1;
            }
        }

        // Only the grid is emptied; attribute 2 keeps its old value until GetInvoke runs.
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The index numbering needs no reset here because added rows are numbered from
            // Rows.Count.
            this.dataGridViewXSpecialDaysTable.Rows.Clear();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run; otherwise it holds the
            // context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewXSpecialDaysTable = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDayId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridColumnIndex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridColumnDateTime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXSpecialDaysTable)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewXSpecialDaysTable
            // 
            this.dataGridViewXSpecialDaysTable.AllowUserToAddRows = false;
            this.dataGridViewXSpecialDaysTable.AllowUserToDeleteRows = false;
            this.dataGridViewXSpecialDaysTable.AllowUserToResizeColumns = false;
            this.dataGridViewXSpecialDaysTable.AllowUserToResizeRows = false;
            this.dataGridViewXSpecialDaysTable.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXSpecialDaysTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXSpecialDaysTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnDate,
            this.ColumnDayId});
            this.dataGridViewXSpecialDaysTable.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXSpecialDaysTable.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewXSpecialDaysTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXSpecialDaysTable.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXSpecialDaysTable.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXSpecialDaysTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewXSpecialDaysTable.MultiSelect = false;
            this.dataGridViewXSpecialDaysTable.Name = "dataGridViewXSpecialDaysTable";
            this.dataGridViewXSpecialDaysTable.RowHeadersVisible = false;
            this.dataGridViewXSpecialDaysTable.RowTemplate.Height = 23;
            this.dataGridViewXSpecialDaysTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXSpecialDaysTable.Size = new System.Drawing.Size(747, 474);
            this.dataGridViewXSpecialDaysTable.TabIndex = 0;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.Width = 60;
            // 
            // ColumnDate
            // 
            this.ColumnDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDate.HeaderText = "Date";
            this.ColumnDate.Name = "ColumnDate";
            this.ColumnDate.ReadOnly = true;
            this.ColumnDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnDayId
            // 
            this.ColumnDayId.HeaderText = "Day id";
            this.ColumnDayId.Name = "ColumnDayId";
            this.ColumnDayId.ReadOnly = true;
            this.ColumnDayId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnDayId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnDayId.Width = 200;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.toolStripSeparator1,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(146, 120);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(142, 6);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.moveUpToolStripMenuItem.Text = "Move up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.moveDownToolStripMenuItem.Text = "Move down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // gridColumnIndex
            // 
            this.gridColumnIndex.Name = "Index";
            this.gridColumnIndex.Width = 50;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dataGridViewXSpecialDaysTable);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(747, 474);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // gridColumnDateTime
            // 
            this.gridColumnDateTime.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumnDateTime.Name = "Date time";
            // 
            // SpecialDaysTableSTS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SpecialDaysTableSTS";
            this.Size = new System.Drawing.Size(747, 474);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXSpecialDaysTable)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
