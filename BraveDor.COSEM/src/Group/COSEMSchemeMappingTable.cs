/*
 * Defines the value-to-description table that COSEMStaticDefinitions uses for drop-down style
 * display. A COSEMSchemeMappingTable is found by SchemeName, and its items are then searched for a
 * Value equal to the value being shown. The first match's Description is used, so with duplicate
 * names or values the earlier entry wins.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BraveDor.COSEM.Attributes;

namespace BraveDor.COSEM.Group
{
    /// <summary>
    /// This is the mapping table scheme
    /// </summary>
    [Serializable]
    public class COSEMSchemeMappingTable
    {
        /// <summary>
        /// A describe name
        /// </summary>
        public string SchemeName
        {
            // The display code compares this string exactly against COSEMExtendedInfos.SchemeName,
            // so case and spacing must match.
            get { return mSchemeName; }
            set { mSchemeName = value; }
        }

        /// <summary>
        /// A list of value and description mapping table
        /// </summary>
        [XmlArrayItem(typeof(COSEMMappingItem))]
        public List<COSEMMappingItem> COSEMMappingTable
        {
            // The setter accepts null; the display code then throws when it reads Count for a
            // matching scheme.
            get { return mCOSEMMappingTable; }
            set { mCOSEMMappingTable = value; }
        }

        /// <summary>
        /// This starts as an empty string rather than null, so an unnamed table only matches an
        /// empty scheme name.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string mSchemeName = string.Empty;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<COSEMMappingItem> mCOSEMMappingTable = new List<COSEMMappingItem>();
    }

    /// <summary>
    /// A value and description mapping item
    /// </summary>
    [Serializable]    
    public class COSEMMappingItem
    {
        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            // Both null and empty come back as string.Empty. Lookups that compare a decimal string
            // against Value therefore never see null, and an unset item never matches a real
            // number.
            get
            {
                if (!string.IsNullOrEmpty(mValue))
                {
                    return mValue;
                }
                return string.Empty;
            }
            set
            {
                // Null can be stored; only the getter turns it into an empty string.
                mValue = value;
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            // This returns string.Empty for null. In DLMSDisplayValue, an empty description falls
            // back to showing the raw value.
            get
            {
                if (!string.IsNullOrEmpty(mDescription))
                {
                    return mDescription;
                }
                return string.Empty;
            }
            set
            {
                mDescription = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string mValue;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string mDescription;
    }
}
