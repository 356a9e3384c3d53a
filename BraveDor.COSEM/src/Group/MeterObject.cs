/*
 * Defines the XML model of a meter group file. The root, COSEMGroupList, holds a protocol byte, a
 * COSEMScheme and a list of group assignments, and each assignment holds an interface name and a
 * COSEMObjectCollection. The smaller classes carry capture object selections per scheme, event
 * codes, status bit checks, scheme-wide scaler defaults and per-object encoding details. Saving
 * serialises the root with XmlSerializer into memory and passes the bytes to
 * Common.Zip.CreateZipFile with a password and an ".iec" extension. GetObjectList extracts with
 * the same password argument and deserialises, so the element names fixed by the Xml attributes
 * define the file format.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Xml.Serialization;

namespace BraveDor.COSEM.Group
{
    #region class COSEMExtendedInfos
    /// <summary>
    /// Per-object display and encoding details. Every string getter returns "" in place of null, so
    /// consumers need not null-check.
    /// </summary>
    [Serializable()]
    public class COSEMExtendedInfos : ICloneable
    {


        /// <summary>
        /// XmlSerializer reads through this getter, so a null field is written out as an empty
        /// string rather than left out.
        /// </summary>
        public string DataType
        {
            get { return mDataType != null ? mDataType : ""; }
            set { mDataType = value; }
        }

        /// <summary>
        /// Starts at 4 from the field initialiser. The value is stored as given, with no range
        /// check, so zero or a negative length is accepted.
        /// </summary>
        public int DataLength
        {
            get { return mDataLength; }
            set { mDataLength = value; }
        }

        public string Unit
        {
            get { return mUnit != null ? mUnit : ""; }
            set { mUnit = value; }
        }

        /// <summary>
        /// Signed byte, so any scaler from -128 to 127 fits. It is 0 until set.
        /// </summary>
        public sbyte Scaler
        {
            get { return mScaler; }
            set { mScaler = value; }
        }

        public string ScalerType
        {
            get { return mScalerType != null ? mScalerType : ""; }
            set { mScalerType = value; }
        }

        public string SchemeType
        {
            get { return mSchemeType != null ? mSchemeType : ""; }
            set { mSchemeType = value; }
        }

        public string SchemeName
        {
            get { return mSchemeName != null ? mSchemeName : ""; }
            set { mSchemeName = value; }
        }

        #region ICloneable 成员
        /// <summary>
        /// The cast cannot fail, because MemberwiseClone returns an object of the same runtime
        /// type.
        /// </summary>
        public object Clone()
        {
            // A shallow copy. This is enough because every field is a value type or an immutable
            // string.
            return MemberwiseClone() as COSEMExtendedInfos;
        }
        #endregion

        #region private field

        /// <summary>
        /// The backing fields are hidden from the debugger, so only the properties show when
        /// inspecting an instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mDataType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mDataLength = 4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mUnit = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte mScaler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mScalerType = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mSchemeType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mSchemeName;
        #endregion
    }
    #endregion

    #region class COSEMSchemeCaptureObject
    /// <summary>
    /// Capture object selection for one scheme. Both lists start empty rather than null, but a
    /// deserialised or assigned null replaces them.
    /// </summary>
    [Serializable()]
    public class COSEMSchemeCaptureObject
    {
        /// <summary>
        /// Unlike COSEMExtendedInfos, this getter passes an assigned null straight through.
        /// </summary>
        public string SchemeName
        {
            get { return mSchemeName; }
            set { mSchemeName = value; }
        }

        /// <summary>
        /// Nothing here compares MaxCounter with the number of entries in either list.
        /// </summary>
        public int MaxCounter
        {
            get { return mMaxCounter; }
            set { mMaxCounter = value; }
        }

        /// <summary>
        /// Each list entry is written as a COSEMCaptureObject element. Nothing in this class keeps
        /// the fixed list and the selectable list apart or free of duplicates.
        /// </summary>
        [XmlArrayItem(typeof(COSEMCaptureObject))]
        public List<COSEMCaptureObject> CaptureObjectList
        {
            get { return mCaptureObjectList; }
            set { mCaptureObjectList = value; }
        }
        [XmlArrayItem(typeof(COSEMCaptureObject))]
        public List<COSEMCaptureObject> FixedCaptureObjectList
        {
            get { return mFixedCaptureObjectList; }
            set { mFixedCaptureObjectList = value; }
        }

        #region private field
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mSchemeName = string.Empty;
        /// <summary>
        /// Defaults to 20 when the XML does not supply a value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mMaxCounter = 20;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<COSEMCaptureObject> mCaptureObjectList = new List<COSEMCaptureObject>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<COSEMCaptureObject> mFixedCaptureObjectList = new List<COSEMCaptureObject>();
        #endregion
    }
    #endregion

    #region class COSEMCaptureObject
    [Serializable()]
    public class COSEMCaptureObject
    {
        #region field
        /// <summary>
        /// Both fields start null, and the getters map that to string.Empty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mCodeHex = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mDescription = null;
        #endregion

        #region   property

        public string CodeHex
        {
            get
            {
                // Null and empty both come back as string.Empty.
                if (!string.IsNullOrEmpty(mCodeHex))
                    return mCodeHex;
                else

                    return string.Empty;
            }
            // Any text is stored, with no check that it is valid hex.
            set { mCodeHex = value; }
        }

        public string Description
        {
            get
            {
                if (!string.IsNullOrEmpty(mDescription))
                    return mDescription;
                else
                    return string.Empty;
            }
            set { mDescription = value; }
        }
        #endregion
    }
    #endregion

    #region class COSEMEventCode
    [Serializable()]
    public class COSEMEventCode
    {
        #region field
        /// <summary>
        /// A byte, so event codes are limited to 0 to 255.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mDescription = string.Empty;

        #endregion

        #region property
        public byte Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// Unlike COSEMCaptureObject.Description, an assigned null is returned as null.
        /// </summary>
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
        #endregion

    }
    #endregion

    #region class COSEMGroupAssigment
    [Serializable()]
    public class COSEMGroupAssigment
    {
        #region field

        /// <summary>
        /// There is no initialiser, so GroupName is null until it is set or read from XML.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mGroupName;
        /// <summary>
        /// 接口类
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mInterfaceName = "BaseRegisters";

        /// <summary>
        /// Starts as an empty collection, but the setter, or XML that sets it to null, can replace
        /// it with null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private COSEMObjectCollection mCOSEMObjectCollection = new COSEMObjectCollection();

        #endregion

        #region property

        public string GroupName
        {
            get { return mGroupName; }
            set { mGroupName = value; }
        }

        public string InterfaceName
        {
            get { return mInterfaceName; }
            set { mInterfaceName = value; }
        }

        /// <summary>
        /// The element name "COSEMObjectList" is what appears in the file. Renaming the property
        /// alone does not change the format.
        /// </summary>
        [XmlElement("COSEMObjectList", Type = typeof(COSEMObjectCollection))]
        public COSEMObjectCollection COSEMObjectList
        {
            get { return mCOSEMObjectCollection; }
            set { mCOSEMObjectCollection = value; }
        }
        #endregion
    }
    #endregion

    #region class COSEMGroupList

    /// <summary>
    /// Root of the group file. The XML namespace must match for GetObjectList to deserialise a
    /// saved file.
    /// </summary>
    [XmlRoot("COSEMGroup", Namespace = "urn:xmlns:dlms-com:COSEM-group-list", IsNullable = false)]
    public class COSEMGroupList
    {


        /// <summary>
        /// A single byte, stored as given. It defaults to 0 when the XML has no Protocol element.
        /// </summary>
        public byte Protocol
        {
            get { return mProtocol; }
            set { mProtocol = value; }
        }

        /// <summary>
        /// 仪表方案定义区
        /// </summary>
        [XmlElement("COSEMScheme", Type = typeof(COSEMScheme))]
        public COSEMScheme Scheme
        {
            get { return mScheme; }
            set { mScheme = value; }
        }

        /// <summary>
        /// Each assignment is written as a COSEMGroupAssigment element, keeping that spelling, and
        /// files must use the same spelling to load.
        /// </summary>
        [XmlArrayItem(typeof(COSEMGroupAssigment))]
        public List<COSEMGroupAssigment> COSEMGroupAssigmentList
        {
            get { return mCOSEMGroupAssigmentList; }
            set { mCOSEMGroupAssigmentList = value; }
        }

        #region save and load
        /// <summary>
        /// 保存对象列表
        /// </summary>
        /// <param name="pFilePath">文件名</param>
        /// <param name="pObjectList">对象列表数据</param>
        public static void SaveObjectList(string pFilePath, COSEMGroupList pObjectList)
        {
            // The XML is built fully in memory before anything is zipped. If Serialize throws,
            // CreateZipFile is never reached by this call.
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Xml.Serialization.XmlSerializer sr = new System.Xml.Serialization.XmlSerializer(typeof(COSEMGroupList));
                // XmlException and InvalidOperationException are written to the console and then
                // rethrown to the caller. Other exceptions propagate.
                sr.Serialize(ms, pObjectList);
                // After Serialize the position is at the end of the stream. Rewinding lets a
                // reader that starts at the current position see the XML from its first byte.
                ms.Position = 0;
                // GetObjectList passes the same password literal to UnZipFile, so the two must be
                // kept equal for saved files to open.
                Common.Zip.CreateZipFile(ms, pFilePath, "ZIP_PASSWORD_PLACEHOLDER", ".iec");
                ms.Close();
            }
            catch (System.Xml.XmlException e)
            {
                Console.WriteLine(e.Message);
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
            catch (System.InvalidOperationException e2)
            {
                Console.WriteLine(e2.Message);
                throw;
            }
        }


        /// <summary>
        /// Returns the XML positioned at 0 for the caller to read and dispose. Returns null if
        /// serialisation raises XmlException.
        /// </summary>
        public static System.IO.MemoryStream SaveObjectList(COSEMGroupList pObjectList)
        {
            // Only XmlException is caught. An InvalidOperationException from Serialize, the usual
            // wrapper for XmlSerializer errors, propagates to the caller.
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Xml.Serialization.XmlSerializer sr = new System.Xml.Serialization.XmlSerializer(typeof(COSEMGroupList));
                sr.Serialize(ms, pObjectList);
                ms.Position = 0;
                return ms;
            }
            catch (System.Xml.XmlException e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Works like the file overload of SaveObjectList, but the XML text is reduced to ASCII
        /// bytes before zipping. For example, "Energy（kWh）total" becomes "Energytotal". An "é"
        /// survives both regexes, since it is 0xE9, but is written as '?'.
        /// </summary>
        public static void SaveObjectListWithoutWideChar(string pFilePath, COSEMGroupList pObjectList)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Xml.Serialization.XmlSerializer sr = new System.Xml.Serialization.XmlSerializer(typeof(COSEMGroupList));
                sr.Serialize(ms, pObjectList);
                ms.Position = 0;
                // Reads the serialised bytes back as a string so that the regexes work on
                // characters rather than on UTF-8 byte sequences.
                System.IO.StreamReader str = new System.IO.StreamReader(ms, Encoding.UTF8);
                // First strips any text inside full-width parentheses, then any character above
                // 0xFF.
                string strline = System.Text.RegularExpressions.Regex.Replace(str.ReadToEnd(), @"（.*?）", "");

                // Removes every character outside 0x00 to 0xFF, including any full-width
                // parenthesis left unmatched by the previous step.
                strline = System.Text.RegularExpressions.Regex.Replace(strline, @"[^\x00-\xff]", "");
                // Closing the StreamReader also closes the first MemoryStream, which is why ms is
                // reassigned to a new stream below rather than reused.
                str.Close();
                // Encoding.ASCII turns the remaining 0x80..0xFF characters into '?'. Only 7-bit
                // text therefore survives unchanged.
                ms = new System.IO.MemoryStream(Encoding.ASCII.GetBytes(strline));

                ms.Position = 0;
                // Uses the same password and extension as the plain save, so GetObjectList reads
                // either kind of file.
                Common.Zip.CreateZipFile(ms, pFilePath, "ZIP_PASSWORD_PLACEHOLDER", ".iec");
                ms.Close();
            }
            catch (System.Xml.XmlException e)
            {
                Console.WriteLine(e.Message);
                throw;
            }
            catch (System.InvalidOperationException e2)
            {
                Console.WriteLine(e2.Message);
                throw;
            }
        }

        /// <summary>
        /// 读取对象列表
        /// </summary>
        /// <param name="pFilePath">文件名</param>
        /// <returns></returns>
        public static COSEMGroupList GetObjectList(string pFilePath)
        {
            // UnZipFile extracts to a file on disk. That file is read and then deleted below.
            string hexFilePath = Common.Zip.UnZipFile(pFilePath, "ZIP_PASSWORD_PLACEHOLDER");

            System.IO.TextReader tr = new System.IO.StreamReader(hexFilePath);
            // The serializer expects the COSEMGroup root in the namespace given by XmlRoot. A file
            // with another root or namespace makes Deserialize throw InvalidOperationException.
            XmlSerializer xs = new XmlSerializer(typeof(COSEMGroupList));

            // If deserialisation throws, the reader is not closed and the extracted file is not
            // deleted.
            COSEMGroupList objList = (COSEMGroupList)xs.Deserialize(tr);
            tr.Close();
            // Removes the extracted copy once it has been read, leaving only the zipped file on
            // disk.
            if (System.IO.File.Exists(hexFilePath))
                System.IO.File.Delete(hexFilePath);
            // Elements missing from the file keep the values set by the field initialisers of the
            // constructed object. For example, a file with no COSEMScheme element still gets a new
            // COSEMScheme.
            return objList;
        }
        #endregion

        #region private field
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mProtocol;
        /// <summary>
        /// Starts empty, so a freshly constructed root serialises with an empty assignment list
        /// rather than none.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<COSEMGroupAssigment> mCOSEMGroupAssigmentList = new List<COSEMGroupAssigment>();
        /// <summary>
        /// A default scheme exists from construction, so Scheme is non-null unless it is set to
        /// null explicitly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private COSEMScheme mScheme = new COSEMScheme();
        #endregion


    }

	/// <summary>
	/// Named bit-check list for a scheme. Each item marks one status bit and whether it may be
	/// edited.
	/// </summary>
	[Serializable()]
	public class COSEMSchemeCombineCheck
	{
		/// <summary>
		/// Starts as string.Empty, but an assigned null is returned as null.
		/// </summary>
		public string SchemeName { get { return mSchemeName; } set { mSchemeName = value; } }

		/// <summary>
		/// Each entry is written as a COSEMBitCheckItem element. Nothing here checks for duplicate
		/// BitNo values within one list.
		/// </summary>
		[XmlArrayItem(typeof(COSEMBitCheckItem))]
		public List<COSEMBitCheckItem> COSEMCombineCheck { get { return mCOSEMCombineCheck; } set { mCOSEMCombineCheck = value; } }

		#region field

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mSchemeName = string.Empty;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<COSEMBitCheckItem> mCOSEMCombineCheck = new List<COSEMBitCheckItem>();

		#endregion

	}

    /// <summary>
    /// One status bit entry. BitNo is not checked against any register width, so a value such as 40
    /// is stored as given.
    /// </summary>
    [Serializable()]

    public class COSEMBitCheckItem
    {
        #region field
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mBitNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mDescription;
        /// <summary>
        /// Defaults to false, so an item is not editable unless the XML sets EditEnabled to true.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mEditEnabled;

        #endregion

        #region property
        /// <summary>
        /// 序列号
        /// </summary>
        public byte BitNo { get { return mBitNo; } set { mBitNo = value; } }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get { return mDescription != null ? mDescription : ""; } set { mDescription = value; } }
        /// <summary>
        /// 是否可写
        /// </summary>
        public bool EditEnabled { get { return mEditEnabled; } set { mEditEnabled = value; } }

        #endregion
    }

	/// <summary>
	/// Scheme-wide scalers and table limits. The field initialisers are the defaults used when the
	/// XML omits an element.
	/// </summary>
	[Serializable()]
	public class COSEMSchemeCommon
	{
		#region public member

		/// <summary>
		/// Each scaler reads and writes its own backing field, with no shared state. A scaler of -2
		/// in the DLMS sense means a raw 12345 stands for 123.45, but nothing in this class applies
		/// it.
		/// </summary>
		public sbyte EnergyScaler { get { return mEnergyScaler; } set { mEnergyScaler = value; } }
		public sbyte DemandScaler { get { return mDemandScaler; } set { mDemandScaler = value; } }
		public sbyte PowerScaler { get { return mPowerScaler; } set { mPowerScaler = value; } }
		public sbyte InstantScaler { get { return mInstantScaler; } set { mInstantScaler = value; } }
		public sbyte MeasurementThresholdScaler { get { return mMeasurementThresholdScaler; } set { mMeasurementThresholdScaler = value; } }
		public sbyte TimeCounterScaler { get { return mTimeCounterScaler; } set { mTimeCounterScaler = value; } }
		public sbyte StepPriceScaler { get { return mStepPriceScaler; } set { mStepPriceScaler = value; } }
		public sbyte StepPowerScaler { get { return mStepPowerScaler; } set { mStepPowerScaler = value; } }

		/// <summary>
		/// These counts are limits recorded for other code to use. The setters do not enforce them,
		/// so zero or negative values are stored.
		/// </summary>
		public int MaxDayScheduleNumber { get { return mMaxDayScheduleNumber; } set { mMaxDayScheduleNumber = value; } }
		public int MaxDayTableNumber { get { return mMaxDayTableNumber; } set { mMaxDayTableNumber = value; } }
		public int MaxWeekTableNumber { get { return mMaxWeekTableNumber; } set { mMaxWeekTableNumber = value; } }
		public int MaxSeasonTableNumber { get { return mMaxSeasonTableNumber; } set { mMaxSeasonTableNumber = value; } }
		public int MaxSpecialDaysNumber { get { return mMaxSpecialDaysNumber; } set { mMaxSpecialDaysNumber = value; } }
		/// <summary>
		/// Defaults to 8. No check ties it to the length of any meter number string.
		/// </summary>
		public int MeterNoLength { get { return mMeterNoLength; } set { mMeterNoLength = value; } }
		/// <summary>
		/// Defaults to 4 tariffs and is stored as given.
		/// </summary>
		public int TariffNumber { get { return mTariffNumber; } set { mTariffNumber = value; } }
		#endregion

		#region private member
		/// <summary>
		/// The scaler defaults differ between fields, for example -3 for power and demand, -2 for
		/// energy and instantaneous values, and -4 for thresholds.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mPowerScaler = -3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mInstantScaler = -2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mMeasurementThresholdScaler = -4;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mEnergyScaler = -2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mDemandScaler = -3;
		/// <summary>
		/// The only scaler left at the default of 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mTimeCounterScaler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mStepPriceScaler = -3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte mStepPowerScaler = -2;

		/// <summary>
		/// The table defaults are 12 day schedules, 8 day tables, 12 week tables and 12 season
		/// tables.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mMaxDayScheduleNumber = 12;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mMaxDayTableNumber = 8;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mMaxWeekTableNumber = 12;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mMaxSeasonTableNumber = 12;
		/// <summary>
		/// Up to 50 special days by default.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mMaxSpecialDaysNumber = 50;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mMeterNoLength = 8;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int mTariffNumber = 4;
		#endregion
	}
	#endregion
}
