using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BraveDor.COSEM.Attributes;

namespace BraveDor.COSEM.Group
{
    /// <summary>
    /// The COSEM scheme is used to describe the value, such as the capture objects
    /// </summary>
    [Serializable]
    public class COSEMScheme
    {
        /// <summary>
        /// Common COSEM scheme, which are such as the scalar type
        /// </summary>
        [XmlElement("COSEMSchemeCommon", typeof(COSEMSchemeCommon))]
        public COSEMSchemeCommon COSEMCommonScheme
        {
            // The common scheme supplies every scaler used for display, including the step price
            // and step power scalers.
            get { return mCOSEMCommonScheme; }
            set { mCOSEMCommonScheme = value; }
        }

        /// <summary>
        /// COSEM capture object scheme, which are such as the information of date time, event code and limiter
        /// </summary>
        [XmlArrayItem(typeof(COSEMSchemeCaptureObject))]
        public List<COSEMSchemeCaptureObject> COSEMCaptureObjectSchemeList
        {
            get { return mCOSEMCaptureObjectSchemeList; }
            set { mCOSEMCaptureObjectSchemeList = value; }
        }

        /// <summary>
        /// COSEM mapping table scheme, which are such as the mapping of value and description.
        /// </summary>
        [XmlArrayItem(typeof(COSEMSchemeMappingTable))]
        public List<COSEMSchemeMappingTable> COSEMMappingTableSchemeList
        {
            get { return mCOSEMMappingTableSchemeList; }
            set { mCOSEMMappingTableSchemeList = value; }
        }

        /// <summary>
        /// COSEM combine check scheme, which are such as the bit string (Alarm Register) check
        /// </summary>
        [XmlArrayItem(typeof(COSEMSchemeCombineCheck))]
        public List<COSEMSchemeCombineCheck> COSEMCombineCheckSchemeList
        {
            get { return mCOSEMCombineCheckSchemeList; }
            set { mCOSEMCombineCheckSchemeList = value; }
        }

        /// <summary>
        /// COSEM event code scheme, which are such as the event code and event description.
        /// </summary>
        [XmlArrayItem(typeof(COSEMEventCode))]
        public List<COSEMEventCode> COSEMEventCodeList
        {
            // No name helper exists for event codes, unlike the other three lists.
            get { return mCOSEMEventCodeList; }
            set { mCOSEMEventCodeList = value; }
        }

        /// <summary>
        /// Get all scheme names of the Capture Object Scheme.
        /// </summary>
        /// <returns>An array of scheme name</returns>
        public string[] GetCaptureObjectSchemeNames()
        {
            // Names are kept in first-seen order and repeated names appear once; the Contains
            // check makes this quadratic in the list size.
            List<string> items = new List<string>();
            foreach (COSEMSchemeCaptureObject item in mCOSEMCaptureObjectSchemeList)
            {
                if (!items.Contains(item.SchemeName))
                {
                    items.Add(item.SchemeName);
                }
            } 
            return items.ToArray();
        }

        /// <summary>
        /// Get all scheme names of the Mapping table Scheme.
        /// </summary>
        /// <returns>An array of scheme name</returns>
        public string[] GetMappingTableSchemeNames()
        {
            // Several tables may share one name, but lookups by name elsewhere use only the first
            // table with that name.
            List<string> items = new List<string>();
            foreach (COSEMSchemeMappingTable item in mCOSEMMappingTableSchemeList)
            {
                if (!items.Contains(item.SchemeName))
                {
                    items.Add(item.SchemeName);
                }
            } 
            return items.ToArray();
        }

        /// <summary>
        /// Get all scheme names of the Combine Check Scheme.
        /// </summary>
        /// <returns>An array of scheme name</returns>
        public string[] GetCombineCheckSchemeNames()
        {
            // Duplicate names collapse to one entry, and an empty list gives an empty array.
            List<string> items = new List<string>();
            foreach (COSEMSchemeCombineCheck item in mCOSEMCombineCheckSchemeList)
            {
                if (!items.Contains(item.SchemeName))
                {
                    items.Add(item.SchemeName);
                }
            }
            return items.ToArray();
        } 

        /// <summary>
        /// Every list starts empty rather than null, so the name helpers and lookups can loop
        /// without null checks.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private COSEMSchemeCommon mCOSEMCommonScheme = new COSEMSchemeCommon();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<COSEMSchemeCaptureObject> mCOSEMCaptureObjectSchemeList = new List<COSEMSchemeCaptureObject>();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<COSEMSchemeMappingTable> mCOSEMMappingTableSchemeList = new List<COSEMSchemeMappingTable>();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<COSEMSchemeCombineCheck> mCOSEMCombineCheckSchemeList = new List<COSEMSchemeCombineCheck>();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<COSEMEventCode> mCOSEMEventCodeList = new List<COSEMEventCode>();
    }
}
