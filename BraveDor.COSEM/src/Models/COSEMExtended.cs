using System;
using BraveDor.Common;
using static BraveDor.Protocol.DLMS.APDU;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Attributes;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Holds a value. The value of a Register object is identified by the OBIS code in its Logical_Name attribute. Register ::= SEQUENCE e 3
    /// </summary>
    // Extended register V0, class_id = 4
    [COSEMClass(ClassID = 0x04, Version = 0, Description = "Extended register")]
    public class COSEMExtended : COSEMRegister, ICOSEMExtended
    {
        #region Private fields

        private object mStatus;
        private DateTimeComplex mCaptureTime;

        #endregion //Private fields

        /// <summary>
        /// Provides "Extended register" specific status information. 
        /// </summary>
        // Return Status LN: 1.0.1.8.0.255
        [System.ComponentModel.Description("Provides \"Extended register\" specific status information. ")]
        [COSEMProperty(4, "Status")]
        public Object Status
        {
            // Stored as given with no type check.
            get { return this.mStatus; }
            set { this.mStatus = value; }
        }
        
        /// <summary>
        /// Provides an "Extended register" specific date and time information showing when the value of the attribute "value" has been captured. 
        /// </summary>
        // Return CaptureTime LN: 1.0.1.8.0.255
        [System.ComponentModel.Description("Provides an \"Extended register\" specific date and time information showing when the value of the attribute \"value\" has been captured. ")]
        [COSEMProperty(5, "Capture time")]
        public string Capture_time 
        { 
            get
            {
                // Reading throws while no capture time object has been created.
                if (this.mCaptureTime.DateTimeValue == null)
                    return string.Empty;
                return this.mCaptureTime.DateTimeValue.ToString();
            }
            set
            {
                // The setter expects hex text, which is parsed by DateTimeComplex.
                this.mCaptureTime.HexValue = value;
            }
        }
    }
}
