/*
 * Shows one tab per element of the COSEM object collection, each hosting an ActivityCalendarBase
 * editor. The constructor builds every tab and editor up front, keeps them in a dictionary keyed
 * by logical name plus four-hex-digit data index, and leaves them detached from the tab strip.
 * RefreshGroupControlInvoke then attaches or detaches tabs according to each element's status. Get
 * and set requests arrive as 20-character codes whose last 16 characters select a tab. Clear,
 * permission refresh and scheme save and load act only on the tabs currently in the strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;
using DevComponents.DotNetBar;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "Activity calendar", new ushort[] { 20 })]
    public class ActivityCalendar : GroupControlBase
    {
        private IContainer components;
        // Holds every created tab, including those not currently in the strip, so a tab can be
        // reattached later without rebuilding its editor.
        private Dictionary<string, SuperTabItem> mSuperTabItems = new Dictionary<string, SuperTabItem>();

        public ActivityCalendar()
        {
            InitializeComponent();
        }

        public ActivityCalendar(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it needs the tab control that method
            // creates.
            CreateSuperTabItems();
        }

        private void CreateSuperTabItems()
        {
            foreach (COSEMObjectElement lElement in CurrentCOSEMObjectCollection)
            {
                SuperTabItem lSuperTabItem = superTabControlActivityCalendar.CreateTab(lElement.Description);
                ActivityCalendarBase lControl = new ActivityCalendarBase(lElement, Scheme, CurrentProtocol);
                lControl.Dock = DockStyle.Fill;
                lSuperTabItem.PredefinedColor = RandomColor();
                lSuperTabItem.AttachedControl.Controls.Add(lControl);
                lSuperTabItem.AttachedControl.Padding = new Padding(3);
                lSuperTabItem.AttachedControl.Visible = false;
                // CreateTab has already added the tab to the strip, so it is removed here and
                // every tab starts hidden until a refresh passes its element's status check.
                superTabControlActivityCalendar.Tabs.Remove(lSuperTabItem);
                // For a 12-character logical name and DataIndex 1 the key is the name followed by
                // "0001". If a key repeats, only the first tab is stored and the later one is
                // never shown.
                string lKey = lElement.LogicalName + lElement.DataIndex.ToString("X4");
                if (!mSuperTabItems.ContainsKey(lKey))
                {
                    mSuperTabItems.Add(lKey, lSuperTabItem);
                }
            }
        }

        private eTabItemColor RandomColor()
        {
            // Picks one of the 24 values 0 to 23 and casts it through a byte to the DotNetBar tab
            // colour enum.
            return (eTabItemColor)Convert.ToByte(new Random().Next(0, 24));
        }

        protected override void RefreshPermissionsInvoke()
        {
            // Assumes the first child of each attached control is the ActivityCalendarBase added
            // in CreateSuperTabItems.
            for (int i = 0; i < superTabControlActivityCalendar.Tabs.Count; i++)
            {
                ((superTabControlActivityCalendar.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as ActivityCalendarBase).RefreshPermissions();
            }
        }

        protected override void RefreshGroupControlInvoke()
        {
            // Position where the next shown tab belongs, so the strip keeps the collection's
            // order. With elements A, B and C where A and C are already shown and B now passes, A
            // moves it to 1, B is inserted at 1 and C moves it to 3.
            int lIndex = 0;
            foreach (COSEMObjectElement lElement in CurrentCOSEMObjectCollection)
            {
                string lKey = lElement.LogicalName + lElement.DataIndex.ToString("X4");
                // An element without a stored tab ends the whole refresh, so elements after it are
                // not updated.
                if (!mSuperTabItems.ContainsKey(lKey)) return;
                SuperTabItem lSuperTabItem = mSuperTabItems[lKey];
                if (lElement.CheckStatus())
                {
                    if (superTabControlActivityCalendar.Tabs.Contains(lSuperTabItem))
                    {
                        lIndex++;
                        continue;
                    }
                    else
                    {
                        lSuperTabItem.AttachedControl.Visible = true;
                        superTabControlActivityCalendar.Tabs.Insert(lIndex++, lSuperTabItem);
                    }
                }
                else
                {
                    // Elements that fail the check lose their tab and hide its attached control;
                    // the editor itself is kept in the dictionary.
                    if (superTabControlActivityCalendar.Tabs.Contains(lSuperTabItem))
                    {
                        lSuperTabItem.AttachedControl.Visible = false;
                        superTabControlActivityCalendar.Tabs.Remove(lSuperTabItem);
                    }
                }
            }
        }

        protected override void GetInvoke(string pCode)
        {
            // The first four characters are skipped and the remaining 16 must equal a dictionary
            // key; other lengths are ignored.
            if (pCode.Length != 20) return;
            string lKey = pCode.Substring(4, 16);

            SuperTabItem lSuperTabItem = mSuperTabItems.ContainsKey(lKey) ? mSuperTabItems[lKey] : null;
            if (lSuperTabItem != null)
            {
                ActivityCalendarBase lAssitant = lSuperTabItem.AttachedControl.Controls[0] as ActivityCalendarBase;
                // Reads the passive calendar name, season, week and day profiles, activation time,
                // and finally GetPassiveCalendar, in that order.
                lAssitant.GetPassiveCalendarName();
                lAssitant.GetPassiveSeasonProfile();
                lAssitant.GetPassiveWeekProfile();
                lAssitant.GetPassiveDayProfile();
                lAssitant.GetActivatePassiveCalendarTime();
                lAssitant.GetPassiveCalendar();
            }
        }

        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20) return;
            string lKey = pCode.Substring(4, 16);

            SuperTabItem lSuperTabItem = mSuperTabItems.ContainsKey(lKey) ? mSuperTabItems[lKey] : null;
            if (lSuperTabItem != null)
            {
                ActivityCalendarBase lAssitant = lSuperTabItem.AttachedControl.Controls[0] as ActivityCalendarBase;
                // Setting only calls UpdateDataToInterface(true) on the matching tab's editor.
                lAssitant.UpdateDataToInterface(true);
            }
        }

        // pType is not used; every tab in the strip is cleared.
        protected override void ClearInvoke(ReadCompare pType)
        {
            for (int i = 0; i < superTabControlActivityCalendar.Tabs.Count; i++)
            {
                ((superTabControlActivityCalendar.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as ActivityCalendarBase).Clear();
            }
        }

        // Only tabs in the strip whose element has write permission are saved.
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            for (int i = 0; i < superTabControlActivityCalendar.Tabs.Count; i++)
            {
                ActivityCalendarBase lATs = (superTabControlActivityCalendar.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as ActivityCalendarBase;
                if (lATs.Element.IsWritePermissions())
                {
                    lATs.SaveScheme(pXmlEle, pXmlDoc);
                }
            }
        }

        public void LoadScheme(XmlElement pXmlEle)
        {
            for (int i = 0; i < superTabControlActivityCalendar.Tabs.Count; i++)
            {
                ActivityCalendarBase lATs = (superTabControlActivityCalendar.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as ActivityCalendarBase;
                // The node name is "CODE", the class ID as four hex digits, the logical name, then
                // the data index as four hex digits. ClassID 20 gives "0014".
                string lCode = string.Format("CODE{0:X4}{1}{2:X4}", lATs.Element.ClassID, lATs.Element.LogicalName, lATs.Element.DataIndex);
                XmlElement lElement = pXmlEle.SelectSingleNode(lCode) as XmlElement;
                // Tabs with no matching node keep their current values.
                if (lElement != null)
                {
                    lATs.LoadScheme(lElement);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControlActivityCalendar = new DevComponents.DotNetBar.SuperTabControl();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlActivityCalendar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.superTabControlActivityCalendar);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(746, 457);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // superTabControlActivityCalendar
            // 
            this.superTabControlActivityCalendar.ControlBox.CloseBox.Name = "";
            this.superTabControlActivityCalendar.ControlBox.MenuBox.Name = "";
            this.superTabControlActivityCalendar.ControlBox.Name = "";
            this.superTabControlActivityCalendar.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlActivityCalendar.ControlBox.MenuBox,
            this.superTabControlActivityCalendar.ControlBox.CloseBox});
            this.superTabControlActivityCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlActivityCalendar.Location = new System.Drawing.Point(0, 0);
            this.superTabControlActivityCalendar.Name = "superTabControlActivityCalendar";
            this.superTabControlActivityCalendar.ReorderTabsEnabled = false;
            this.superTabControlActivityCalendar.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlActivityCalendar.SelectedTabIndex = -1;
            this.superTabControlActivityCalendar.Size = new System.Drawing.Size(746, 457);
            this.superTabControlActivityCalendar.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlActivityCalendar.TabIndex = 0;
            this.superTabControlActivityCalendar.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // 
            // ActivityCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "ActivityCalendar";
            this.Size = new System.Drawing.Size(746, 457);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlActivityCalendar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelEx panelEx1;
        private SuperTabControl superTabControlActivityCalendar;
    }
}
