/*
 * Shows and edits a special-days table in a grid whose rows hold an index, a date text and a "Day
 * " id text. SetInvoke turns attribute 2 of the shared element mElement into grid rows, and
 * GetInvoke turns the rows back into attribute 2. Under IEC21 the value is a comma-joined hex
 * string; under DLMS it is read as a COSEMSpecialDaysTable value and written back as APDU-encoded
 * hex. Context menu handlers add, delete, reorder and clear rows, each keeping the index column
 * equal to row position. Save2Scheme and LoadScheme store attribute 2 in an XML child element
 * named after the element's class, logical name and data index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using BraveDor.Common;
using BraveDor.Language;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.COSEM.Models;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;
using BraveDor.Protocol.DLMS;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// Registered as a group control for COSEM interface class 11.
    /// </summary>
    [COSEMControl(ControlLevel.GROUP, "Special days table", new ushort[] { 11 })]
    public class SpecialDaysTable : GroupControlBase
    {
        // Builds only the layout, so mElement keeps its default element and no language strings or
        // balloon tip are applied.
        public SpecialDaysTable()
        {
            InitializeComponent();
        }

        // Only the first element of the collection is used. Any further elements are ignored by
        // this control.
        public SpecialDaysTable(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            // Applies translated UI text to the control before the balloon tip texts are set
            // below.
            UIGlobal.InitiMultiLanguages(this);
            InitiBalloonTip();
            // With an empty collection, mElement keeps the default element created in its field
            // initializer.
            if (pCOSEMObjectCollection.Count > 0)
            {
                mElement = pCOSEMObjectCollection[0];
            }
        }

        // Attaches a caption and a hint to the grid, pointing users to the right-click menu. Both
        // texts are looked up through LanguageService.
        private void InitiBalloonTip()
        {
            balloonTipBase.SetBalloonCaption(dataGridViewXSpecialDaysTable, LanguageService.GetLanguageUIString("Kindly Tips"));
            balloonTipBase.SetBalloonText(dataGridViewXSpecialDaysTable, LanguageService.GetLanguageUIString("Right click to pop-up editor"));
        }

        #region Base invoke

        // Runs the access check on mElement and leaves attribute 2's read and write permissions to
        // the element.
        protected override void RefreshPermissionsInvoke()
        {
            // Only attribute 2, the table itself, is checked for access.
            mElement.CheckAttributeAccess(new sbyte[] { 2 }, true);
        }

        // Copies attribute 2 into the grid. The IEC21 and DLMS readers both append rows, so
        // callers clear the grid first to avoid duplicates.
        protected override void SetInvoke(string pCode)
        {
            // The code must be exactly 20 characters. Save2Scheme and LoadScheme pass the part of
            // "CODE{class:X4}{logical name}{index:X4}" after the "CODE" prefix, so this holds when
            // the logical name is 12 characters. Any other length makes this a silent no-op.
            if (pCode.Length != 20) return;
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Set();
                    break;
                case ProtocolType.DLMS:
                    DLMSSet();
                    break;
                // These DLMS variants are accepted but neither read nor write the table here.
                case ProtocolType.DLMS2:
                case ProtocolType.DLMSHDLC:
                case ProtocolType.DLMSSPODES:
                    break;
            }
        }

        // Copies the grid back into attribute 2, replacing its previous value even when the grid
        // is empty.
        protected override void GetInvoke(string pCode)
        {
            if (pCode.Length != 20) return;
            switch (CurrentProtocol)
            {
                case ProtocolType.IEC21:
                    IEC21Get();
                    break;
                case ProtocolType.DLMS:
                    DLMSGet();
                    break;
                // These DLMS variants leave attribute 2 untouched, so a scheme save under them
                // stores whatever value the element already held.
                case ProtocolType.DLMS2:
                case ProtocolType.DLMSHDLC:
                case ProtocolType.DLMSSPODES:
                    break;
            }
        }

        protected override void ClearInvoke(ReadCompare pType)
        {
            // The compare type is ignored, and every call empties the grid.
            dataGridViewXSpecialDaysTable.Rows.Clear();
        }

        #endregion

        #region Scheme Methods

        public void Save2Scheme(System.Xml.XmlElement pXmlEle, System.Xml.XmlDocument pXmlDoc)
        {
            // For example, class 11 and data index 0 give "CODE000B" + logical name + "0000". With
            // a 12-character logical name the whole code is 24 characters.
            string code = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            // The XML element is named with the full code, so LoadScheme can find it again by
            // building the same string.
            System.Xml.XmlElement xmlSave = pXmlDoc.CreateElement(code);
            // The grid is pushed into attribute 2 first, so the scheme stores what the user
            // currently sees rather than the last value read.
            GetInvoke(code.Substring(4, 20));
            // The value is saved only when attribute 2 is writable, since a scheme is only useful
            // for writing back.
            if (mElement.IsWritePermissions(2)) xmlSave.SetAttribute("ATTR02", mElement.GetAttributeValue(2));
            pXmlEle.AppendChild(xmlSave);
        }

        public void LoadScheme(System.Xml.XmlElement pXmlEle)
        {
            string code = string.Format("CODE{0:X4}{1}{2:X4}", mElement.ClassID, mElement.LogicalName, mElement.DataIndex);
            // The code is used as an XPath name, matching the first direct child with that element
            // name. If there is none, the method changes nothing.
            System.Xml.XmlNode xmlNode = pXmlEle.SelectSingleNode(code);
            System.Xml.XmlElement xmlLoad = xmlNode as System.Xml.XmlElement;
            if (xmlLoad != null)
            {
                // Without an ATTR02 attribute, the grid is still rebuilt, from the value the
                // element already holds.
                if (xmlLoad.HasAttribute("ATTR02")) mElement.SetAttributeValue(2, xmlLoad.Attributes["ATTR02"].Value);
                // Rows must be cleared first, because SetInvoke appends rows and numbers them from
                // the current row count.
                ClearInvoke(ReadCompare.READ);
                SetInvoke(code.Substring(4, 20));
            }
        }

        #endregion

        #region Protocol Get Set

        // Attribute 2 is read as back-to-back 16-character records: 4 hex index, 10 hex date, 2
        // hex day id. A trailing remainder shorter than 16 characters is ignored.
        private void IEC21Set()
        {
            // Removing the commas that IEC21Get puts between records lets the fixed 16-character
            // slicing below line up again.
            string mAttributeString = mElement.GetAttributeValue(2).Replace(",", "");
            // Integer division drops any remainder. For example, two records joined by a comma are
            // 33 characters, which become 32 once the comma is removed, giving count 2.
            int count = mAttributeString.Length / 16;
            for (int i = 0; i < count; i++)
            {
                string data = mAttributeString.Substring(i * 16, 16);
                // The row number comes from the grid's current row count, and the record's own
                // 4-hex index (characters 0 to 3) is never read.
                int index = dataGridViewXSpecialDaysTable.Rows.Count + 1;
                COSEM.DateComplex date = new DateComplex();
                // Characters 4 to 13 hold the 10-hex-digit date. DateComplex exposes its year,
                // month and day for display.
                date.HexValue = data.Substring(4, 10);
                string strDate = string.Empty;
                // Year 0xFFFF marks a date that repeats every year. It is shown with the "ANNUALLY
                // " prefix and without a year.
                if (date.Year == 0xffff)
                    strDate = string.Format(LanguageService.GetLanguageUIString("ANNUALLY ") + "{0:D2}-{1:D2}", date.month, date.day_of_month);
                else
                    strDate = string.Format("{0:D4}-{1:D2}-{2:D2}", date.Year, date.month, date.day_of_month);
                // The day id is stored as hex but shown in decimal after the "Day " prefix, which
                // IEC21Get and DLMSGet strip again.
                string dayId = string.Format(LanguageService.GetLanguageUIString("Day ") + "{0}", Convert.ToByte(data.Substring(14, 2), 16));
                dataGridViewXSpecialDaysTable.Rows.Add(new object[] { index, strDate, dayId });
            }
        }
        // Each row is encoded as "{index:X4}{date hex}{day id:X2}", and the records are joined
        // with commas.
        private void IEC21Get()
        {
            // With no rows, attribute 2 ends up as an empty string.
            string mAttributeString = string.Empty;
            System.DateTime dt;
            for (int i = 0; i < dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                DataGridViewRow dr = dataGridViewXSpecialDaysTable.Rows[i];
                string strSpecialDate = dr.Cells["ColumnDate"].Value.ToString();
                strSpecialDate = strSpecialDate.Replace(LanguageService.GetLanguageUIString("ANNUALLY "), "");
                // This records whether the date text carried a year, which decides the FFFF year
                // encoding below.
                bool bHasYear = false;
                // Once the annual prefix is removed, a yearly date is "MM-dd" (5 characters). The
                // current year is prepended only so that DateTime.TryParse accepts it. The year is
                // discarded below.
                if (strSpecialDate.Length != 10)
                    strSpecialDate = string.Format("{0}-{1}", System.DateTime.Now.Year, strSpecialDate);
                else
                    bHasYear = true;
                // A row whose date does not parse is skipped, but the rows after it still use
                // their grid position as their index.
                if (System.DateTime.TryParse(strSpecialDate, out dt))
                {
                    COSEM.DateComplex complexDate = new DateComplex();
                    // DateComplex turns the parsed DateTime into the hex form that IEC21Set reads
                    // back with HexValue.
                    complexDate.DateTimeValue = dt;
                    string HexSpecialDate = complexDate.HexValue;
                    // For a yearly date, the year is replaced with FFFF and the last byte with FF,
                    // keeping only month and day from the parsed value. For example, month 3 day 8
                    // gives "FFFF0308FF".
                    if (!bHasYear && HexSpecialDate.Length > 8) HexSpecialDate = string.Format("FFFF{0}FF", HexSpecialDate.Substring(4, 4));
                    // This parses the day id as decimal text, so the grid cell must hold "Day "
                    // followed by a number in 0..255, or Convert.ToByte throws.
                    byte byDayId = Convert.ToByte(dr.Cells["ColumnDayId"].Value.ToString().Replace(LanguageService.GetLanguageUIString("Day "), ""));
                    // For example, the first row (i = 0) with day id 3 gives "0001" + date hex +
                    // "03". Later rows are prefixed with a comma.
                    mAttributeString += string.IsNullOrEmpty(mAttributeString) ? string.Format("{0:X4}{1}{2:X2}", i + 1, HexSpecialDate, byDayId) : string.Format(",{0:X4}{1}{2:X2}", i + 1, HexSpecialDate, byDayId);
                }
            }
            // The comma-joined string replaces attribute 2 as a whole.
            mElement.SetAttributeValue(2, mAttributeString);
        }

        // Rows are appended, so callers clear the grid first. Any value that is not a
        // COSEMSpecialDaysTable with a List of entries adds nothing.
        private void DLMSSet()
        {
            // The element's decoded DLMS value is only used when it is a COSEMSpecialDaysTable.
            // Any other value leaves the grid unchanged.
            object dlmsValue = mElement.GetDLMSValue();
            if (dlmsValue != null && dlmsValue is COSEMSpecialDaysTable)
            {
                dlmsValue = (dlmsValue as COSEMSpecialDaysTable).Entries;
                if (dlmsValue != null && dlmsValue is List<SpecDayEntry>)
                {
                    foreach (SpecDayEntry sde in dlmsValue as List<SpecDayEntry>)
                    {
                        // As in IEC21Set, the displayed index is the grid position and not the
                        // entry's own index field.
                        int index = dataGridViewXSpecialDaysTable.Rows.Count + 1;
                        COSEM.DateComplex date = new DateComplex();
                        // specialday_date is given to DateComplex as a hex string, in the same
                        // form DLMSGet stores.
                        date.HexValue = sde.specialday_date;
                        string strDate = string.Empty;
                        if (date.Year == 0xffff)
                            strDate = string.Format(LanguageService.GetLanguageUIString("ANNUALLY ") + "{0:D2}-{1:D2}", date.month, date.day_of_month);
                        else
                            strDate = string.Format("{0:D4}-{1:D2}-{2:D2}", date.Year, date.month, date.day_of_month);
                        // Unlike IEC21Set, day_id is used as it is, with no hex parsing, and is
                        // shown in decimal.
                        string dayId = string.Format(LanguageService.GetLanguageUIString("Day ") + "{0}", sde.day_id);
                        dataGridViewXSpecialDaysTable.Rows.Add(new object[] { index, strDate, dayId });
                    }
                }
            }
        }

        // This mirrors IEC21Get. The entries are APDU-encoded and stored as a hex string in
        // attribute 2.
        private void DLMSGet()
        {
            // Rows whose date fails to parse are left out of this list. The indexes of the
            // remaining entries still follow grid position.
            List<SpecDayEntry> listEntries = new List<SpecDayEntry>();
            for (int i = 0; i < dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                SpecDayEntry sde = new SpecDayEntry();
                // The entry index is 1-based grid position, so reordering rows in the grid changes
                // the indexes written to the meter value.
                sde.index = (ushort)(i + 1);
                DataGridViewRow dr = dataGridViewXSpecialDaysTable.Rows[i];
                string strSpecialDate = dr.Cells["ColumnDate"].Value.ToString();
                strSpecialDate = strSpecialDate.Replace(LanguageService.GetLanguageUIString("ANNUALLY "), "");
                bool bHasYear = false;
                // See IEC21Get: a 5-character "MM-dd" date is completed with the current year only
                // for parsing.
                if (strSpecialDate.Length != 10)
                    strSpecialDate = string.Format("{0}-{1}", System.DateTime.Now.Year, strSpecialDate);
                else
                    bHasYear = true;
                System.DateTime dt;
                if (System.DateTime.TryParse(strSpecialDate, out dt))
                {
                    COSEM.DateComplex complexDate = new DateComplex();
                    complexDate.DateTimeValue = dt;
                    string HexSpecialDate = complexDate.HexValue;
                    // Yearly dates become FFFF + month/day + FF, as in IEC21Get.
                    if (!bHasYear && HexSpecialDate.Length > 8) HexSpecialDate = string.Format("FFFF{0}FF", HexSpecialDate.Substring(4, 4));
                    sde.specialday_date = HexSpecialDate;
                    byte byDayId = Convert.ToByte(dr.Cells["ColumnDayId"].Value.ToString().Replace(LanguageService.GetLanguageUIString("Day "), ""));
                    sde.day_id = byDayId;
                    listEntries.Add(sde);
                }
            }
            // The entry list is encoded to bytes by APDU.GetBytes and stored as hex text. An empty
            // grid stores the encoding of an empty list.
            mElement.SetAttributeValue(2, Helper.BytesToHex(APDU.GetBytes(listEntries)));
        }

        #endregion

        #region Event Methods

        // Opens the add dialog and, on OK, appends its date text and day id text as a new row
        // unless a row with the same date text already exists.
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpecialDaysTableAdd dlg = new SpecialDaysTableAdd();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                bool bExist = false;
                for(int i = 0; i < dataGridViewXSpecialDaysTable.Rows.Count; i ++)
                {
                    // The duplicate check compares the displayed date text exactly, so a yearly
                    // and a fixed entry for the same day are not treated as equal.
                    if (dlg.SpecialDayTime == dataGridViewXSpecialDaysTable.Rows[i].Cells["ColumnDate"].Value.ToString())
                    {
                        bExist = true;
                        break;
                    }
                }
                if (!bExist)
                {
                    // New rows are numbered after the last row, which keeps the index column equal
                    // to position.
                    dataGridViewXSpecialDaysTable.Rows.Add(new object[] { dataGridViewXSpecialDaysTable.Rows.Count + 1, dlg.SpecialDayTime, dlg.DayId });
                }
                else
                {
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Error, date time has exist!"));
                }
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a selected row, nothing is deleted or renumbered.
            if (dataGridViewXSpecialDaysTable.SelectedRows == null || dataGridViewXSpecialDaysTable.SelectedRows.Count == 0)
                return;
            // Only the first selected row is removed. The remaining rows are renumbered so that
            // the index always matches their position.
            dataGridViewXSpecialDaysTable.Rows.Remove(dataGridViewXSpecialDaysTable.SelectedRows[0]);
            for (int i = 0; i < dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                dataGridViewXSpecialDaysTable.Rows[i].Cells["ColumnIndex"].Value = i + 1;
            }
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a selected row, the handler returns before any reordering.
            if (dataGridViewXSpecialDaysTable.SelectedRows == null || dataGridViewXSpecialDaysTable.SelectedRows.Count == 0)
                return;
            // Moving the row above down to this index swaps the two rows. The top row (index 0) is
            // left in place.
            int index = dataGridViewXSpecialDaysTable.Rows.IndexOf(dataGridViewXSpecialDaysTable.SelectedRows[0]);
            if (index >= 1)
            {
                DataGridViewRow dataTableRow = dataGridViewXSpecialDaysTable.Rows[index - 1];
                dataGridViewXSpecialDaysTable.Rows.Remove(dataTableRow);
                dataGridViewXSpecialDaysTable.Rows.Insert(index, dataTableRow);
            }
            // Renumbering also runs when the top row was selected and nothing moved, which leaves
            // the indexes unchanged.
            for (int i = 0; i < dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                dataGridViewXSpecialDaysTable.Rows[i].Cells["ColumnIndex"].Value = i + 1;
            }
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a selected row, the handler returns before any reordering.
            if (dataGridViewXSpecialDaysTable.SelectedRows == null || dataGridViewXSpecialDaysTable.SelectedRows.Count == 0)
                return;
            int index = dataGridViewXSpecialDaysTable.Rows.IndexOf(dataGridViewXSpecialDaysTable.SelectedRows[0]);
            // Moving the row below up to this index swaps the two rows. The last row is left in
            // place.
            if (index < dataGridViewXSpecialDaysTable.Rows.Count - 1)
            {
                DataGridViewRow dataTableRow = dataGridViewXSpecialDaysTable.Rows[index + 1];
                // For example, with 5 rows and the third selected (index 2), the fourth row is
                // removed and inserted at position 2, so the third and fourth rows trade places.
                dataGridViewXSpecialDaysTable.Rows.Remove(dataTableRow);
                dataGridViewXSpecialDaysTable.Rows.Insert(index, dataTableRow);
            }
            // Rewrites every index cell so that the column stays equal to 1-based position after
            // the swap.
            for (int i = 0; i < dataGridViewXSpecialDaysTable.Rows.Count; i++)
            {
                dataGridViewXSpecialDaysTable.Rows[i].Cells["ColumnIndex"].Value = i + 1;
            }
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The index column needs no renumbering because the grid is left empty.
            dataGridViewXSpecialDaysTable.Rows.Clear();
        }

        #endregion

        #region Init

        // Releases the designer container and its components, such as the context menu, before the
        // base control is disposed.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Builds the layout: a docked panel holding a full-row-select grid with three read-only,
        // unsortable columns, wired to a context menu for add, delete, clear, move up and move
        // down. Rows can only be changed through that menu, since user add and delete are turned
        // off.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridColumnIndex = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumnDateTime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewXSpecialDaysTable = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDayId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXSpecialDaysTable)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnIndex
            // 
            this.gridColumnIndex.Name = "Index";
            this.gridColumnIndex.Width = 50;
            // 
            // gridColumnDateTime
            // 
            this.gridColumnDateTime.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.gridColumnDateTime.Name = "Date time";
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
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.dataGridViewXSpecialDaysTable);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(789, 500);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXSpecialDaysTable.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewXSpecialDaysTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewXSpecialDaysTable.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXSpecialDaysTable.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXSpecialDaysTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewXSpecialDaysTable.Name = "dataGridViewXSpecialDaysTable";
            this.dataGridViewXSpecialDaysTable.RowHeadersVisible = false;
            this.dataGridViewXSpecialDaysTable.RowTemplate.Height = 23;
            this.dataGridViewXSpecialDaysTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXSpecialDaysTable.Size = new System.Drawing.Size(789, 500);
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
            // SpecialDaysTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SpecialDaysTable";
            this.Size = new System.Drawing.Size(789, 500);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXSpecialDaysTable)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        // The shared element that every read, write, permission check and scheme operation goes
        // through. The constructor replaces it when the collection is not empty.
        private COSEMObjectElement mElement = new COSEMObjectElement();
        private DevComponents.DotNetBar.PanelEx panelEx1;
        // The grid rows are the working copy of the table between SetInvoke and GetInvoke.
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXSpecialDaysTable;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnIndex;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumnDateTime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        // The column names "ColumnIndex", "ColumnDate" and "ColumnDayId" are used as string keys
        // into row cells, so renaming a column also requires changing those lookups.
        private DataGridViewTextBoxColumn ColumnIndex;
        private DataGridViewTextBoxColumn ColumnDate;
        private DataGridViewTextBoxColumn ColumnDayId;
        // Shows the caption and hint set in InitiBalloonTip when the pointer is over the grid.
        private DevComponents.DotNetBar.BalloonTip balloonTipBase;

        #endregion

    }
}
