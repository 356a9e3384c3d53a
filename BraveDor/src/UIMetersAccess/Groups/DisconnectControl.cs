/*
 * Shows one tab per element of the current COSEM object collection, each hosting a
 * DisconnectControlBase editor, and shows or hides those tabs as element status changes. The full
 * constructor builds every tab once, takes it out of the tab strip, and stores it in
 * mSuperTabItems under the element's logical name plus its data index as four hex digits. The
 * refresh pass puts back, in collection order, the tabs whose element passes CheckStatus and
 * removes the rest. Get and set look a tab up by a key cut from a 20-character code, while
 * permission refresh, clear and scheme save or load act only on tabs currently in the strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;
using DevComponents.DotNetBar;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "Disconnect control", new ushort[] { 70 })]
    public partial class DisconnectControl : GroupControlBase
    {
        // Builds the layout only; no tabs are created, so mSuperTabItems stays empty and get or
        // set requests find nothing.
        public DisconnectControl()
        {
            InitializeComponent();
        }

        public DisconnectControl(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because tab creation uses
            // superTabControlDisconnectControl.
            CreateSuperTabItems();
        }

        private void CreateSuperTabItems()
        {
            foreach (COSEMObjectElement aCOSEMObjectElement in CurrentCOSEMObjectCollection)
            {
                SuperTabItem tSuperTabItem = superTabControlDisconnectControl.CreateTab(aCOSEMObjectElement.Description);

                DisconnectControlBase aDisconnectControlBase = new DisconnectControlBase(aCOSEMObjectElement, Scheme, CurrentProtocol);
                aDisconnectControlBase.Dock = DockStyle.Fill;

                tSuperTabItem.PredefinedColor = RandomColor();

                tSuperTabItem.AttachedControl.Controls.Add(aDisconnectControlBase);
                tSuperTabItem.AttachedControl.Padding = new Padding(3, 3, 3, 3);
                tSuperTabItem.AttachedControl.Visible = false;

                // Every tab starts out of the strip and hidden; only RefreshGroupControlInvoke
                // puts it back once its element passes CheckStatus.
                superTabControlDisconnectControl.Tabs.Remove(tSuperTabItem);

                // The key is the logical name followed by the data index in four hex digits, e.g.
                // a 12-character name with DataIndex 10 ends in "000A", giving 16 characters, the
                // length GetInvoke and SetInvoke cut from their codes.
                string tKey = aCOSEMObjectElement.LogicalName + aCOSEMObjectElement.DataIndex.ToString("X4");
                // On a duplicate key the first tab is kept; the later tab is built but never
                // stored, so it is never shown.
                if (!mSuperTabItems.ContainsKey(tKey))
                {
                    mSuperTabItems.Add(tKey, tSuperTabItem);
                }
            }
        }

        private eTabItemColor RandomColor()
        {
            // Next(0, 24) returns 0 through 23, the upper bound excluded, and the value is cast
            // straight to eTabItemColor.
            byte tIndex = Convert.ToByte(new Random().Next(0, 24));

            return (eTabItemColor)tIndex;
        }

        protected override void RefreshGroupControlInvoke()
        {
            // Counts tabs already placed, so a newly shown tab lands after those of earlier
            // elements; e.g. with A and C shown and B becoming active, A moves the index to 1, B
            // is inserted at 1, then C is counted.
            int tIndex = 0;

            foreach (COSEMObjectElement tCOSEMObjectElement in CurrentCOSEMObjectCollection)
            {
                string tKey = tCOSEMObjectElement.LogicalName + tCOSEMObjectElement.DataIndex.ToString("X4");
                if (!mSuperTabItems.ContainsKey(tKey))
                {
                    // An element without a stored tab ends the whole pass, so elements after it
                    // are not updated.
                    return;
                }

                SuperTabItem tSuperTabItem = mSuperTabItems[tKey];

                if (tCOSEMObjectElement.CheckStatus())
                {
                    if (superTabControlDisconnectControl.Tabs.Contains(tSuperTabItem))
                    {
                        tIndex++;
                    }
                    else
                    {
                        tSuperTabItem.AttachedControl.Visible = true;
                        superTabControlDisconnectControl.Tabs.Insert(tIndex++, tSuperTabItem);
                    }
                }
                else
                {
                    if (superTabControlDisconnectControl.Tabs.Contains(tSuperTabItem))
                    {
                        tSuperTabItem.AttachedControl.Visible = false;
                        superTabControlDisconnectControl.Tabs.Remove(tSuperTabItem);
                    }
                }
            }
        }

        protected override void RefreshPermissionsInvoke()
        {
            // Only tabs in the strip are visited; each is expected to hold its
            // DisconnectControlBase as Controls[0], as added at creation.
            for (int i = 0; i < superTabControlDisconnectControl.Tabs.Count; i++)
            {
                DisconnectControlBase tDisconnectControlBase = (superTabControlDisconnectControl.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as DisconnectControlBase;

                tDisconnectControlBase.RefreshPermissions();
            }
        }

        protected override void GetInvoke(string pCode)
        {
            // Codes of any other length are ignored.
            if (pCode.Length != 20)
            {
                return;
            }

            // Skips the first four characters; the remaining 16 must match a key built in
            // CreateSuperTabItems.
            string tKey = pCode.Substring(4, 16);

            SuperTabItem tSuperTabItem = mSuperTabItems.ContainsKey(tKey) ? mSuperTabItems[tKey] : null;
            if (tSuperTabItem != null)
            {
                DisconnectControlBase tDisconnectControlBase = tSuperTabItem.AttachedControl.Controls[0] as DisconnectControlBase;
                tDisconnectControlBase.GetControl();
            }
        }

        protected override void SetInvoke(string pCode)
        {
            if (pCode.Length != 20)
            {
                return;
            }

            string tKey = pCode.Substring(4, 16);

            SuperTabItem tSuperTabItem = mSuperTabItems.ContainsKey(tKey) ? mSuperTabItems[tKey] : null;
            if (tSuperTabItem != null)
            {
                DisconnectControlBase tDisconnectControlBase = tSuperTabItem.AttachedControl.Controls[0] as DisconnectControlBase;
                tDisconnectControlBase.SetControl();
            }
        }

        // pType is not used; every editor in the strip is cleared.
        protected override void ClearInvoke(ReadCompare pType)
        {
            for (int i = 0; i < superTabControlDisconnectControl.Tabs.Count; i++)
            {
                DisconnectControlBase tDisconnectControlBase = (superTabControlDisconnectControl.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as DisconnectControlBase;

                tDisconnectControlBase.Clear();
            }
        }

        #region Scheme methods ------------------------------------------------
        public void Save2Scheme(XmlElement pXmlEle, XmlDocument pXmlDoc)
        {
            for (int i = 0; i < superTabControlDisconnectControl.Tabs.Count; i++)
            {
                DisconnectControlBase tDisconnectControlBase = (superTabControlDisconnectControl.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as DisconnectControlBase;

                // Only elements with write permission are written to the scheme.
                if (tDisconnectControlBase.Element.IsWritePermissions())
                {
                    tDisconnectControlBase.SaveScheme(pXmlEle, pXmlDoc);
                }
            }
        }

        public void LoadScheme(XmlElement pXmlEle)
        {
            for (int i = 0; i < superTabControlDisconnectControl.Tabs.Count; i++)
            {
                DisconnectControlBase tDisconnectControlBase = (superTabControlDisconnectControl.Tabs[i] as SuperTabItem).AttachedControl.Controls[0] as DisconnectControlBase;

                // Names the child node CODE plus the class ID in four hex digits, the logical name
                // and the data index, e.g. class ID 70 formats as "0046".
                string tXPath = string.Format("CODE{0:X4}{1}{2:X4}",
                    tDisconnectControlBase.Element.ClassID
                    , tDisconnectControlBase.Element.LogicalName
                    , tDisconnectControlBase.Element.DataIndex);
                // When no matching node exists, that editor keeps its current values.
                XmlElement tXmlEle = pXmlEle.SelectSingleNode(tXPath) as XmlElement;
                if (tXmlEle != null)
                {
                    tDisconnectControlBase.LoadScheme(tXmlEle);
                }
            }
        }
        #endregion
    }
}
