/*
 * Models one entry of a COSEM object list, with a description, a group name, extended infos and
 * per-attribute and per-method access items that carry a checked flag, an access mode and a
 * hex-encoded value string. Static helpers look elements up by logical name without regard to
 * case, and instance methods tick items, lower access modes, read and write stored values, and
 * rebuild a typed object through reflection by decoding those hex values. COSEMObjectCollection
 * holds elements without duplicates, COSEMObjectEnumerator walks it by index, and
 * COSEMObjectEqualityComparer defines sameness as equal class ID and logical name.
 */
using BraveDor.COSEM.Attributes;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Collections.Generic;
using BraveDor.Common;
using BraveDor.COSEM.Group;
using BraveDor.Protocol.DLMS;

namespace BraveDor.COSEM
{
    [Serializable]
    public class COSEMObjectElement : ObjectListElement, ICloneable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String mDescription;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String mGroup;

        /// <summary>
        /// Stays null until assigned; the ExtendedInfos getter covers the null case.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private COSEMExtendedInfos mExtendedInfos = null;

        public String Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        public String Group
        {
            get { return mGroup; }
            set { mGroup = value; }
        }

        /// <summary>
        /// When nothing has been assigned, the getter returns a new empty instance that is not
        /// stored in the field, so changes made to that instance are not kept on the element.
        /// </summary>
        public COSEMExtendedInfos ExtendedInfos
        {
            get { return mExtendedInfos ?? new COSEMExtendedInfos(); }
            set { mExtendedInfos = value; }
        }

        /// <summary>
        /// Matches LogicalName ignoring case, so "0.0.1.0.0.255" and "0.0.1.0.0.255" in any casing
        /// are equal, and returns the first match or null when none matches.
        /// </summary>
        public static new COSEMObjectElement Find(List<COSEMObjectElement> pList, String pLogicalName)
        {
            return pList.Find(delegate(COSEMObjectElement tmpObject) { return String.Compare(tmpObject.LogicalName, pLogicalName, true) == 0; });
        }
        /// <summary>
        /// Returns the zero-based position of the first element whose logical name matches without
        /// regard to case, or -1 when none matches.
        /// </summary>
        public static int FindIndex(List<COSEMObjectElement> pList, String pLogicalName)
        {
            return pList.FindIndex(delegate(COSEMObjectElement tmpObject) { return String.Compare(tmpObject.LogicalName, pLogicalName, true) == 0; });
        }

        /// <summary>
        /// Resolves the position with FindIndex and then indexes the collection, so a miss (-1)
        /// yields null.
        /// </summary>
        public static COSEMObjectElement Find(COSEMObjectCollection pCOSEMObjectCollection, String pLogicalName)
        {
            COSEMObjectElement COSEMObjectElement = null;
            int index = FindIndex(pCOSEMObjectCollection, pLogicalName);
            if (index > -1)
                COSEMObjectElement = pCOSEMObjectCollection[index];

            return COSEMObjectElement;
        }
        /// <summary>
        /// Copies the collection into an array and then a List so that List.FindIndex and its
        /// case-insensitive predicate can be used; the returned index is valid for the collection
        /// because CopyTo keeps its order.
        /// </summary>
        public static int FindIndex(COSEMObjectCollection pCOSEMObjectCollection, String pLogicalName)
        {
            List<COSEMObjectElement> COSEMObjectElementList = new List<COSEMObjectElement>();
            COSEMObjectElement[] items = new COSEMObjectElement[pCOSEMObjectCollection.Count];
            pCOSEMObjectCollection.CopyTo(items, 0);
            COSEMObjectElementList.AddRange(items);

            return COSEMObjectElementList.FindIndex(delegate(COSEMObjectElement tmpObject) { return String.Compare(tmpObject.LogicalName, pLogicalName, true) == 0; });
        }

        public COSEMObjectElement()
            : base()
        { }

