/*
 * Builds one tab per COSEM object element and shows or hides those tabs as each element's status
 * changes. Each tab hosts a TokenGetwayBase that is created, detached from the tab control and
 * cached under a key made of the logical name plus the data index as four hex digits.
 * RefreshGroupControlInvoke re-inserts the tabs of elements whose CheckStatus is true, in
 * collection order. Read, write and action-result requests carry a 20-character code whose last 16
 * characters are looked up as that key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;


namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 令牌网关界面
    /// </summary>
    [COSEMControl(UIBase.ControlLevel.GROUP, "Token gateway", new ushort[] { 115 })]
    public partial class TokenGateway : GroupControlBase
    {
        /// <summary>
        /// 子项字典
        /// </summary>
        private Dictionary<string, SuperTabItem> mSuperTabItems = new Dictionary<string, SuperTabItem>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public TokenGateway()
        {
            // This constructor creates no tabs, so the dictionary stays empty and every lookup
            // finds nothing.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pCOSEMObjectCollection"></param>
        /// <param name="pScheme"></param>
        /// <param name="pProtocolType"></param>
        public TokenGateway(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();

            // This must run after InitializeComponent, because it adds tabs to
            // superTabControlTokenGateway, which that method creates.
            CreateSuperTabItems();
        }

        /// <summary>
        /// 设置子选卡
        /// </summary>
        private void CreateSuperTabItems()
        {
            foreach (COSEMObjectElement lObjectElement in this.CurrentCOSEMObjectCollection)
            {
                // CreateTab adds the new tab to the control. The tab is removed again below, so
                // every tab starts hidden until a refresh inserts it.
                SuperTabItem lTabItem = superTabControlTokenGateway.CreateTab(lObjectElement.Description);

                TokenGetwayBase lTokenGetwayBase = new TokenGetwayBase(lObjectElement, this.Scheme, this.CurrentProtocol);
                lTokenGetwayBase.Dock = DockStyle.Fill;
                lTabItem.PredefinedColor = RandomColor();
                lTabItem.AttachedControl.Controls.Add(lTokenGetwayBase);
                lTabItem.AttachedControl.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
                lTabItem.AttachedControl.Visible = false;
                // Only the dictionary keeps the detached tab, and its page was hidden on the line
                // above.
                superTabControlTokenGateway.Tabs.Remove(lTabItem);
                // For example, DataIndex 10 gives "000A", so the key is the logical name followed
                // by "000A".
                string lKey = lObjectElement.LogicalName + lObjectElement.DataIndex.ToString("X4");
                // When two elements share a key, the first tab is kept and the later one is
                // dropped.
                if (!mSuperTabItems.ContainsKey(lKey))
                {
                    mSuperTabItems.Add(lKey, lTabItem);
                }
            }
        }

        /// <summary>
        /// 随机颜色
        /// </summary>
        /// <returns></returns>
        private eTabItemColor RandomColor()
        {
            // Next(0, 24) yields 0 to 23, and that value is cast to the tab colour enum.
            return (eTabItemColor)Convert.ToByte(new Random().Next(0, 24));
        }

        /// <summary>
        /// 刷新方法
        /// </summary>
        protected override void RefreshGroupControlInvoke()
        {
            // This is the insert position for the next shown tab, so shown tabs follow the
            // collection's order.
            int lCount = 0;
            foreach (COSEMObjectElement item in this.CurrentCOSEMObjectCollection)
            {
                string lKey = item.LogicalName + item.DataIndex.ToString("X4");
                if (!mSuperTabItems.ContainsKey(lKey))
                {
                    // An element without a cached tab ends the whole refresh, and the elements
                    // after it are left as they were.
                    return;
                }
                SuperTabItem lSuperTabItem = mSuperTabItems[lKey];
                if (item.CheckStatus())
                {
                    if (superTabControlTokenGateway.Tabs.Contains(lSuperTabItem))
                    {
                        // A tab that is already shown still takes a slot, so the next insert lands
                        // after it.
                        lCount++;
                        continue;
                    }
                    lSuperTabItem.AttachedControl.Visible = true;
                    // For example, if elements 0 and 2 pass the check and element 1 does not,
                    // element 2's tab goes in at index 1.
                    superTabControlTokenGateway.Tabs.Insert(lCount++, lSuperTabItem);
                }
                else
                {
                    if (superTabControlTokenGateway.Tabs.Contains(lSuperTabItem))
                    {
                        lSuperTabItem.AttachedControl.Visible = false;
                        superTabControlTokenGateway.Tabs.Remove(lSuperTabItem);
                    }
                }
            }
        }

        /// <summary>
        /// 刷新权限
        /// </summary>
        protected override void RefreshPermissionsInvoke()
        {
            // Each tab is assumed to hold a TokenGetwayBase as its first child. Tabs that are
            // currently removed are not refreshed.
            for (int i = 0; i < superTabControlTokenGateway.Tabs.Count; i++)
            {
                ((superTabControlTokenGateway.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as TokenGetwayBase).RefreshPermissions();
            }
        }

        #region Cosem接口

        /// <summary>
        /// 读操作
        /// </summary>
        protected override void GetInvoke(string pCode)
        {
            // Codes that are not exactly 20 characters are ignored.
            if (pCode.Length != 20)
            {
                return;
            }
            // The first four characters are skipped. The rest matches a key only when the logical
            // name plus the four hex digits comes to 16 characters.
            string lCode = pCode.Substring(4, 16);
            SuperTabItem lSuperTabItem = (mSuperTabItems.ContainsKey(lCode)) ? mSuperTabItems[lCode] : null;

            if (lSuperTabItem != null)
            {
                (lSuperTabItem.AttachedControl.Controls[0] as TokenGetwayBase).GetControl();
            }
        }

        /// <summary>
        /// 写操作
        /// </summary>
        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }
            string lCode = pCode.Substring(4, 16);
            SuperTabItem lSuperTabItem = (mSuperTabItems.ContainsKey(lCode)) ? mSuperTabItems[lCode] : null;

            if (lSuperTabItem != null)
            {
                (lSuperTabItem.AttachedControl.Controls[0] as TokenGetwayBase).SetControl();
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        protected override void ClearInvoke(ReadCompare pType)
        {
            // Only the tabs currently in the control are cleared.
            for (int i = 0; i < superTabControlTokenGateway.Tabs.Count; i++)
            {
                (((SuperTabItem)superTabControlTokenGateway.Tabs[i]).AttachedControl.Controls[0] as TokenGetwayBase).Clear();
            }
        }

        /// <summary>
        /// 方法返回结果
        /// </summary>
        /// <param name="pMethodId">方法Id</param>
        /// <param name="pBytes">返回值</param>
        public string AnalysisActionResult(string pCode, sbyte pMethodId, byte[] pBytes)
        {
            if (pCode.Length != 20)
            {
                // An empty string is returned both for a wrong code length and for an unknown key.
                return string.Empty;
            }
            string lCode = pCode.Substring(4, 16);
            SuperTabItem lSuperTabItem = (mSuperTabItems.ContainsKey(lCode)) ? mSuperTabItems[lCode] : null;

            if (lSuperTabItem != null)
            {
                // The decoding is delegated to the tab's TokenGetwayBase, whatever the element's
                // current visibility.
                return (lSuperTabItem.AttachedControl.Controls[0] as TokenGetwayBase).AnalysisActionResult(pMethodId, pBytes);
            }
            return string.Empty;
        }

        #endregion

    }
}
