using System;
using BraveDor.COSEM.Attributes;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Holds a data value. The value is identified by the OBIS code contained in the Logical_Name attribute. Data ::= SEQUENCE e 
    /// 1. Logical_Name OBIS_code 
    /// 2. value any CHOICES
    /// </summary>
    // Data V0, class_id = 1
    [COSEMClass(ClassID = 0x01, Version = 0, Description = "Data")]
    public class COSEMData : COSEMBase, ICOSEMData
    {
        #region Private fields

        /// <summary>
        /// Holds whatever value was decoded or assigned, with no type check or conversion.
        /// </summary>
        private object mObjectValue;

        #endregion //Private fields

        /// <summary>
        /// The current value of the object.
        /// </summary>
        [System.ComponentModel.Description("The current value of the object.")]
        [COSEMProperty(2, "Value")]
        public Object Value 
        { 
            get { return this.mObjectValue; }
            // Any value, null included, is stored as given.
            set { this.mObjectValue = value; }
        }
    }
}