        /// <summary>
        /// Reads the element from the byte list through the base constructor, which advances pIndex
        /// past the bytes it consumed.
        /// </summary>
        public COSEMObjectElement(IList<byte> pByteList, ref int pIndex)
            : base(pByteList, ref pIndex)
        { }

        /// <summary>
        /// Wraps the array in a List and hands it to the list overload, so both share the same
        /// rules.
        /// </summary>
        public void CheckAttributeAccess(sbyte[] pAttributes, bool pChecked)
        {
            List<sbyte> attributes = new List<sbyte>();
            attributes.AddRange(pAttributes);
            CheckAttributeAccess(attributes, pChecked);
        }
        /// <summary>
        /// Items are matched by position, not by AttributeID: item i stands for ID i + 1. An empty
        /// list sets every item to pChecked; otherwise listed IDs get pChecked and all others get
        /// the opposite. For example, with four items, list {2, 3} and pChecked true, the items end
        /// up false, true, true, false.
        /// </summary>
        public void CheckAttributeAccess(List<sbyte> pAttributeList, bool pChecked)
        {
            for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
            {
                if (pAttributeList.Count == 0)
                {
                    this.AccessRights.AttributeAccessItems[i].Checked = pChecked;
                    continue;
                }

                if (pAttributeList.Contains((sbyte)(i + 1)))
                {
                    this.AccessRights.AttributeAccessItems[i].Checked = pChecked;
                    continue;
                }

                this.AccessRights.AttributeAccessItems[i].Checked = !pChecked;
            }
        }

        /// <summary>
        /// Wraps the array in a List and hands it to the list overload.
        /// </summary>
        public void CheckMethodAccess(sbyte[] pMethods, bool pChecked)
        {
            List<sbyte> methods = new List<sbyte>();
            methods.AddRange(pMethods);
            CheckMethodAccess(methods, pChecked);
        }
        /// <summary>
        /// Same positional rule as CheckAttributeAccess: item i stands for method i + 1, an empty
        /// list sets all to pChecked, and unlisted methods get the opposite value.
        /// </summary>
        public void CheckMethodAccess(List<sbyte> pMethodList, bool pChecked)
        {
            for (int i = 0; i < this.AccessRights.MethodAccessItems.Count; i++)
            {
                if (pMethodList.Count == 0)
                {
                    this.AccessRights.MethodAccessItems[i].Checked = pChecked;
                    continue;
                }

                if (pMethodList.Contains((sbyte)(i + 1)))
                {
                    this.AccessRights.MethodAccessItems[i].Checked = pChecked;
                    continue;
                }

                this.AccessRights.MethodAccessItems[i].Checked = !pChecked;
            }
        }

        /// <summary>
        /// Returns true when at least one attribute or method item is checked; a null AccessRights
        /// or null item lists count as nothing checked.
        /// </summary>
        public bool CheckStatus()
        {
            bool checkStatus = false;
            if (this.AccessRights != null)
            {
                if (this.AccessRights.AttributeAccessItems != null)
                {
                    for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                    {
                        if (this.AccessRights.AttributeAccessItems[i].Checked)
                        {
                            checkStatus = true;
                            break;
                        }
                    }
                }

                if (this.AccessRights.MethodAccessItems != null)
                {
                    for (int i = 0; i < this.AccessRights.MethodAccessItems.Count; i++)
                    {
                        if (this.AccessRights.MethodAccessItems[i].Checked)
                        {
                            checkStatus = true;
                            break;
                        }
                    }
                }
            }

            return checkStatus;
        }

        /// <summary>
        /// MemberwiseClone copies the fields shallowly, so the extended infos and access rights are
        /// cloned again to keep the copy from sharing them with the original. Reading ExtendedInfos
        /// through its getter means a null field becomes a cloned empty instance on the copy.
        /// </summary>
        public object Clone()
        {
            COSEMObjectElement clone = (COSEMObjectElement)this.MemberwiseClone();
            clone.ExtendedInfos = (COSEMExtendedInfos)clone.ExtendedInfos.Clone();
            clone.AccessRights = (AccessRight)clone.AccessRights.Clone();
            return clone;
        }

