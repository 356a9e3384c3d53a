using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;

using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM
{
    #region COSEM OBIS Code
    /// <summary>
    /// COSEM OBIS Code Restriction type.
    /// </summary>
    public class COSEMOBISCode
    {
        /// <summary>
        /// The six OBIS value groups A to F. Each is one byte, so every group ranges from 0 to 255.
        /// </summary>
        private readonly byte mA;
        private readonly byte mB;
        private readonly byte mC;
        private readonly byte mD;
        private readonly byte mE;
        private readonly byte mF;
        /// <summary>
        /// Always six bytes in A..F order, because the constructor rebuilds this list on every path
        /// except a null or empty name.
        /// </summary>
        private readonly List<byte> mValueGroup = new List<byte>();

        /// <summary>
        /// Returns OBIS object instance.
        /// </summary>
        /// <param name="pLogicalName">Logical Name that each group's value is separated by dots. For example "1-1.8.0.255".</param>
        public COSEMOBISCode(string pLogicalName)
        {
            // All groups default to zero. A null, empty or unrecognised name therefore yields
            // 0-0.0.0.0.0, except that a null or empty name leaves ValueGroup empty.
            mF = mE = mD = mC = mB = mA = 0;
            if (string.IsNullOrEmpty(pLogicalName))
                return;

            // A 12-character name is read as six two-digit hex pairs. For example, "0100010800FF"
            // gives 1, 0, 1, 8, 0, 255. A non-hex pair throws FormatException.
            if (pLogicalName.Length == 12)
            {
                mA = Convert.ToByte(pLogicalName.Substring(0, 2), 16);
                mB = Convert.ToByte(pLogicalName.Substring(2, 2), 16);
                mC = Convert.ToByte(pLogicalName.Substring(4, 2), 16);
                mD = Convert.ToByte(pLogicalName.Substring(6, 2), 16);
                mE = Convert.ToByte(pLogicalName.Substring(8, 2), 16);
                mF = Convert.ToByte(pLogicalName.Substring(10, 2), 16);
            }
            else if (pLogicalName.IndexOf('.') > -1)
            {
                // The dash between A and B is turned into a dot so one split yields all six
                // groups. For example, "1-0.1.8.0.255" splits into 1, 0, 1, 8, 0, 255.
                pLogicalName = pLogicalName.Replace('-', '.');
                string[] valueGroup = pLogicalName.Split('.');
                // Any other group count leaves every group at zero. A group outside 0..255 or not
                // numeric makes Convert.ToByte throw.
                if (valueGroup.Length == 6)
                {
                    mA = Convert.ToByte(valueGroup[0]);
                    mB = Convert.ToByte(valueGroup[1]);
                    mC = Convert.ToByte(valueGroup[2]);
                    mD = Convert.ToByte(valueGroup[3]);
                    mE = Convert.ToByte(valueGroup[4]);
                    mF = Convert.ToByte(valueGroup[5]);
                }
            }
            // Built last so it mirrors the parsed groups. A null or empty name returns before this
            // point, which leaves the list empty.
            mValueGroup = new List<byte>();
            mValueGroup.AddRange(new byte[] { mA, mB, mC, mD, mE, mF });
        }

        /// <summary>
        /// Returns Media Group.
        /// </summary>
        public byte AGroup
        {
            get { return mA; }
        }

        /// <summary>
        /// Returns Channel Group.
        /// </summary>
        public byte BGroup
        {
            get { return mB; }
        }

        /// <summary>
        /// Returns Quantity Code.
        /// </summary>
        public byte CGroup
        {
            get { return mC; }
        }

        /// <summary>
        /// Returns Measurement Mode.
        /// </summary>
        public byte DGroup
        {
            get { return mD; }
        }

        /// <summary>
        /// Returns Tariff Type.
        /// </summary>
        public byte EGroup
        {
            get { return mE; }
        }

        /// <summary>
        /// Returns Storage Type.
        /// </summary>
        public byte FGroup
        {
            get { return mF; }
        }

        /// <summary>
        /// Returns OBIS code composed of all groups.
        /// </summary>
        public List<byte> ValueGroup
        {
            get { return mValueGroup; }
        }

        /// <summary>
        /// Returns OBIS hebadecimal string.
        /// </summary>
        public string HexValue
        {
            get { return GetLogicalName(false); }
        }

        /// <summary>
        /// Returns dotted decimal string.
        /// </summary>
        public string Value
        {
            get { return GetLogicalName(true); }
        }

        /// <summary>
        /// pDot selects the dotted form "A-B.C.D.E.F". Otherwise the result is the 12-character hex
        /// form, which the constructor can parse back.
        /// </summary>
        private string GetLogicalName(bool pDot)
        {
            if (pDot) 
                return string.Format("{0}-{1}.{2}.{3}.{4}.{5}", AGroup, BGroup, CGroup, DGroup, EGroup, FGroup);
            
            // Each group is padded to two uppercase hex digits so the string is always 12
            // characters. For example, 1-0.1.8.0.255 becomes "0100010800FF".
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append(AGroup.ToString("X").PadLeft(2, '0'));
            sb.Append(BGroup.ToString("X").PadLeft(2, '0'));
            sb.Append(CGroup.ToString("X").PadLeft(2, '0'));
            sb.Append(DGroup.ToString("X").PadLeft(2, '0'));
            sb.Append(EGroup.ToString("X").PadLeft(2, '0'));
            sb.Append(FGroup.ToString("X").PadLeft(2, '0'));
            return sb.ToString();
        }
    }
    #endregion

    #region Register
    /// <summary>
    /// COSEM register Restriction type.
    /// </summary>
    public struct ScalUnitType
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly sbyte mScaler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly PhysicalUnit mUnit;

        /// <summary>
        /// Returns scaler of the register.
        /// </summary>
        public sbyte Scaler
        {
            get { return mScaler; }
        }

        /// <summary>
        /// Returns the unit text of the register (the Unit attribute of its unit); empty when unknown.
        /// </summary>
        public string Unit
        {
            get
            {
                System.Reflection.FieldInfo unitField = typeof(PhysicalUnit).GetField(mUnit.ToString());
                object[] units = unitField == null ? new object[0] : unitField.GetCustomAttributes(typeof(BraveDor.Protocol.DLMS.UnitAttribute), false);
                return units.Length > 0 ? ((BraveDor.Protocol.DLMS.UnitAttribute)units[0]).Unit : string.Empty;
            }
        }

        /// <summary>
        /// Construct register elements.
        /// </summary>
        /// <param name="pScaler">Value defined by scaler_unit for scaling the value of register.</param>
        /// <param name="pUnit">Enumerated value index defined by scaler_unit for displaying the value of register.</param>
        public ScalUnitType(sbyte pScaler, PhysicalUnit pUnit)
        {
            // The scaler is a signed power of ten. For example, -3 means the raw value is
            // multiplied by 0.001.
            mScaler = pScaler;
            mUnit = pUnit;
        }
    }
    #endregion

    #region Capture Object
    /// <summary>
    /// COSEM captured_objects restriction type.
    /// </summary>
    public struct CaptureObjectDefinition
    {
        /// <summary>
        /// Represents the class_id of the captured object.
        /// </summary>
        public ushort class_id;
        /// <summary>
        /// Represents the logical name of the object.
        /// </summary>
        public string logical_name;
        /// <summary>
        /// Represents the attribute index of the captured object to be returned by the get-request-next service or instance-specific service "capture".
        /// </summary>
        public sbyte attribute_index;
        /// <summary>
        /// Represents the data index of the captured object.
        /// </summary>
        public ushort data_index;

        /// <summary>
        /// Gets bytes.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                // The output starts with the structure tag 0x02, followed by an element count of 4
                // for class_id, logical_name, attribute_index and data_index.
                List<byte> bytes = new List<byte>{0x02, 0x04};

                bytes.AddRange(class_id.GetBytes());
                // logical_name is serialised by its own string conversion. Its form must match
                // what the receiver expects for the OBIS field.
                bytes.AddRange(logical_name.GetBytes());
                bytes.AddRange(attribute_index.GetBytes());
                bytes.AddRange(data_index.GetBytes());
                return bytes.ToArray();
            }
        }

        /// <summary>
        /// Gets or sets hexdecimal OBIS string.
        /// </summary>
        public string HexString
        {
            // The layout is 4 hex digits of class_id, the logical name as given, 2 hex digits of
            // attribute index, then 4 hex digits of data index. With a 12-digit name this makes 22
            // characters, which the setter requires.
            get { return string.Format("{0:X4}{1}{2:X2}{3:X4}", class_id, logical_name, attribute_index, data_index); }
            set
            {
                // Other lengths are ignored. 22 = 4 + 12 + 2 + 4.
                if (value.Length == 22)
                {
                    string hexStr = value;

                    ushort id;
                    // A field that fails to parse keeps its previous value instead of throwing.
                    if (UInt16.TryParse(hexStr.Substring(0, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out id))
                        class_id = id;

                    logical_name = hexStr.Substring(4, 12);

                    sbyte index;
                    // A hex parse into sbyte treats 80 to FF as negative. For example, "FF" gives
                    // -1.
                    if (sbyte.TryParse(hexStr.Substring(16, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out index))
                        attribute_index = index;

                    ushort data;
                    if (UInt16.TryParse(hexStr.Substring(18, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out data))
                        data_index = data;
                }
            }
        }
    }
    #endregion

    #region Selective Access
    /// <summary>
    /// COSEM selective_access_descriptor restriction type.
    /// </summary>
    public struct RangeDescriptor
    {
        /// <summary>
        /// Represents the restricting object that is used as the basis to select a subset of values from the captured objects.
        /// </summary>
        public CaptureObjectDefinition restricting_object;
        /// <summary>
        /// Represents the value of the first element to be selected.
        /// </summary>
        public object from_value;
        /// <summary>
        /// Represents the value of the last element to be selected.
        /// </summary>
        public object to_value;
        /// <summary>
        /// Represents the selected values of the selected captured objects.
        /// </summary>
        public CaptureObjectDefinition[] selected_values;

        /// <summary>
        /// Gets bytes.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                // The encoded layout is a structure of four elements: restricting object, from
                // value, to value, then an array of selected values.
                List<byte> bytes = new List<byte>();

                bytes.Add(0x02);
                bytes.Add(0x04);
                bytes.AddRange(restricting_object.Bytes);
                bytes.AddRange(from_value.GetBytes());
                bytes.AddRange(to_value.GetBytes());
                // 0x01 is the array tag. The next byte is the element count.
                bytes.Add(0x01);
                // A null selection is written as an empty array, with count 0.
                if (selected_values == null)
                    bytes.Add(0x00);
                else
                {
                    // The count is a single byte, so the cast keeps only the low 8 bits of the
                    // array length.
                    bytes.Add((byte)selected_values.Length);
                    for (int i = 0; i < selected_values.Length; i++)
                    {
                        bytes.AddRange(selected_values[i].Bytes);
                    }
                }

                return bytes.ToArray();
            }
        }
    }

    /// <summary>
    /// COSEM selective_access_descriptor restriction type.
    /// </summary>
    public struct EntryDescriptor
    {
        /// <summary>
        /// Represents the entry at which the selection starts.
        /// </summary>
        public uint from_entry;
        /// <summary>
        /// Represents the entry at which the selection ends.
        /// </summary>
        public uint to_entry;
        /// <summary>
        /// Represents the value at which the selection starts
        /// </summary>
        public ushort from_selected_value;
        /// <summary>
        /// Represents the value to be selected is the number of rows to return after the from_entry.
        /// </summary>
        public ushort to_selected_value;

        /// <summary>
        /// Gets bytes.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                // The output starts with the structure tag and a count of 4, followed by the entry
                // range and the selected-value range in that order.
                List<byte> bytes = new List<byte> { 0x02, 0x04 };

                bytes.AddRange(from_entry.GetBytes());
                bytes.AddRange(to_entry.GetBytes());
                bytes.AddRange(from_selected_value.GetBytes());
                bytes.AddRange(to_selected_value.GetBytes());
                return bytes.ToArray();
            }
        }
    }
    #endregion

    #region OBIS Code Configure & COSEM Object Association
    /// <summary>
    /// Represents an object list element.
    /// </summary>
    [Serializable]
    public class ObjectListElement : ICloneable
    {
        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mClassID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mLogicalName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mDataIndex;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccessRight mAccessRights;
        #endregion

        #region Construcors
        /// <summary>
        /// Returns new instance.
        /// </summary>
        public ObjectListElement()
            : base() { }

        /// <summary>
        /// Returns new instance.
        /// </summary>
        /// <param name="pByteList">Bytes value.</param>
        /// <param name="pIndex">Byte index.</param>
        public ObjectListElement(IList<byte> pByteList, ref int pIndex)
            : base()
        {
            // Every check advances pIndex past the byte it tested, even on mismatch. An early
            // return therefore leaves the caller's index moved and the element mostly unset.
            if (pIndex >= pByteList.Count || pByteList[pIndex++] != 0x02)	//structure
                return;
            // After the structure tag, the element count must be 4.
            if (pIndex >= pByteList.Count || pByteList[pIndex++] != 0x04)	//4 counts
                return;

            // The four fields are identified by their tag, not by their position. An unknown tag
            // consumes only the tag byte.
            for (int i = 0; i < 4; i++)
            {
                // When the input runs out, the remaining iterations do nothing.
                if (pIndex >= pByteList.Count)
                    continue;

                byte tagData = pByteList[pIndex++];
                switch (tagData)
                {
                    case 0x12:	//CLASS ID
                        // Two bytes are needed. If fewer remain, the tag is consumed but ClassID
                        // stays 0.
                        if (pIndex + 1 >= pByteList.Count)
                            continue;
                        byte byte1 = pByteList[pIndex++];
                        byte byte0 = pByteList[pIndex++];
                        // The bytes arrive most significant first and are swapped for
                        // BitConverter. For example, 0x00 0x07 gives 7.
                        ClassID = BitConverter.ToUInt16(new byte[] { byte0, byte1 }, 0);
                        break;
                    case 0x11:	//VERSION
                        if (pIndex >= pByteList.Count)
                            continue;
                        Version = pByteList[pIndex++];
                        break;
                    case 0x09:	//LOGIAL NAME
                        if (pIndex >= pByteList.Count)
                            continue;
                        // The length byte is followed by that many raw bytes. Each is appended as
                        // two hex digits, so a 6-byte name gives the 12-character form.
                        int length = pByteList[pIndex++];
                        for (int j = 0; j < length; j++)
                            if (pIndex < pByteList.Count)
                                LogicalName += string.Format("{0:X2}", pByteList[pIndex++]);
                        break;
                    // The access-rights structure begins with the same 0x02 tag. The nested
                    // constructor reads that tag itself, which is why pIndex is rolled back only
                    // by not consuming it here. This branch is reached after the tag byte was
                    // already taken, so AccessRight sees the byte that follows it.
                    case 0x02:	//ACCESS RIGHTS
                        if (pIndex < pByteList.Count)
                            AccessRights = new AccessRight(pByteList, ref pIndex);
                        break;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/Sets ClassID.
        /// </summary>
        public ushort ClassID
        {
            get { return mClassID; }
            set { mClassID = value; }
        }

        /// <summary>
        /// Gets/Sets Version.
        /// </summary>
        public byte Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        /// <summary>
        /// Gets/Sets Logical Name.
        /// </summary>
        public string LogicalName
        {
            get { return mLogicalName; }
            set { mLogicalName = value; }
        }

        /// <summary>
        /// Gets/Sets Attribute Index.
        /// </summary>
        public ushort DataIndex
        {
            get { return mDataIndex; }
            set { mDataIndex = value; }
        }

        /// <summary>
        /// Gets/Sets AccessRights.
        /// </summary>
        public AccessRight AccessRights
        {
            get { return mAccessRights; }
            set { mAccessRights = value; }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Get clone.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone shares the AccessRight reference, so it is cloned separately to keep
            // the copies independent.
            ObjectListElement element = (ObjectListElement)this.MemberwiseClone();
            if (element.AccessRights != null)
                element.AccessRights = (AccessRight)element.AccessRights.Clone();
            return element;
        }
        #endregion
    }

    /// <summary>
    /// Represents an association access rights.
    /// </summary>
    [Serializable]
    public class AccessRight : ICloneable
    {
        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<AttributeAccessItem> mAttributeAccessItems;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<MethodAccessItem> mMethodAccessItems;
        #endregion

        #region Constructors
        /// <summary>
        /// Returns new instance.
        /// </summary>
        public AccessRight()
            : base() { }

        /// <summary>
        /// Returns new instance.
        /// </summary>
        /// <param name="pBytes">Bytes value.</param>
        /// <param name="pIndex">Bytes index.</param>
        public AccessRight(IList<byte> pBytes, ref int pIndex)
            : base()
        {
            // Both lists are created before any check, so a parsed instance never has null lists,
            // even on malformed input.
            mAttributeAccessItems = new List<AttributeAccessItem>();
            mMethodAccessItems = new List<MethodAccessItem>();

            if (pIndex >= pBytes.Count || pBytes[pIndex++] != 0x02)    //structure
                return;

            // There are exactly two arrays in fixed order: attribute items first, then method
            // items.
            for (int i = 0; i < 2; i++)
            {
                // A missing array tag or count skips that array, with its tag byte already
                // consumed.
                if (pIndex >= pBytes.Count || pBytes[pIndex++] != 0x01 || pIndex >= pBytes.Count)    //array
                    continue;

                // The item count is one byte, so at most 255 items are read per array.
                int itemCount = pBytes[pIndex++];
                for (int j = 0; j < itemCount; j++)
                {
                    switch (i)
                    {
                        case 0:    //attribute
                            AttributeAccessItem attItem = new AttributeAccessItem(pBytes, ref pIndex);
                            mAttributeAccessItems.Add(attItem);
                            break;
                        case 1:    //method
                            MethodAccessItem metItem = new MethodAccessItem(pBytes, ref pIndex);
                            mMethodAccessItems.Add(metItem);
                            break;
                    }
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/Sets AttributeAccessItems.
        /// </summary>
        public List<AttributeAccessItem> AttributeAccessItems
        {
            get { return mAttributeAccessItems; }
            set { mAttributeAccessItems = value; }
        }

        /// <summary>
        /// Gets/Sets MethodAccessItems.
        /// </summary>
        public List<MethodAccessItem> MethodAccessItems
        {
            get { return mMethodAccessItems; }
            set { mMethodAccessItems = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Get AttributeIDs list.
        /// </summary>
        /// <returns></returns>
        public List<sbyte> GetAttributeIDs()
        {
            List<sbyte> list = new List<sbyte>();
            // This is in list order, so duplicate IDs appear as many times as they occur.
            foreach (AttributeAccessItem item in mAttributeAccessItems)
                list.Add(item.AttributeID);

            return list;
        }

        /// <summary>
        /// Get index of the attribute whose ID is the specified ID.
        /// </summary>
        /// <param name="pAttributeID"></param>
        /// <returns></returns>
        public int GetAttributeIndex(sbyte pAttributeID)
        {
            // Returns -1 when no item has the ID. With duplicate IDs, the first match wins.
            int idx = -1;
            foreach (AttributeAccessItem item in mAttributeAccessItems)
            {
                if (item.AttributeID == pAttributeID)
                {
                    idx = mAttributeAccessItems.IndexOf(item);
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Get the attribute whose ID is the specified ID.
        /// </summary>
        /// <param name="pAttributeID"></param>
        /// <returns></returns>
        public AttributeAccessItem GetAttributeItem(sbyte pAttributeID)
        {
            int idx = GetAttributeIndex(pAttributeID);
            if (idx > -1)
                return mAttributeAccessItems[idx];
            return null;
        }

        /// <summary>
        /// Get index of the method whose ID is the specified ID.
        /// </summary>
        /// <param name="pMethodID"></param>
        /// <returns></returns>
        public int GetMethodIndex(sbyte pMethodID)
        {
            // Returns -1 when no item has the ID. With duplicate IDs, the first match wins.
            int idx = -1;
            foreach (MethodAccessItem item in mMethodAccessItems)
            {
                if (item.MethodID == pMethodID)
                {
                    idx = mMethodAccessItems.IndexOf(item);
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Convert from object to AccessRight type.
        /// </summary>
        /// <param name="pObject"></param>
        public void ConvertToAccessRight(object pObject)
        {
            //object: {object[] {attribute_access_item1, attribute_access_item2, ...}, object[] {method_access_item1, method_access_item2, ...}}

            if (pObject.GetType() == typeof(object[]))
            {
                object[] objList = (object[])pObject;
                if (objList.Length == 2)
                {
                    if (objList[0] != null && objList[0].GetType() == typeof(object[])) //Attribute
                    {
                        List<AttributeAccessItem> list = new List<AttributeAccessItem>();
                        // Each element must itself be an object[] holding a boxed sbyte ID and a
                        // boxed byte mode. Other shapes throw InvalidCastException.
                        foreach (object[] o in (object[])objList[0])
                        {
                            AttributeAccessItem item = new AttributeAccessItem();
                            item.AttributeID = (sbyte)o[0];
                            item.AccessMode = (AttributeAccessMode)((byte)o[1]);
                            list.Add(item);
                        }

                        // This replaces the attribute list wholesale. When only one side is
                        // present, the other list keeps its current content.
                        mAttributeAccessItems = list;
                    }

                    if (objList[1] != null && objList[1].GetType() == typeof(object[]))    //Method
                    {
                        List<MethodAccessItem> list = new List<MethodAccessItem>();
                        foreach (object[] o in (object[])objList[1])
                        {
                            MethodAccessItem item = new MethodAccessItem();
                            item.MethodID = (sbyte)o[0];
                            // Convert.ToByte accepts any numeric or boolean box here. This is
                            // unlike the attribute mode, which needs an exact byte.
                            item.AccessMode = (MethodAccessMode)Convert.ToByte(o[1]);
                            list.Add(item);

                        }
                        mMethodAccessItems = list;
                    }
                }
            }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Return clone.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The item lists are rebuilt with cloned items so edits to a clone's items do not
            // touch the original. A null list on the source becomes an empty list on the clone.
            AccessRight right = (AccessRight)MemberwiseClone();

            right.AttributeAccessItems = new List<AttributeAccessItem>();
            right.MethodAccessItems = new List<MethodAccessItem>();

            if (this.AttributeAccessItems != null)
            {
                for (int i = 0; i < this.AttributeAccessItems.Count; i++)
                    right.AttributeAccessItems.Add((AttributeAccessItem)this.AttributeAccessItems[i].Clone());
            }

            if (this.MethodAccessItems != null)
            {
                for (int i = 0; i < this.MethodAccessItems.Count; i++)
                    right.MethodAccessItems.Add((MethodAccessItem)this.MethodAccessItems[i].Clone());
            }

            return right;
        }
        #endregion
    }

    /// <summary>
    /// new attribute access item.
    /// </summary>
    [Serializable]
    public class AttributeAccessItem : ICloneable
    {
        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AttributeAccessMode mAccessMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] mAccessSelectors;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte mAttributeID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mChecked;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mDataValue;
        #endregion

        #region Constructors
        public AttributeAccessItem()
            : base()
        {
        }

        public AttributeAccessItem(IList<byte> pBytes, ref int pIndex)
            : base()
        {
            // If the first byte is not a structure tag, the constructor returns quietly with the
            // index advanced past it. A structure with the wrong count throws instead.
            if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x02)    //structure
            {
                // The attribute item has three elements: ID, access mode, and access selectors.
                if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x03)    //3 counts
                {
                    for (int i = 0; i < 3; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                // Each element is read only when its tag matches. A wrong tag
                                // consumes the tag byte and leaves the field at its default.
                                if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x0F && pIndex < pBytes.Count)    //INT8
                                    mAttributeID = (sbyte)pBytes[pIndex++];
                                break;
                            case 1:
                                if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x16 && pIndex < pBytes.Count)    //enum
                                    mAccessMode = (AttributeAccessMode)pBytes[pIndex++];
                                break;
                            case 2:
                                // The selector element is either null (0x00) or an array of INT8
                                // selector values.
                                if (pIndex < pBytes.Count)
                                    switch (pBytes[pIndex++])    //selective_access_descriptor
                                    {
                                        case 0x00:    //NULL
                                            break;
                                        case 0x01:    //array characteristic
                                            // This byte is the number of selectors that follow.
                                            int count = pBytes[pIndex++];
                                            if (pIndex < pBytes.Count)
                                            {
                                                AccessSelectors = new byte[count];
                                                for (int n = 0; n < count; n++)
                                                {
                                                    // Only INT8-tagged entries are stored. An entry with
                                                    // another tag stays 0, and its value byte is not
                                                    // consumed.
                                                    if (pBytes[pIndex++] == 0x0F)       //INT8
                                                        AccessSelectors[n] = pBytes[pIndex++];
                                                }
                                            }
                                            break;
                                    }
                                break;
                        }
                    }
                    return;
                }
                throw new Exception("new attribute_access_item error");
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/sets AccessMode.
        /// </summary>
        public AttributeAccessMode AccessMode
        {
            get { return mAccessMode; }
            set { mAccessMode = value; }
        }

        /// <summary>
        /// Gets/Sets AccessSelectors.
        /// </summary>
        public byte[] AccessSelectors
        {
            get { return mAccessSelectors; }
            set { mAccessSelectors = value; }
        }

        /// <summary>
        /// Gets/Sets AttributeID.
        /// </summary>
        public sbyte AttributeID
        {
            get { return mAttributeID; }
            set { mAttributeID = value; }
        }

        /// <summary>
        /// Gets/Sets Checked.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Checked
        {
            get { return mChecked; }
            set { mChecked = value; }
        }

        /// <summary>
        /// Gets/Sets Value.
        /// </summary>
        public string Value
        {
            get
            {
                if (!string.IsNullOrEmpty(mDataValue))
                    return mDataValue;

                return string.Empty;
            }
            set { mDataValue = value; }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Returns clone.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // A shallow copy, so the AccessSelectors array is shared between clones.
            return (AttributeAccessItem)this.MemberwiseClone();
        }
        #endregion
    }

    /// <summary>
    /// new method access item.
    /// </summary>
    [Serializable]
    public class MethodAccessItem : ICloneable
    {
        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte mMethodID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MethodAccessMode mAccessMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mChecked;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mDataValue;
        #endregion

        #region Constructors
        public MethodAccessItem()
            : base()
        {
        }

        public MethodAccessItem(IList<byte> pBytes, ref int pIndex)
            : base()
        {
            // As with attribute items, a missing structure tag returns quietly, while a wrong
            // element count throws.
            if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x02)    //structure
            {
                // The method item has two elements: ID and access mode.
                if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x02)    //2 counts
                {
                    for (int i = 0; i < 2; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x0F && pIndex < pBytes.Count)    //INT8
                                    mMethodID = (sbyte)pBytes[pIndex++];
                                break;
                            case 1:
                                // The access mode arrives with tag 0x03, and its byte is cast
                                // directly to MethodAccessMode.
                                if (pIndex < pBytes.Count && pBytes[pIndex++] == 0x03 && pIndex < pBytes.Count)    //boolean
                                    mAccessMode = (MethodAccessMode)pBytes[pIndex++];
                                break;
                        }
                    }
                    return;
                }
                throw new Exception("new method_access_item error");
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets/Sets MethodID.
        /// </summary>
        public sbyte MethodID
        {
            get { return mMethodID; }
            set { mMethodID = value; }
        }

        /// <summary>
        /// Gets/Sets AccessMode.
        /// </summary>
        public MethodAccessMode AccessMode
        {
            get { return mAccessMode; }
            set { mAccessMode = value; }
        }

        /// <summary>
        /// Gets/Sets Checked.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Checked
        {
            get { return mChecked; }
            set { mChecked = value; }
        }

        /// <summary>
        /// Gets/Sets Value.
        /// </summary>
        public string Value
        {
            get
            {
                if (!string.IsNullOrEmpty(mDataValue))
                    return mDataValue;

                return string.Empty;
            }
            set { mDataValue = value; }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Returns clone.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // A shallow copy; every field here is a value type or a string, so the copies do not
            // share mutable state.
            return (MethodAccessItem)this.MemberwiseClone();
        }
        #endregion
    }
    #endregion
}
