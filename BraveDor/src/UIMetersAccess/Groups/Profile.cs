/*
 * A WinForms group control that shows one tab per COSEM element in its collection, each tab
 * hosting a ProfileBase editor for that element. The standard constructor builds every tab up
 * front and then detaches it. RefreshGroupControlInvoke later inserts or removes tabs according to
 * each element's CheckStatus, keeping collection order. Get and set requests find their tab
 * through mSuperTabItems, so they also reach tabs that are not shown. Permission refresh, clearing
 * and scheme save/load touch only the tabs currently in the control, while XLSX export walks the
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;
using BraveDor.Common;
using DevComponents.DotNetBar;
using System.Xml;
using System.Data;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "Profile", 0x0007)]
    public class Profile : GroupControlBase
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperTabControl superTabControlProfile;

        /// <summary>
        /// Merged extended info. The setter hands this same dictionary object to every ProfileBase,
        /// so later merges change what each editor sees.
        /// </summary>
        private Dictionary<string, COSEMExtendedInfos> mExtendedInfosList = new Dictionary<string, COSEMExtendedInfos>();
        /// <summary>
        /// Every tab ever built, shown or not, keyed by LogicalName followed by DataIndex as four
        /// uppercase hex digits; for duplicate keys only the first element's tab is kept.
        /// </summary>
        private Dictionary<string, SuperTabItem> mSuperTabItems = new Dictionary<string, SuperTabItem>();

        #region 构造

        // 默认的空构造
        public Profile()
            : base()
        {
            //
            // 必需的Windows窗体设计器支持
            //
            InitializeComponent();
        }

        /// <summary>
        /// 标准构造函数
        /// </summary>
        public Profile(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            // Must run before CreateSuperTabItems, because it creates superTabControlProfile. The
            // parameterless constructor builds no tabs.
            InitializeComponent();

            CreateSuperTabItems();
        }

        /// <summary>
        /// 外部控件信息设置
        /// </summary>
        public Dictionary<string, COSEMExtendedInfos> ExtendedInfosList
        {
            set
            {
                // Incoming entries overwrite matching keys and add new ones. Keys absent from the
                // incoming value stay as they were.
                foreach (KeyValuePair<string, COSEMExtendedInfos> kvp in value)
                {
                    if (mExtendedInfosList.ContainsKey(kvp.Key))
                    {
                        mExtendedInfosList[kvp.Key] = kvp.Value;
                    }
                    else
                    {
                        mExtendedInfosList.Add(kvp.Key, kvp.Value);
                    }
                }

                // Iterates the dictionary rather than the control's Tabs, so hidden tabs also
                // receive the merged info.
                foreach (var value2 in mSuperTabItems)
                {
                    (value2.Value.AttachedControl.Controls[0] as ProfileBase).ExtendedInfosList = mExtendedInfosList;
                }
            }
        }

        /// <summary>
        /// 创建标签页
        /// </summary>
        private void CreateSuperTabItems()
        {
            foreach (COSEMObjectElement lElement in CurrentCOSEMObjectCollection)
            {
                // CreateTab attaches the tab to the control; it is removed again further down, so
                // every tab starts detached until a refresh shows it.
                SuperTabItem lSuperTabItem = superTabControlProfile.CreateTab(lElement.Description);

                ProfileBase lGeneralAlarmBase = new ProfileBase(lElement, Scheme, CurrentProtocol);
                lGeneralAlarmBase.Dock = DockStyle.Fill;

                lSuperTabItem.PredefinedColor = RandomColor();
                lSuperTabItem.AttachedControl.Controls.Add(lGeneralAlarmBase);
                lSuperTabItem.AttachedControl.Padding = new Padding(3, 3, 3, 3);
                lSuperTabItem.AttachedControl.Visible = false;
                superTabControlProfile.Tabs.Remove(lSuperTabItem);

                // For DataIndex 10 the suffix is "000A". On a duplicate key this tab is built but
                // never stored, so no later call can reach it.
                string lKey = lElement.LogicalName + lElement.DataIndex.ToString("X4");
                if (!mSuperTabItems.ContainsKey(lKey))
                {
                    mSuperTabItems.Add(lKey, lSuperTabItem);
                }
            }
        }

        private eTabItemColor RandomColor()
        {
            // Picks one of the values 0 to 23 and casts it to eTabItemColor.
            return (eTabItemColor)Convert.ToByte(new Random().Next(0, 24));
        }
        #endregion

        #region Invokeorial Invoke
        /// <summary>
        /// 刷新按键权限
        /// </summary>
        protected override void RefreshPermissionsInvoke()
        {


            // Only tabs currently in the control are refreshed; detached tabs keep their old
            // permission state.
            for (int i = 0; i < superTabControlProfile.Tabs.Count; i++)
            {
                ((superTabControlProfile.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as ProfileBase).RefreshPermissions();
            }

        }

        /// <summary>
        /// 刷新控件内容
        /// </summary>
        protected override void RefreshGroupControlInvoke()
        {
            // Counts the shown tabs that come before the current element, so an inserted tab lands
            // at its collection position. With A and C shown and B newly enabled, A moves the
            // index to 1 and B is inserted at 1, ahead of C.
            int lInsertIndex = 0;
            foreach (COSEMObjectElement lElement in CurrentCOSEMObjectCollection)
            {
                string lKey = lElement.LogicalName + lElement.DataIndex.ToString("X4");
                if (!mSuperTabItems.ContainsKey(lKey))
                {
                    // Ends the whole refresh here, so elements after an unmatched key are not
                    // updated.
                    return;
                }
                SuperTabItem lSuperTabItem = mSuperTabItems[lKey];

                if (lElement.CheckStatus())
                {
                    if (!superTabControlProfile.Tabs.Contains(lSuperTabItem))
                    {
                        lSuperTabItem.AttachedControl.Visible = true;
                        superTabControlProfile.Tabs.Insert(lInsertIndex++, lSuperTabItem);
                    }
                    else
                    {
                        lInsertIndex++;
                    }
                }
                else
                {
                    // A disabled element's tab is only detached. It stays in mSuperTabItems and is
                    // restored on a later refresh.
                    if (superTabControlProfile.Tabs.Contains(lSuperTabItem))
                    {
                        lSuperTabItem.AttachedControl.Visible = false;
                        superTabControlProfile.Tabs.Remove(lSuperTabItem);
                    }
                }
            }
        }


        #region Get Set Verify
        /// <summary>
        /// GET接口
        /// </summary>
        /// <param name="pCode">0005_0001_0007_0000</param>
        protected override void GetInvoke(string pCode)
        {
            // The first four characters are dropped. The remaining 16 must equal a dictionary key,
            // that is the logical name plus the four hex digits of the data index; any other code
            // is ignored silently.
            if (pCode.Length != 20)
            {
                return;
            }

            string lKey = pCode.Substring(4, 16);

            SuperTabItem lSuperTabItem = mSuperTabItems.ContainsKey(lKey) ? mSuperTabItems[lKey] : null;
            if (lSuperTabItem == null)
            {
                return;
            }
            (lSuperTabItem.AttachedControl.Controls[0] as ProfileBase).GetControl();
        }

        /// <summary>
        /// SET接口
        /// </summary>
        /// <param name="pCode">0005_0001_0007_0000</param>
        protected override void SetInvoke(string pCode)
        {
            // Same lookup as GetInvoke. It can also reach a tab that is currently detached.
            if (pCode.Length != 20)
            {
                return;
            }

            string lKey = pCode.Substring(4, 16);

            SuperTabItem lSuperTabItem = mSuperTabItems.ContainsKey(lKey) ? mSuperTabItems[lKey] : null;
            if (lSuperTabItem == null)
            {
                return;
            }
            (lSuperTabItem.AttachedControl.Controls[0] as ProfileBase).SetControl();
        }
        #endregion

        protected override void ClearInvoke(ReadCompare pType)
        {


            // pType is not used. Every shown tab is cleared and detached tabs keep their contents.
            for (int i = 0; i < superTabControlProfile.Tabs.Count; i++)
            {
                ((superTabControlProfile.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as ProfileBase).ClearControl();
            }

        }
        #endregion

        #region Save && Load
        public void Save2XLSX(ExcelOperation pEOperation, string pName)
        {
            foreach (COSEMObjectElement lElement in CurrentCOSEMObjectCollection)
            {
                // Exports one DataTable per enabled element whose attribute 2 is accessible, in
                // collection order, whether or not its tab is shown.
                if (lElement.CheckStatus() && lElement.GetAttributeAccessMode(2) != AttributeAccessMode.no_access)
                {
                    string lKey = lElement.LogicalName + lElement.DataIndex.ToString("X4");
                    if (mSuperTabItems.ContainsKey(lKey))
                    {
                        DataTable dt = (mSuperTabItems[lKey].AttachedControl.Controls[0] as ProfileBase).GetBufferData();
                        pEOperation.AddValue(dt);
                    }
                }
            }
        }
        public void Save2Scheme(System.Xml.XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            for (int i = 0; i < superTabControlProfile.Tabs.Count; i++)
            {
                ProfileBase lProfile = (superTabControlProfile.Tabs[i] as SuperTabItem)
                        .AttachedControl.Controls[0] as ProfileBase;

                // Only shown tabs whose element has write permission are written into the scheme.
                if (lProfile.OBISElement.IsWritePermissions())
                {
                    lProfile.SaveScheme(pXmlEle, pXmlDoc);
                }
            }
        }

        public void LoadScheme(XmlElement pXmlEle)
        {
            for (int i = 0; i < superTabControlProfile.Tabs.Count; i++)
            {
                ProfileBase lProfile = (superTabControlProfile.Tabs[i] as SuperTabItem)
                  .AttachedControl.Controls[0] as ProfileBase;

                // Child element name: "CODE", ClassID as four hex digits, the logical name, then
                // DataIndex as four hex digits. ClassID 7 with DataIndex 1 gives "CODE0007", the
                // name, then "0001".
                string lName = string.Format("CODE{0:X4}{1}{2:X4}", lProfile.OBISElement.ClassID, lProfile.OBISElement.LogicalName, lProfile.OBISElement.DataIndex);

                XmlElement lXmlEle = pXmlEle.SelectSingleNode(lName) as XmlElement;
                // Tabs with no matching node keep their current values.
                if (lXmlEle != null)
                {
                    lProfile.LoadScheme(lXmlEle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControlProfile = new DevComponents.DotNetBar.SuperTabControl();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.superTabControlProfile);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(893, 508);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // superTabControlProfile
            // 
            // 
            // superTabControlProfile.ControlBox
            // 
            this.superTabControlProfile.ControlBox.CloseBox.Name = "";
            this.superTabControlProfile.ControlBox.MenuBox.Name = "";
            this.superTabControlProfile.ControlBox.Name = "";
            this.superTabControlProfile.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlProfile.ControlBox.MenuBox,
            this.superTabControlProfile.ControlBox.CloseBox});
            this.superTabControlProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlProfile.Location = new System.Drawing.Point(0, 0);
            this.superTabControlProfile.Name = "superTabControlProfile";
            this.superTabControlProfile.ReorderTabsEnabled = false;
            this.superTabControlProfile.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlProfile.SelectedTabIndex = -1;
            this.superTabControlProfile.Size = new System.Drawing.Size(893, 508);
            this.superTabControlProfile.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.superTabControlProfile.TabIndex = 0;
            this.superTabControlProfile.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Combinational;
            // 
            // Profile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "Profile";
            this.Size = new System.Drawing.Size(893, 508);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlProfile)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