        /// <summary>
        /// Attribute 1 is left as it is. Every other attribute loses its write right:
        /// read_and_write becomes read_only and write_only becomes no_access, and each method
        /// granted access is set to no_access. The second check cannot undo the first, since it
        /// only matches write_only.
        /// </summary>
        public void SetAttributeOnlyRead()
        {
            if (this.AccessRights != null)
            {
                if (this.AccessRights.AttributeAccessItems != null && this.AccessRights.AttributeAccessItems.Count > 0)
                {
                    for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                    {
                        if (this.AccessRights.AttributeAccessItems[i].AttributeID != 1)
                        {
                            if (this.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_and_write)
                                this.AccessRights.AttributeAccessItems[i].AccessMode = AttributeAccessMode.read_only;
                            if (this.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.write_only)
                                this.AccessRights.AttributeAccessItems[i].AccessMode = AttributeAccessMode.no_access;
                        }
                    }
                }

                if (this.AccessRights.MethodAccessItems != null && this.AccessRights.MethodAccessItems.Count > 0)
                {
                    for (int i = 0; i < this.AccessRights.MethodAccessItems.Count; i++)
                    {
                        if (this.AccessRights.MethodAccessItems[i].AccessMode == MethodAccessMode.access)
                            this.AccessRights.MethodAccessItems[i].AccessMode = MethodAccessMode.no_access;
                    }
                }
            }
        }
        /// <summary>
        /// Attribute 1 is left as it is; other attributes that are only readable become no_access,
        /// so only write_only and read_and_write items keep any access. Each method granted access
        /// is set to no_access.
        /// </summary>
        public void SetAttributeWrite()
        {
            if (this.AccessRights != null)
            {
                if (this.AccessRights.AttributeAccessItems != null && this.AccessRights.AttributeAccessItems.Count > 0)
                {
                    for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                    {
                        if (this.AccessRights.AttributeAccessItems[i].AttributeID != 1)
                            if (this.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_only)
                                this.AccessRights.AttributeAccessItems[i].AccessMode = AttributeAccessMode.no_access;
                    }
                }

                if (this.AccessRights.MethodAccessItems != null && this.AccessRights.MethodAccessItems.Count > 0)
                {
                    for (int i = 0; i < this.AccessRights.MethodAccessItems.Count; i++)
                    {
                        if (this.AccessRights.MethodAccessItems[i].AccessMode == MethodAccessMode.access)
                            this.AccessRights.MethodAccessItems[i].AccessMode = MethodAccessMode.no_access;
                    }
                }
            }
        }
        /// <summary>
        /// Sets every attribute other than ID 1 to no_access and leaves the method items unchanged.
        /// </summary>
        public void SetMethodAccess()
        {
            if (this.AccessRights != null && this.AccessRights.AttributeAccessItems != null && this.AccessRights.AttributeAccessItems.Count > 0)
            {
                for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                {
                    if (this.AccessRights.AttributeAccessItems[i].AttributeID != 1)
                        this.AccessRights.AttributeAccessItems[i].AccessMode = AttributeAccessMode.no_access;
                }
            }
        }

