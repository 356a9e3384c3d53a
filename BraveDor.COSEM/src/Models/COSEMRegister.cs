using System;
using static BraveDor.Protocol.DLMS.APDU;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol.DLMS;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Holds a value. The value of a Register object is identified by the OBIS code in its Logical_Name attribute. Register ::= SEQUENCE e 3
    /// </summary>
    // Register V0, class_id = 3
    [COSEMClass(ClassID = 0x03, Version = 0, Description = "Register")]
    public class COSEMRegister : COSEMData, ICOSEMRegister
    {
        #region Private fields

        private ScalUnitType mScalerUnit;
        
        #endregion //Private fields

        /// <summary>
        /// Provides information on the unit and the scaler of the value.
        /// </summary>
        // Return Scaler_unit LN: 1.0.1.8.0.255
        [System.ComponentModel.Description("Provides information on the unit and the scaler of the value.")]
        [COSEMProperty(3, "Scaler unit")]
        public Object ScalerUnit
        {
            get { return this.mScalerUnit; }
            // Expects at least a scaler and a unit; a null value throws, and a single-item array
            // is ignored.
            set
            {
                if (value.GetType().IsArray || value is StructType)
                {
                    object[] lobj = value.GetType().IsArray ? (object[])value : (object[])((StructType)value).Value;
                    if (lobj.Length > 1)
                    {
                        // The scaler must be an sbyte and the unit an EnumType, or the casts
                        // throw.
                        this.mScalerUnit = new ScalUnitType((sbyte)lobj[0], (PhysicalUnit)((EnumType)lobj[1]).Value);
                    }
                }
            }
        }
    }
}
