/*
 * A group control that invokes one method on COSEM objects. Refreshing permissions checks method
 * access on every element of the current collection. GetInvoke takes a 20-character code, chooses
 * a method argument by the current protocol, finds the element named by part of that code and sets
 * the method value on it. Refreshing the group itself does nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using BraveDor.UI.UIBase;
using BraveDor.UI.Support;
using BraveDor.COSEM;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    [COSEMControl(ControlLevel.GROUP, "Reset", new ushort[] { 9 })]
    public class Reset : GroupControlBase
    {
        private IContainer components;

        // Parameterless constructor: it skips the base object collection and the language setup.
        public Reset()
        {
            InitializeComponent();
        }

        public Reset(COSEMObjectCollection pCOSEMObjectCollection, COSEM.Group.COSEMScheme pScheme,
            Common.ProtocolType pProtocolType)
            : base(pCOSEMObjectCollection, pScheme, pProtocolType)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
        }

        protected override void RefreshGroupControlInvoke()
        {
        }

        protected override void RefreshPermissionsInvoke()
        {
            foreach (COSEMObjectElement Element in CurrentCOSEMObjectCollection)
            {
                Element.CheckMethodAccess(new sbyte[] { (sbyte)MethodAccessMode.access }, true);
            }
        }

        protected override void GetInvoke(string pCode)
        {
            // A code of any other length is ignored without error.
            if (pCode.Length != 20)
            {
                return;
            }
            // For protocols with no case below, the argument stays empty and is still passed to
            // SetMethodValue.
            string pMethod = string.Empty;
            switch (CurrentProtocol)
            {
                case Common.ProtocolType.COSEM_DLMS:
                    pMethod = "01";
                    break;
                case Common.ProtocolType.COSEM_IEC1107:
                    pMethod = "120000";
                    break;
                case Common.ProtocolType.COSEM_CEIIE:
                    break;
                case Common.ProtocolType.COSEM_MODBUS:
                    break;
                case Common.ProtocolType.USER_DEFINED3:
                    break;
                case Common.ProtocolType.USER_DEFINED4:
                    break;
            }
            // Substring(4, 12) skips the first four and last four characters of the 20-character
            // code, using indices 4 through 15.
            COSEMObjectElement Element = COSEMObjectElement.Find(CurrentCOSEMObjectCollection, pCode.Substring(4, 12));
            Element.SetMethodValue((sbyte)(MethodAccessMode.access), pMethod);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is created in InitializeComponent and is released only when
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
