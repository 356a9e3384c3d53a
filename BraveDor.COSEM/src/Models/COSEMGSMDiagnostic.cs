/*
 * Models a GSM diagnostic object, class 47, reporting operator, registration and attachment
 * states, serving and neighbour cell data, and a capture time. Most setters keep a value only when
 * it already arrives as the matching DLMS wrapper type, such as VisibleString, EnumType or
 * DLMSDateTime. Null and any other type are ignored. The cell setters also unpack decoded
 * structures, converting items with Convert. The getters hand back the stored wrappers and lists,
 * not plain numbers or text.
 */
using System;
using System.Collections.Generic;
using BraveDor.Common;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol.DLMS;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM.Models
{
    // GSM diagnostic V0, class_id = 47
    [COSEMClass(ClassID = 0x2F, Version = 0, Description = "GSM diagnostic")]
    public class COSEMGSMDiagnostic : COSEMBase
    {
        #region Private fields

        /// <summary>
        /// Fields start with empty wrappers and lists, so these getters return an object even
        /// before any value has been read from a meter.
        /// </summary>
        private VisibleString mOperator = new VisibleString(string.Empty);
        private EnumType mStatus = new EnumType();
        private EnumType mCSAttachment = new EnumType();
        private EnumType mPSStatus = new EnumType();
        private CellInfoType mCellInfo;
        private List<AdjacentCellInfo> mAdjacentCells = new List<AdjacentCellInfo>();
        private DLMSDateTime mCaptureTime = new DLMSDateTime();

        #endregion //Private fields

        /// <summary>
        /// Operator
        /// </summary>
        // Return Operator LN: 0.0.47.0.0.255
        [COSEMProperty(2, "Operator")]
        public Object Operator 
        { 
            get { return this.mOperator; } 
            set 
            {
                if (value != null)
                {
                    // Only a VisibleString is kept; a plain string, null or other types leave the
                    // operator unchanged.
                    if (value is VisibleString)
                        this.mOperator = (value as VisibleString);
                }
            } 
        }
        /// <summary>
        /// Status
        /// </summary>
        // Return Status LN: 0.0.47.0.0.255
        [COSEMProperty(3, "Status")]
        public Object Status 
        { 
            get { return this.mStatus; } 
            set
            {
                if (value != null)
                {
                    // Only an EnumType is kept; a raw number is ignored, and the status stays at
                    // its previous value.
                    if (value is EnumType)
                        this.mStatus = (value as EnumType);
                }
            }
        } 
        /// <summary>
        /// CS attachment
        /// </summary>
        // Return CS_Attachment LN: 0.0.47.0.0.255
        [COSEMProperty(4, "CS attachment")]
        public Object CSAttachment 
        { 
            get { return this.mCSAttachment; }
            set 
            {
                if (value != null)
                {
                    // Same rule as Status: an EnumType replaces the stored value, anything else is
                    // ignored.
                    if (value is EnumType)
                        this.mCSAttachment = (value as EnumType);
                }
            } 
        }
        /// <summary>
        /// packet switch status
        /// </summary>
        // Return PS_Status LN: 0.0.47.0.0.255
        [COSEMProperty(5, "PS status")]
        public Object PSStatus 
        { 
            get { return this.mPSStatus; } 
            set
            {
                if (value != null)
                {
                    // Same rule as Status: an EnumType replaces the stored value, anything else is
                    // ignored.
                    if (value is EnumType)
                        this.mPSStatus = (value as EnumType);
                }
            }
        }
        /// <summary>
        /// Cell parameters
        /// </summary>
        // Return CellInfo LN: 0.0.47.0.0.255
        [COSEMProperty(6, "Cell info")]
        public Object CellInfo
        {
            get { return this.mCellInfo; }
            set
            {
                if (value != null)
                {
                    if (value is CellInfoType)
                    {
                        // A typed CellInfoType replaces all four cell fields at once.
                        this.mCellInfo = (CellInfoType)value;
                    }
                    else if (value is StructType)
                    {
                        object[] lobj = ((StructType)value).Value;
                        // A decoded cell structure must have four items in order: cell ID,
                        // location ID, signal quality, bit error rate. Structures of any other
                        // length are ignored.
                        if (lobj.Length == 4)
                        {
                            // Convert accepts any convertible numeric type, unlike an unboxing
                            // cast, but throws OverflowException when a value does not fit. For
                            // example, a signal quality of 300 does not fit a byte.
                            this.mCellInfo.cell_ID          = Convert.ToUInt16(lobj[0]);
                            this.mCellInfo.location_ID      = Convert.ToUInt16(lobj[1]);
                            this.mCellInfo.signal_quality   = Convert.ToByte(lobj[2]);
                            this.mCellInfo.ber              = Convert.ToByte(lobj[3]);
                        }
                    }
                }
            } 
        } 
        /// <summary>
        /// Neighbour cell parameters
        /// </summary>
        // Return AdjacentCells LN: 0.0.47.0.0.255
        [COSEMProperty(7, "Adjacent cells")]
        public Object AdjacentCells 
        {
            get { return this.mAdjacentCells; }
            set
            {
                if (value != null)
                {
                    // Only an exact object[] passes this check. The list is cleared first, so the
                    // decoded array replaces all earlier neighbours.
                    if (value.GetType().Name == "Object[]")
                    {
                        this.mAdjacentCells.Clear();
                        object[] lobjs = (object[])value;
                        for (int i = 0; i < lobjs.Length; i++)
                        {
                            // Each entry is a StructType or a bare object array holding cell ID
                            // and signal quality. Entries without exactly two items are skipped.
                            object[] locjs = lobjs[i] is StructType ? (object[])((StructType)lobjs[i]).Value : (object[])lobjs[i];
                            if (locjs.Length == 2)
                            {
                                AdjacentCellInfo lAdjs = new AdjacentCellInfo();
                                lAdjs.cell_ID           = Convert.ToUInt16(locjs[0]); 
                                lAdjs.signal_quality    = Convert.ToByte(locjs[1]);
                                this.mAdjacentCells.Add(lAdjs);
                            }
                        }
                    }
                    else if (value.GetType().Name == typeof(List<AdjacentCellInfo>).Name)
                    {
                        // Stores the caller's list itself, so later changes to that list show
                        // through this object.
                        this.mAdjacentCells = (List<AdjacentCellInfo>)value;
                    }
                }
            }
        }
        /// <summary>
        /// Capture time
        /// </summary>
        // Return CaptureTime LN: 0.0.47.0.0.255
        [COSEMProperty(8, "Capture time")]
        public Object CaptureTime 
        {
            get { return this.mCaptureTime; }
            set
            {
                if (value != null)
                {
                    // Only a DLMSDateTime is kept; null and other types leave the capture time
                    // unchanged.
                    if (value is DLMSDateTime)
                        this.mCaptureTime = (value as DLMSDateTime);
                }
            }
        }
    }
}
