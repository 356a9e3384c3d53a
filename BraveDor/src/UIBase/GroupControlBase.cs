/*
 * A WinForms base control for a group of COSEM items: it stores the COSEM object collection,
 * scheme and protocol it is given and exposes public refresh, set, get, compare and clear
 * operations. Each public operation checks InvokeRequired; when called from a worker thread it
 * marshals itself onto the control's thread with a synchronous Invoke, otherwise it calls a
 * matching protected virtual hook directly. Every hook is empty here, so a call only has an effect
 * once a derived control overrides that hook. The control also enables composited painting for its
 * child controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using System.Diagnostics;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIBase
{
    public class GroupControlBase : System.Windows.Forms.UserControl, IGroupControl
    {
        /// <summary>
        /// Passed to Clear to say whether read or compare state is cleared; what each value does is
        /// decided by the ClearInvoke override.
        /// </summary>
        public enum ReadCompare
        {
            READ,
            COMPARE,
        }

        // ===========================================================
        // The Component Designer
        // ===========================================================
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hidden from debugger variable windows; starts as an empty collection so the
        /// parameterless constructor never leaves it null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        COSEMObjectCollection mCOSEMObjectCollection = new COSEMObjectCollection();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        COSEMScheme mScheme = new COSEMScheme();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ProtocolType mCurrentProtocol = ProtocolType.ASN1;

        /// <summary>
        /// With this constructor the collection and scheme stay as new empty instances and the
        /// protocol stays ASN1.
        /// </summary>
        public GroupControlBase()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// Arguments are stored as given with no null check, so derived controls see exactly what
        /// the caller passed.
        /// </summary>
        public GroupControlBase(COSEMObjectCollection pCOSEMObjectCollection, COSEMScheme pScheme, ProtocolType pProtocolType)
        {
            InitializeComponent();

            mCOSEMObjectCollection = pCOSEMObjectCollection;
            mScheme = pScheme;
            mCurrentProtocol = pProtocolType;
        }

        /// <summary>
        /// Only the collection can be replaced after construction; Scheme and CurrentProtocol have
        /// no setters.
        /// </summary>
        public COSEMObjectCollection CurrentCOSEMObjectCollection
        {
            get 
            {
                return mCOSEMObjectCollection;
            }
            set
            {
                mCOSEMObjectCollection = value;
            }
        }

        protected COSEMScheme Scheme
        {
            get
            {
                return mScheme;
            }
        }

        protected ProtocolType CurrentProtocol
        {
            get
            {
                return mCurrentProtocol;
            }
        }

        // ===========================================================
        // Control Implementation
        // ===========================================================

        #region Multi-Threaded Implementation

        // Delegate declarations
        private delegate void RefreshPermissionsCallback();
        /// <summary>
        /// Each delegate matches a public method's signature, so Invoke can pass that method's
        /// arguments as an object array.
        /// </summary>
        private delegate void RefreshGroupControlCallback();
        private delegate void SetCallback(string pCode);
        private delegate void GetCallback(string pCode);
        private delegate void CompareCallback(string pCode, string pValue);
        private delegate void ClearCallback(ReadCompare pType);

        /// <summary>
        /// Empty hook for derived controls; it always runs on the control's UI thread.
        /// </summary>
        virtual protected void RefreshPermissionsInvoke()
        { }

        virtual protected void RefreshGroupControlInvoke()
        { }

        virtual protected void SetInvoke(string pCode)
        { }

        virtual protected void GetInvoke(string pCode)
        { }

        virtual protected void CompareInvoke(string pCode, string pValue)
        { }

        virtual protected void ClearInvoke(ReadCompare pType)
        { }

        public void RefreshPermissions()
        {
            if (this.InvokeRequired)
            {
                // Invoke is synchronous: the worker thread waits until the UI thread has run the
                // hook.
                RefreshPermissionsCallback d = new RefreshPermissionsCallback(this.RefreshPermissionsInvoke);
                this.Invoke(d);
            }
            else
            {
                RefreshPermissionsInvoke();
            }
        }

        public void RefreshGroupControl()
        {
            if (this.InvokeRequired)
            {
                RefreshGroupControlCallback d = new RefreshGroupControlCallback(this.RefreshGroupControlInvoke);
                this.Invoke(d);
            }
            else
            {
                RefreshGroupControlInvoke();
            }
        }

        public void Set(string pCode)
        {
            if (this.InvokeRequired)
            {
                // This delegate targets Set itself rather than SetInvoke, so the marshalled call
                // re-enters Set, finds InvokeRequired false and then reaches SetInvoke.
                SetCallback d = new SetCallback(this.Set);
                this.Invoke(d, new object[] { pCode });
            }
            else
            {
                SetInvoke(pCode);
            }
        }

        public void Get(string pCode)
        {
            if (this.InvokeRequired)
            {
                GetCallback d = new GetCallback(this.Get);
                this.Invoke(d, new object[] { pCode });
            }
            else
            {
                GetInvoke(pCode);
            }
        }

        public void Compare(string pCode, string pValue)
        {
            if (this.InvokeRequired)
            {
                CompareCallback d = new CompareCallback(this.Compare);
                this.Invoke(d, new object[] { pCode, pValue });
            }
            else
            {
                CompareInvoke(pCode, pValue);
            }
        }

        public void Clear(ReadCompare pType)
        {
            if (this.InvokeRequired)
            {
                ClearCallback d = new ClearCallback(this.Clear);
                this.Invoke(d, new object[] { pType });
            }
            else
            {
                ClearInvoke(pType);
            }
        }

        #endregion

        /// <summary>
        /// Each time the window handle is created, WS_EX_COMPOSITED is added. Windows then paints
        /// the control and all its descendants bottom-to-top in one double-buffered pass, which
        /// cuts flicker when many child controls redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: Segoe UI 9pt with font-based auto-scaling from a 7x15 base, so sizes
        /// scale with the system font.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GroupControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GroupControlBase";
            this.Size = new System.Drawing.Size(175, 188);
            this.ResumeLayout(false);
        }
    }
}
