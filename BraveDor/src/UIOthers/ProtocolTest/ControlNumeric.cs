using System;
using System.Windows.Forms;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// The editor of the integer types and enum: a number limited to the range of the type, coded
    /// as APDU codes a value of that type (enum as an EnumType).
    /// </summary>
    public class ControlNumeric : ControlBase
    {
        private readonly byte mTag;
        private readonly Type mType;
        private NumberInput numericUpDownValue;

        protected ControlNumeric(string pDataAXDR, byte pTag, Type pType, decimal pMin, decimal pMax)
        {
            mTag = pTag;
            mType = pType;
            this.numericUpDownValue = AddEditor(new NumberInput());
            this.numericUpDownValue.Minimum = pMin;
            this.numericUpDownValue.Maximum = pMax;
            UIGlobal.InitiMultiLanguages(this);
            this.InitiInterface(pDataAXDR);
        }

        protected override void InitiInterface(string pDataAXDR)
        {
            object lValue = GetValue(pDataAXDR, mTag);
            if (lValue is EnumType)
            {
                lValue = ((EnumType)lValue).Value;
            }
            if (lValue != null)
            {
                numericUpDownValue.Value = Convert.ToDecimal(lValue);
            }
        }

        public override string GetData()
        {
            return numericUpDownValue.Value.ToString();
        }

        public override string GetDataAXDR()
        {
            object lValue = (mType == typeof(EnumType))
                ? new EnumType { Value = (byte)numericUpDownValue.Value }
                : Convert.ChangeType(numericUpDownValue.Value, mType);
            return Helper.BytesToHex(APDU.GetBytes(lValue));
        }

        /// <summary>
        /// A NumericUpDown whose Value takes in the typed text first, as on Windows (Mono's counts
        /// typed text only once it is validated).
        /// </summary>
        private class NumberInput : NumericUpDown
        {
            public new decimal Value
            {
                get { ValidateEditText(); return base.Value; }
                set { base.Value = value; }
            }
        }
    }
}
