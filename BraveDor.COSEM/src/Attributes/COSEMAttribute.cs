/*
 * Defines three reflection attributes that tag COSEM classes, properties and methods with numeric
 * IDs and descriptions. The two static getters read the first matching attribute declared directly
 * on a member, or null when there is none. COSEMClassAttribute also holds lists of property and
 * method attributes. Its Find methods return a list position by ID through a predicate that reads
 * a static field, so that field must be set just before each search.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;

namespace BraveDor.COSEM.Attributes
{
    /// <summary>
    /// Method attribution
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class COSEMMethodAttribute : Attribute
    {
        /// <summary>
        /// The index is stored as ID, which COSEMClassAttribute.FindMethod compares against; the
        /// name becomes free text.
        /// </summary>
        public COSEMMethodAttribute(sbyte methodIndex, string name)
        {
            ID = methodIndex;
            Description = name;
        } 

        /// <summary>
        /// ID
        /// </summary>
        public sbyte ID;

        /// <summary>
        /// Description
        /// </summary>
        public string Description;

        /// <summary>
        /// Get the COSEMMethodAttribute of pMethodInfo
        /// </summary>
        /// <param name="pMethodInfo">Method information</param>
        /// <returns>COSEMAttribute</returns>
        public static COSEMMethodAttribute GetCOSEMPropertyAttribute(MethodInfo pMethodInfo)
        {
            COSEMMethodAttribute attribute = null;
            // Passing false ignores attributes inherited from a base declaration, and the cast
            // turns the returned object array into a typed one.
            COSEMMethodAttribute[] attributes = (COSEMMethodAttribute[])pMethodInfo.GetCustomAttributes(typeof(COSEMMethodAttribute), false);
            // The attribute type does not set AllowMultiple, so at most one instance can be
            // present and taking index 0 loses nothing.
            if (attributes.Length != 0)
            {
                attribute = attributes[0];
            }

            // Null means the method carries no COSEMMethodAttribute, so callers must check before
            // reading ID.
            return attribute;
        }
    }

    /// <summary>
    /// Property attribution
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class COSEMPropertyAttribute : Attribute
    {
        public COSEMPropertyAttribute(sbyte attributeIndex, string name)
        {
            ID = attributeIndex;
            Description = name;
        }

        /// <summary>
        /// ID
        /// </summary>
        public sbyte ID;

        /// <summary>
        /// Description
        /// </summary>
        public string Description;

         /// <summary>
        /// Get the COSEMAttribute of pPropertyInfo
        /// </summary>
        /// <param name="pPropertyInfo">Property information</param>
        /// <returns>COSEMAttribute</returns>
        public static COSEMPropertyAttribute GetCOSEMPropertyAttribute(PropertyInfo pPropertyInfo)
        {
            COSEMPropertyAttribute attribute = null;
            // This works the same way as the method lookup above: it returns the directly declared
            // COSEMPropertyAttribute, or null when the property is not tagged.
            COSEMPropertyAttribute[] attributes = (COSEMPropertyAttribute[])pPropertyInfo.GetCustomAttributes(typeof(COSEMPropertyAttribute), false);
            if (attributes.Length != 0)
            {
                attribute = attributes[0];
            }

            return attribute;
        }
    }

    /// <summary>
    /// Class attribution
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class COSEMClassAttribute : Attribute
    {
        /// <summary>
        /// This one static slot is shared by every instance and by both FindProperty and
        /// FindMethod; it holds the ID that the static predicates compare against.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static sbyte msID;

        /// <summary>
        /// Initialize a new COSEM class attribution
        /// </summary>
        public COSEMClassAttribute()
        {
        }

        /// <summary>
        /// Initialize a new COSEM class attribution
        /// </summary>
        /// <param name="pClassID"></param>
        /// <param name="pVersion"></param>
        /// <param name="pDescription"></param>
        public COSEMClassAttribute(ushort pClassID, byte pVersion, string pDescription)
        {
            // The values are stored without checks, so any class ID, version and description are
            // accepted.
            ClassID = pClassID;
            Version = pVersion;
            Description = pDescription;
        }

        /// <summary>
        /// Class ID
        /// </summary>
        public ushort ClassID
        {
            get { return mClassID; }
            set { mClassID = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>
        /// Version
        /// </summary>
        public byte Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        /// <summary>
        /// Property attribution list
        /// </summary>
        public List<COSEMPropertyAttribute> COSEMAttributeList
        {
            // The setter can replace the list entirely; if it is set to null, FindProperty throws
            // when it calls FindIndex.
            get { return mAttributeList; }
            set { mAttributeList = value; }
        }

        /// <summary>
        /// Method attribution list
        /// </summary>
        public List<COSEMMethodAttribute> COSEMMethodList
        {
            get { return mMethodList; }
            set { mMethodList = value; }
        }

        /// <summary>
        /// Find the cosem class attribute by specifing the property id.
        /// Return -1 if not found.
        /// </summary>
        /// <param name="pPropertyID">Property ID</param>
        /// <returns>Property index</returns>
        public int FindProperty(sbyte pPropertyID)
        {
            // The ID must be written before FindIndex runs, because the predicate has no other way
            // to get it. The result is a list position, not the ID: with attribute IDs 5, 7, 9 in
            // order, FindProperty(7) returns 1, and an absent ID returns -1.
            msID = pPropertyID;
            return mAttributeList.FindIndex(EndsWithSaurusAttribute);
        }

        /// <summary>
        /// This mirrors FindProperty over the method list. It returns the position of the first
        /// method attribute whose ID equals pMethodID, or -1.
        /// </summary>
        public int FindMethod(sbyte pMethodID)
        {
            // As in FindProperty, this sets the shared static before the search so
            // EndsWithSaurusMethod can read it.
            msID = pMethodID;
            return mMethodList.FindIndex(EndsWithSaurusMethod);
        }

        /// <summary>
        /// This is a static Predicate target for List.FindIndex. It matches on the ID alone, so
        /// with duplicate IDs the first entry in the list wins.
        /// </summary>
        private static bool EndsWithSaurusAttribute(COSEMPropertyAttribute pProperty)
        {
            return pProperty.ID == msID;
        } 

        /// <summary>
        /// This works the same way as EndsWithSaurusAttribute but checks method attributes against
        /// the same shared msID.
        /// </summary>
        private static bool EndsWithSaurusMethod(COSEMMethodAttribute pMethod)
        {
            return pMethod.ID == msID;
        } 

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort mClassID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string mDescription;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte mVersion;
        /// <summary>
        /// The list starts empty rather than null, so FindProperty on a fresh instance returns -1
        /// instead of throwing.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<COSEMPropertyAttribute> mAttributeList = new System.Collections.Generic.List<COSEMPropertyAttribute>();
        /// <summary>
        /// This list also starts empty, so FindMethod works before any method attribute is added.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<COSEMMethodAttribute> mMethodList = new List<COSEMMethodAttribute>();
    }
}
