/*
 * Models a GPRS modem setup object, class 45, holding the APN, SIM PIN and quality-of-service
 * parameters. Setters accept either decoded DLMS values or typed objects and ignore input of other
 * types. The QoS setter unpacks a nested structure of default and requested parameter sets.
 * QualityOfServicevalue exposes the same QoS value typed rather than as object.
 */
using System;
using BraveDor.Common;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol.DLMS;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM.Models
{
    // GPRS modem configuration V0, class_id = 45
    [COSEMClass(ClassID = 0x2D, Version = 0, Description = "GPRS modem setup")]
    public class COSEMGPRSModemSetup : COSEMBase, ICOSEMGPRSModemSetup
    {
        #region Private fields

        //Default APN
        private string mAPN;
        //PIN code
        private ushort mPINCode;
        //QoS
        private QualityOfService mQualityOfSevice;

        #endregion //Private fields    

        /// <summary>
        /// GPRS APN to be used.
        /// </summary>
        // Return APN LN: 0.0.45.0.0.255
        [COSEMProperty(2, "APN")]
        public Object APN
        {
            get
            {
                return mAPN;
            }
            set
            {
                if (value != null)
                {
                    // Only a string or an OctetString is kept, stored as ToString text. Null and
                    // other types leave the APN unchanged.
                    if (value is string || value is OctetString)
                        mAPN = value.ToString();
                }
            }
        }

        /// <summary>
        /// Pin code for SIM
        /// </summary>
        // Return PIN_code  LN: 0.0.45.0.0.255
        [COSEMProperty(3, "PIN code")]
        public ushort PIN_code
        {
            get { return this.mPINCode; }
            set { this.mPINCode = value; }
        }
               
        /// <summary>
        /// The Quality of Service parameters.
        /// </summary>
        // Return quality_of_service   LN: 0.0.45.0.0.255
        [COSEMProperty(4, "Quality of service")]
        public object quality_of_service
        {
            get { return this.mQualityOfSevice; }
            set
            {
                // A decoded QoS value is a two-item structure, default QoS then requested QoS.
                // Each item may be a StructType or a bare object array.
                if (value.GetType().Name == "Object[]" || value is StructType)
                {
                    object[] lobjs = value.GetType().Name == "Object[]" ? (object[])value : (object[])((StructType)value).Value;
                    if (lobjs.Length == 2)
                    {
                        object[] lobjvs = lobjs[0] is StructType ? (object[])((StructType)lobjs[0]).Value : (object[])lobjs[0];
                        // Each half is applied only when it has exactly five items. A malformed
                        // default set therefore does not stop the requested set from being
                        // updated.
                        if (lobjvs.Length == 5)
                        {
                            // Items go in order precedence, delay, reliability, peak throughput,
                            // mean throughput. The (byte) casts unbox, so each item must be a
                            // boxed byte; a boxed int throws InvalidCastException.
                            this.mQualityOfSevice.qos_default.precedence      = (byte)lobjvs[0];    
                            this.mQualityOfSevice.qos_default.delay           = (byte)lobjvs[1];    
                            this.mQualityOfSevice.qos_default.reliability     = (byte)lobjvs[2];    
                            this.mQualityOfSevice.qos_default.peak_throughput = (byte)lobjvs[3];    
                            this.mQualityOfSevice.qos_default.mean_throughput = (byte)lobjvs[4];    
                        }
                        lobjvs = lobjs[1] is StructType ? (object[])((StructType)lobjs[1]).Value : (object[])lobjs[1];
                        if (lobjvs.Length == 5)
                        {
                            this.mQualityOfSevice.qos_requested.precedence = (byte)lobjvs[0];
                            this.mQualityOfSevice.qos_requested.delay = (byte)lobjvs[1];
                            this.mQualityOfSevice.qos_requested.reliability = (byte)lobjvs[2];
                            this.mQualityOfSevice.qos_requested.peak_throughput = (byte)lobjvs[3];
                            this.mQualityOfSevice.qos_requested.mean_throughput = (byte)lobjvs[4];
                        }
                    }
                }
                else if (value is QualityOfService)
                {
                    // A typed QualityOfService replaces both parameter sets at once.
                    this.mQualityOfSevice = (QualityOfService)value;
                }
            }
        }

        /// <summary>
        /// Typed, read-only view of the same QoS value that quality_of_service returns as object.
        /// </summary>
        public QualityOfService QualityOfServicevalue
        {
            get { return this.mQualityOfSevice; }
        }

    }
}