        /// <summary>
        /// Looks up the first item with the given AttributeID; when there is no match or no items
        /// at all, the result is no_access.
        /// </summary>
        public AttributeAccessMode GetAttributeAccessMode(sbyte pAttributeId)
        {
            AttributeAccessMode attributeAccessMode = AttributeAccessMode.no_access;
            if (this.AccessRights != null && this.AccessRights.AttributeAccessItems != null && this.AccessRights.AttributeAccessItems.Count > 0)
            {
                for (Int32 i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                {
                    if (this.AccessRights.AttributeAccessItems[i].AttributeID == pAttributeId)
                    {
                        attributeAccessMode = this.AccessRights.AttributeAccessItems[i].AccessMode;
                        break;
                    }
                }
            }

            return attributeAccessMode;
        }

        /// <summary>
        /// Returns the stored value string of the first item with this AttributeID, or String.Empty
        /// when none matches. GetDLMSValue reads these strings as hex.
        /// </summary>
        public String GetAttributeValue(sbyte pAttributeId)
        {
            String value = String.Empty;
            if (this.AccessRights != null && this.AccessRights.AttributeAccessItems != null)
            {
                for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                {
                    if (this.AccessRights.AttributeAccessItems[i].AttributeID == pAttributeId)
                    {
                        value = this.AccessRights.AttributeAccessItems[i].Value;
                        break;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Returns the stored value string of the first method item with this MethodID, or
        /// String.Empty when none matches.
        /// </summary>
        public String GetMethodValue(sbyte pMethodId)
        {
            String value = String.Empty;
            if (this.AccessRights != null && this.AccessRights.MethodAccessItems != null)
            {
                for (int i = 0; i < this.AccessRights.MethodAccessItems.Count; i++)
                {
                    if (this.AccessRights.MethodAccessItems[i].MethodID == pMethodId)
                    {
                        value = this.AccessRights.MethodAccessItems[i].Value;
                        break;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Writes to the first item with this AttributeID only; when the ID is absent, nothing is
        /// stored and no error is raised.
        /// </summary>
        public void SetAttributeValue(sbyte pAttributeId, String pValue)
        {
            if (this.AccessRights != null && this.AccessRights.AttributeAccessItems != null)
            {
                for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                {
                    if (this.AccessRights.AttributeAccessItems[i].AttributeID == pAttributeId)
                    {
                        this.AccessRights.AttributeAccessItems[i].Value = pValue;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes to the first method item with this MethodID only; an unknown ID leaves every item
        /// unchanged.
        /// </summary>
        public void SetMethodValue(sbyte pMethodId, String pValue)
        {
            if (this.AccessRights != null && this.AccessRights.MethodAccessItems != null)
            {
                for (int i = 0; i < this.AccessRights.MethodAccessItems.Count; i++)
                {
                    if (this.AccessRights.MethodAccessItems[i].MethodID == pMethodId)
                    {
                        this.AccessRights.MethodAccessItems[i].Value = pValue;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Searches the executing assembly for the first class whose COSEMClassAttribute carries
        /// this element's ClassID and creates it with its parameterless constructor. Each property
        /// marked with a COSEMPropertyAttribute, except ID 1, is filled by turning the stored hex
        /// value for that ID into bytes and decoding them with APDU.GetData. Returns null when no
        /// class matches; the search stops at the first matching class.
        /// </summary>
        public object GetDLMSValue()
        {
            object value = null;

            Type[] types = Assembly.GetExecutingAssembly().GetTypes();
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i].IsClass == true)
                {
                    // Only the first COSEMClassAttribute on a type is compared.
                    Object[] attributes = types[i].GetCustomAttributes(typeof(COSEMClassAttribute), false);
                    if (attributes.Length > 0)
                        if (((COSEMClassAttribute)attributes[0]).ClassID == this.ClassID)
                        {
                            value = Activator.CreateInstance(types[i]);

                            PropertyInfo[] properties = value.GetType().GetProperties();
                            for (int j = 0; j < properties.Length; j++)
                            {
                                COSEMPropertyAttribute cosemPropertyAttribute = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(properties[j]);
                                if (cosemPropertyAttribute != null)
                                {
                                    sbyte attributeId = cosemPropertyAttribute.ID;
                                    if (attributeId != 1)
                                    {
                                        List<Byte> dataList = new List<Byte>();
                                        dataList.AddRange(Helper.HexToBytes(this.GetAttributeValue(attributeId)));

                                        // A null decoding result leaves the property at the value
                                        // the constructor gave it.
                                        Object attributeValue = APDU.GetData(ref dataList);

                                        // String properties receive the decoded value's text, and
                                        // enum values are given as the property's type.
                                        if (attributeValue != null)
                                            properties[j].SetValue(value, COSEMBase.ToPropertyValue(properties[j], attributeValue), null);
                                    }
                                }
                            }

                            break;
                        }
                }
            }

            return value;
        }

        /// <summary>
        /// True when some item other than attribute 1 is checked and grants read_and_write or
        /// write_only; an unchecked item does not count even if it is writable.
        /// </summary>
        public bool IsWritePermissions()
        {
            if (this.AccessRights != null && this.AccessRights.AttributeAccessItems != null)
            {
                for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                {
                    if (this.AccessRights.AttributeAccessItems[i].AttributeID != 1)
                        if (this.AccessRights.AttributeAccessItems[i].Checked)
                            if (this.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_and_write ||
                                this.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.write_only)
                                return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same test limited to one AttributeID, so asking about attribute 1 always returns false,
        /// as does an ID that is unchecked or not present.
        /// </summary>
        public bool IsWritePermissions(sbyte pAttributeId)
        {
            if (this.AccessRights != null && this.AccessRights.AttributeAccessItems != null)
            {
                for (int i = 0; i < this.AccessRights.AttributeAccessItems.Count; i++)
                {
                    if (this.AccessRights.AttributeAccessItems[i].AttributeID != 1)
                        if (this.AccessRights.AttributeAccessItems[i].Checked)
                            if (this.AccessRights.AttributeAccessItems[i].AttributeID == pAttributeId)
                            {
                                if (this.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.read_and_write || 
                                    this.AccessRights.AttributeAccessItems[i].AccessMode == AttributeAccessMode.write_only)
                                    return true;
                            }
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Walks a COSEMObjectCollection through its indexer, reading Count on every step, so it
    /// follows the collection's state at each MoveNext.
    /// </summary>
    public class COSEMObjectEnumerator : IEnumerator<COSEMObjectElement>
    {
        COSEMObjectCollection mCOSEMObjectCollection;
        int mCurrentIndex;
        COSEMObjectElement mCurrentObjectListElement;

        /// <summary>
        /// The index starts at -1 so that the first MoveNext moves to position 0; Current is null
        /// until then.
        /// </summary>
        public COSEMObjectEnumerator(COSEMObjectCollection pCOSEMObjectCollection)
        {
            this.mCOSEMObjectCollection = pCOSEMObjectCollection;
            this.mCurrentIndex = -1;
            this.mCurrentObjectListElement = (COSEMObjectElement)null;
        }

        #region IEnumerator<COSEMObjectElement> Members

        public COSEMObjectElement Current
        {
            get { return mCurrentObjectListElement; }
        }

        #endregion

        #region IEnumerator<COSEMObjectElement> Members

        public void Dispose()
        {
            //Nothing to dispose.
        }

        #endregion

        #region IEnumerator Members

        Object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }

        /// <summary>
        /// Increments first, then compares with Count: for a collection of two, the calls return
        /// true, true, false. Once the end is reached, Current keeps the last element.
        /// </summary>
        public bool MoveNext()
        {
            if (++mCurrentIndex >= this.mCOSEMObjectCollection.Count)
                return false;

            mCurrentObjectListElement = this.mCOSEMObjectCollection[mCurrentIndex];
            return true;
        }

        /// <summary>
        /// Only the index is reset; Current still returns the element last reached until MoveNext
        /// is called again.
        /// </summary>
        public void Reset()
        {
            mCurrentIndex = -1;
        }
        #endregion
    }

    /// <summary>
    /// Compares class ID and logical name with ==, so unlike the static Find helpers the logical
    /// name comparison here is case-sensitive.
    /// </summary>
    public class COSEMObjectEqualityComparer : IEqualityComparer<COSEMObjectElement>
    {
        #region IEqualityComparer<COSEMObjectElement> Members

        public bool Equals(COSEMObjectElement x, COSEMObjectElement y)
        {
            if (x.ClassID == y.ClassID && x.LogicalName == y.LogicalName)
                return true;

            return false;
        }

        /// <summary>
        /// XORs the class ID hash with the logical name hash, using 0 for a null name, so elements
        /// that Equals treats as equal produce the same hash.
        /// </summary>
        public int GetHashCode(COSEMObjectElement obj)
        {
            if (obj == null)
                return 0;

            return obj.ClassID.GetHashCode() ^ (obj.LogicalName == null ? 0 : obj.LogicalName.GetHashCode());
        }

        #endregion
    }

    /// <summary>
    /// Keeps elements in insertion order in a private List and rejects duplicates at Add.
    /// </summary>
    public class COSEMObjectCollection : ICollection<COSEMObjectElement>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<COSEMObjectElement> mObjectList = new List<COSEMObjectElement>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool mIsReadOnly;

        #region ICollection<COSEMObjectElement> Members

        public int Count
        {
            get { return mObjectList.Count; }
        }

        public bool IsReadOnly
        {
            get { return mIsReadOnly; }
            set { mIsReadOnly = value; }
        }

        /// <summary>
        /// Assigning through the indexer replaces the element in place without the duplicate check
        /// that Add applies.
        /// </summary>
        public COSEMObjectElement this[int pIndex]
        {
            get { return mObjectList[pIndex]; }
            set { mObjectList[pIndex] = value; }
        }

        #endregion

        #region ICollection<COSEMObjectElement> Members

        /// <summary>
        /// Adds only when Contains finds no equal element, so adding a duplicate is silently
        /// ignored.
        /// </summary>
        public void Add(COSEMObjectElement item)
        {
            if (!Contains(item))
                mObjectList.Add(item);
        }

        /// <summary>
        /// Each item goes through Add, so duplicates within the array or against existing elements
        /// are dropped.
        /// </summary>
        public void AddRange(COSEMObjectElement[] items)
        {
            for (int i = 0; i < items.Length; i++)
                Add(items[i]);
        }

        public void Clear()
        {
            mObjectList.Clear();
        }

        /// <summary>
        /// Uses the elements' own Equals, not COSEMObjectEqualityComparer, and keeps scanning after
        /// a match, which does not change the result.
        /// </summary>
        public bool Contains(COSEMObjectElement item)
        {
            bool contains = false;
            foreach (COSEMObjectElement COSEMObjectElement in mObjectList)
            {
                if (COSEMObjectElement.Equals(item))
                    contains = true;
            }

            return contains;
        }

        /// <summary>
        /// Writes elements in list order starting at arrayIndex; the array must have room for Count
        /// elements from that point.
        /// </summary>
        public void CopyTo(COSEMObjectElement[] array, int arrayIndex)
        {
            for (int i = 0; i < mObjectList.Count; i++)
                array[arrayIndex + i] = mObjectList[i];
        }

        /// <summary>
        /// Matches by COSEMObjectEqualityComparer, so class ID and logical name decide, and removes
        /// only the first match, returning whether one was found.
        /// </summary>
        public bool Remove(COSEMObjectElement item)
        {
            bool removed = false;
            for (int i = 0; i < mObjectList.Count; i++)
            {
                COSEMObjectElement COSEMObjectElement = mObjectList[i];
                if (new COSEMObjectEqualityComparer().Equals(COSEMObjectElement, item))
                {
                    mObjectList.RemoveAt(i);
                    removed = true;
                    break;
                }
            }

            return removed;
        }

        #endregion

        #region IEnumerable<COSEMObjectElement> Members

        /// <summary>
        /// Each call returns a new enumerator positioned before the first element.
        /// </summary>
        public IEnumerator<COSEMObjectElement> GetEnumerator()
        {
            return new COSEMObjectEnumerator(this);
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
