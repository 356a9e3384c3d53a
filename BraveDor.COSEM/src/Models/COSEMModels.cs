/*
 * Models several COSEM interface classes as subclasses of COSEMBase: special days table, script
 * table, profile, IEC local port setup, image transfer, SAP assignment and token gateway. Each
 * attribute is a property tagged with its attribute index. Many setters take either a decoded
 * reply value (object arrays, StructType, EnumType, BitString, OctetString) and convert it into a
 * typed list or struct, or an already typed value. Actions build a COSEMMethodDescriptor from the
 * class id, LogicalName and method index, then pass an encoded parameter to the inherited
 * ActionAttribute. Parameters for Execute, the image transfer actions and Enter are stored through
 * write-only properties, so those must be set before the action is invoked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using BraveDor.Common;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Attributes;
using static BraveDor.Protocol.DLMS.APDU;
using System.Xml.Serialization;

namespace BraveDor.COSEM.Models
{
	/// <summary>
	/// Class id 11. Holds the table as a list of SpecDayEntry values, filled from a decoded reply
	/// or assigned directly as a typed list.
	/// </summary>
	[COSEMClass(ClassID = 11, Version = 0, Description = "Special days table")]
	public class COSEMSpecialDaysTable : COSEMBase
	{
		#region SpecialDayTable Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<SpecDayEntry> mEntriesList = new List<SpecDayEntry>();

		/// <summary>
		/// The getter returns the backing list itself, so a caller that changes the returned list
		/// changes this object's entries.
		/// </summary>
		[COSEMProperty(attributeIndex: 2, name: "Entries")]
		public object Entries
		{
			get { return mEntriesList; }
			set
			{
				// A null value is ignored and the current entries stay as they are.
				if (value == null)
					return;
				// A decoded reply, like a typed list, replaces the existing entries.
				if (value.GetType().Name == "Object[]")
				{
					object[] tmp = ((object[])value);
					// A new list is built rather than clearing the old one, so a list handed out
					// earlier by the getter keeps the previous entries.
					mEntriesList = new List<SpecDayEntry>();
					for (int i = 0; i < tmp.Length; i++)
					{
                        // An element may be structure-wrapped or a bare object array. Any other
                        // element type throws InvalidCastException here, after the list has
                        // already been replaced.
                        object[] entry = tmp[i] is StructType ? (object[])(tmp[i] as StructType).Value : (object[])tmp[i];
						// Elements that do not have exactly three members are skipped without
						// error, so the result may hold fewer entries than the reply.
						if (entry.Length == 3)
						{
							SpecDayEntry ent;
							// Convert.ToUInt16 accepts any convertible numeric type but throws
							// OverflowException outside 0 to 65535.
							ent.index = Convert.ToUInt16(entry[0]);
							// The date is kept in whatever text form the decoded element's
							// ToString produces.
							ent.specialday_date = entry[1].ToString();
							// This is an unboxing cast, so the element must be a boxed byte. A
							// boxed int holding 3, for example, throws InvalidCastException.
							ent.day_id = (byte)entry[2];
							mEntriesList.Add(ent);
						}
					}
					return;
				}
				else if (value.GetType().Name == typeof(List<SpecDayEntry>).Name)
					mEntriesList = value as List<SpecDayEntry>;
			}
		}
		#endregion SpecialDayTable Properties

		public COSEMSpecialDaysTable()
		{
		}
	}

	/// <summary>
	/// Class id 9. Keeps a typed list of scripts and invokes Execute with the identifier set
	/// through ScriptIdentifier.
	/// </summary>
	[COSEMClass(ClassID = 9, Version = 0, Description = "Script table")]
	public class COSEMScriptTable : COSEMBase
	{
		#region ScriptTable Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<Script> mScriptList = new List<Script>();

		/// <summary>
		/// Starts at 1, so Execute sends identifier 1 unless ScriptIdentifier was set first.
		/// </summary>
		private UInt16 mScriptIdentifier = 1;

		[COSEMProperty(attributeIndex: 2, name: "Scripts")]
		public object Scripts
		{
			get { return mScriptList; }
			set
			{
				// A null value throws at GetType. A decoded object array leaves the list
				// unchanged, so only a typed list replaces it.
				if (value.GetType().Name == "Object[]")
				{
					//RESERVED
				}
				else if (value.GetType().Name == typeof(List<Script>).Name)
					mScriptList = value as List<Script>;
			}
		}

		/// <summary>
		/// Write-only. The value is read only by Execute.
		/// </summary>
		public UInt16 ScriptIdentifier
		{
			set { mScriptIdentifier = value; }
		}
		#endregion ScriptTable Properties

		#region ScriptTable Methods

		/// <summary>
		/// When invoked, this method sets the Execute_script method of the script related to the Script_identifier.
		/// </summary>
		[COSEMMethod(methodIndex: 1, name: "Execute")]
		public bool Execute()
		{
			// Method 1 of class 9 on this object's logical name.
			COSEMMethodDescriptor meth = new COSEMMethodDescriptor(9, LogicalName, 1);
			// The identifier goes through the UInt16 overload of APDU.GetBytes before being sent
			// as the action parameter.
			byte[] data = APDU.GetBytes(mScriptIdentifier);
			return ActionAttribute(meth, data);
		}
		#endregion ScriptTable Methods
	} // class COSEMScriptTable END

	/// <summary>
	/// A class which instantiates Profile instances and defines their properties and methods.
	/// </summary>
	[COSEMClass(ClassID = 7, Version = 0, Description = "Profile")]
	public class COSEMProfile : BraveDor.COSEM.COSEMBase, BraveDor.COSEM.ICOSEMProfile
	{
		#region Profile Properties
		/// <summary>
		/// Attribute 4, stored as received with no conversion.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private UInt32 mCapturePeriod;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Byte mSortMethod;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CaptureObjectDefinition mSortObject;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private UInt32 mEntriesInUse;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private UInt32 mProfileEntries;
		/// <summary>
		/// Readonly, so the Buffer setter clears and refills this same list. A reference obtained
		/// from the getter sees the new rows after each successful set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly List<DataBag> mBuffer = new List<DataBag>();
		/// <summary>
		/// Replaced by a new list on each decoded read, unlike the buffer, so earlier references
		/// keep the old capture objects.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<CaptureObjectDefinition> mCaptureObjects = new List<CaptureObjectDefinition>();

		/// <summary>
		/// One buffer row. DataValue holds that row's decoded values in the order they were
		/// received, with no type conversion.
		/// </summary>
		public struct DataBag
		{
			public List<object> DataValue;
		}

		[COSEMProperty(attributeIndex: 7, name: "Entries in use")]
		public UInt32 Entries_in_use 
		{
			get { return mEntriesInUse; }
			set { mEntriesInUse = value; }
		}

		/// <summary>
		/// Attribute 2. The getter returns the live List of DataBag rows.
		/// </summary>
		[COSEMProperty(attributeIndex: 2, name: "Buffer")]
		public Object Buffer 
		{
			get { return mBuffer; }
			set 
			{
				if (value == null)
					return;
				// The outer value must be an object array or a StructType. Anything else,
				// including the List returned by the getter, is ignored and the buffer is left
				// untouched.
				if (value.GetType().Name != "Object[]" && !(value is StructType))
					return;
                object[] valueEntries = value is StructType ? (object[])(value as StructType).Value : (object[])value;
				// Clearing happens only after the outer type check passes, so a rejected value
				// never empties the buffer.
				mBuffer.Clear();
				for (int i = 0; i < valueEntries.Length; i++)
				{
					// Rows that are neither arrays nor structures are skipped. A null row throws
					// at GetType after the buffer has been cleared.
					if (valueEntries[i].GetType().Name == "Object[]" || valueEntries[i] is StructType)
					{
						// For example, a reply of two rows, each holding a time and 5u, gives two
						// DataBags with two values each.
						object[] ent = valueEntries[i] is StructType ? (object[])(valueEntries[i] as StructType).Value : (object[])valueEntries[i];
						DataBag databagElement = new DataBag();
						databagElement.DataValue = new List<object>();
						// Values are copied one by one into a fresh list, so the DataBag does not
						// share the decoded row array.
						for (int j = 0; j < ent.Length; j++)
						{
							object data = ent[j];
							databagElement.DataValue.Add(data);
						}
						mBuffer.Add(databagElement);
					}
				}
			}
		}

		/// <summary>
		/// Attribute 3. Accepts a bare decoded object array or a typed list. A StructType outer
		/// value is not handled here, unlike in Buffer.
		/// </summary>
		[COSEMProperty(attributeIndex: 3, name: "Capture objects")]
		public object Capture_objects
		{
			get { return mCaptureObjects; }
			set
			{
				if (value == null)
					return;
				if (value.GetType().Name == "Object[]")
				{
					// Like the buffer, capture objects are replaced by each read.
					object[] h = (object[])value;
					mCaptureObjects = new List<CaptureObjectDefinition>();
					for (int i = 0; i < h.Length; i++)
					{
						// Each element may be structure-wrapped or a bare array. Other element
						// types throw InvalidCastException.
						object[] temp = h[i] is BraveDor.Protocol.DLMS.StructType ? (object[])((BraveDor.Protocol.DLMS.StructType)h[i]).Value : (object[])h[i];
						// Only four-member definitions are kept. Others are dropped without error.
						if (temp.Length == 4)
						{
							CaptureObjectDefinition cap;
							// These are unboxing casts, so the members must be boxed as UInt16,
							// SByte and UInt16. A boxed byte for the attribute index, for example,
							// throws InvalidCastException.
							cap.class_id = (UInt16)temp[0];
							// The logical name is stored as the ToString form of the decoded
							// element.
							cap.logical_name = temp[1].ToString();
							cap.attribute_index = (SByte)temp[2];
							cap.data_index = (UInt16)temp[3];
							mCaptureObjects.Add(cap);
						}
					}
					return;
				}
				else if (value.GetType().Name == typeof(List<CaptureObjectDefinition>).Name)
					mCaptureObjects = value as List<CaptureObjectDefinition>;
			}
		}

		[COSEMProperty(attributeIndex: 4, name: "Capture period")]
		public UInt32 Capture_period
		{
			get { return mCapturePeriod; }
			set { mCapturePeriod = value; }
		}

		/// <summary>
		/// Attribute 5, stored as the raw byte with no check of its range.
		/// </summary>
		[COSEMProperty(attributeIndex: 5, name: "Sort method")]
		public Byte Sort_method
		{
			get { return mSortMethod; }
			set { mSortMethod = value; }
		}

		/// <summary>
		/// CaptureObjectDefinition is a struct, so the getter returns a boxed copy. Changing that
		/// copy does not change the stored sort object.
		/// </summary>
		[COSEMProperty(attributeIndex: 6, name: "Sort Object")]
		public Object Sort_Object
		{
			get { return mSortObject; }
			set
			{
				if (value == null)
					return;
				// Only a bare four-member object array or a typed CaptureObjectDefinition is
				// taken. Other values leave the sort object unchanged.
				if (value.GetType().Name == "Object[]")
				{
					object[] temp = (object[])value;
					if (temp.Length == 4)
					{
						// Fields are written in place one at a time. If a later cast throws, the
						// members already written keep their new values.
						mSortObject.class_id = (UInt16)temp[0];
						mSortObject.logical_name = temp[1].ToString();
						mSortObject.attribute_index = (SByte)temp[2];
						mSortObject.data_index = (UInt16)temp[3];
                        return;
					}
				}
                else if (value.GetType().Name == typeof(CaptureObjectDefinition).Name)
                    mSortObject = (CaptureObjectDefinition)value;
			}
		}

		/// <summary>
		/// Attribute 8, stored as received.
		/// </summary>
		[COSEMProperty(attributeIndex: 8, name: "Profile entries")]
		public UInt32 Profile_entries 
		{
			get { return mProfileEntries; }
			set { mProfileEntries = value; }
		}
		#endregion Profile Properties

		#region Profile Methods
		/// <summary>
		/// When invoked, this method resets the profile buffer. This is equivalent to setting the Profile_entries attribute to 0.
		/// </summary>
		[COSEMMethod(methodIndex: 1, name: "Reset")]
		public bool Reset()
		{
			// Method 1 of class 7. The parameter is the sbyte 0.
			COSEMMethodDescriptor meth = new COSEMMethodDescriptor(7, LogicalName, 1);
			// This passes the value itself to an ActionAttribute overload, whereas the other
			// actions in this file encode their parameter to bytes first.
			return ActionAttribute(meth, (sbyte)0);
		}
		#endregion Profile Methods

		public COSEMProfile()
		{
		}
	} // class COSEMProfile END

	/// <summary>
	/// Class id 19. Enumerated attributes are held as local enums, and the port parameters are held
	/// as plain strings.
	/// </summary>
	[COSEMClass(ClassID = 19, Version = 0, Description = "IEC local port setup")]
	public class COSEMLocalPortSetup : COSEMBase
	{
		#region LocalPortSetup Properties
		/// <summary>
		/// Values follow declaration order from 0, so a decoded enum value of 1 maps to
		/// Protocol_according_to_DLMS_UA.
		/// </summary>
		public enum Mode
		{
			Protocol_according_to_IEC_62056_21,
			Protocol_according_to_DLMS_UA,
			Protocol_not_specified
		}

		/// <summary>
		/// Byte-backed and numbered from 0 in declaration order. A decoded value of 5, for example,
		/// maps to BAUD_9600.
		/// </summary>
		public enum Baud : byte
		{
			BAUD_300, BAUD_600, BAUD_1200, BAUD_2400, BAUD_4800, BAUD_9600, BAUD_19200, BAUD_38400, BAUD_57600, BAUD_115200
		}

		/// <summary>
		/// Response_20ms is 0 and Response_200ms is 1.
		/// </summary>
		public enum ResponseTime
		{
			Response_20ms, Response_200ms
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Mode mDefaultMode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Baud mDefaultBaud;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Baud mPropBaud;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ResponseTime mResponseTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mDeviceAddr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mPassP1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mPassP2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mPassW5;

		/// <summary>
		/// The getter returns the enum boxed as object.
		/// </summary>
		[COSEMProperty(attributeIndex: 2, name: "Default mode")]
		public object Default_Mode
		{
			get { return mDefaultMode; }
			set
			{
				// A decoded EnumType is cast to Mode by its value, and a Mode is taken as is. Any
				// other value, including null, keeps the previous mode.
				if (value is EnumType)
					mDefaultMode = (Mode)((EnumType)value).Value;
				else if (value is Mode)
					mDefaultMode = (Mode)value;
			}
		}

		[COSEMProperty(attributeIndex: 3, name: "Default baud rate")]
		public object Default_Baud
		{
			get { return mDefaultBaud; }
			set
			{
				// Same conversion as Default_Mode, but into the Baud enum.
				if (value is EnumType)
					mDefaultBaud = (Baud)((EnumType)value).Value;
				else if (value is Baud)
					mDefaultBaud = (Baud)value;
			}
		}

		/// <summary>
		/// Kept in its own field, separate from the default baud rate, even though both use the
		/// same enum.
		/// </summary>
		[COSEMProperty(attributeIndex: 4, name: "Proposed baud rate")]
		public object Prop_Baud
		{
			get { return mPropBaud; }
			set
			{
				// Values of any other type leave the proposed rate unchanged.
				if (value is EnumType)
					mPropBaud = (Baud)((EnumType)value).Value;
				else if (value is Baud)
					mPropBaud = (Baud)value;
			}
		}

		[COSEMProperty(attributeIndex: 5, name: "Response time")]
		public object Response_Time
		{
			get { return mResponseTime; }
			set
			{
				// Decoded enum values map to ResponseTime by number, so 0 means 20 ms and 1 means
				// 200 ms.
				if (value is EnumType)
					mResponseTime = (ResponseTime)((EnumType)value).Value;
				else if (value is ResponseTime)
					mResponseTime = (ResponseTime)value;
			}
		}

		/// <summary>
		/// Stored as given. This setter takes only a string, so a decoded OctetString must be
		/// converted by the caller.
		/// </summary>
		[COSEMProperty(attributeIndex: 6, name: "Device address")]
		public string Device_addr
		{
			get { return mDeviceAddr; }
			set { mDeviceAddr = value; }
		}

		/// <summary>
		/// The password attributes from here on are held as plain strings and assigned without any
		/// conversion.
		/// </summary>
		[COSEMProperty(attributeIndex: 7, name: "Pass P1")]
		public string Pass_P1
		{
			get { return mPassP1; }
			set { mPassP1 = value; }
		}

		[COSEMProperty(attributeIndex: 8, name: "Pass P2")]
		public string Pass_P2
		{
			get { return mPassP2; }
			set { mPassP2 = value; }
		}

		[COSEMProperty(attributeIndex: 9, name: "Pass W5")]
		public string Pass_W5
		{
			get { return mPassW5; }
			set { mPassW5 = value; }
		}
		#endregion LocalPortSetup Properties

		public COSEMLocalPortSetup()
		{
		}
	}


	/// <summary>
	/// A class which instantiates ImageTransfer instances and defines their properties and methods.
	/// </summary>
	[COSEMClass(ClassID = 18, Version = 0, Description = "Image transfer")]
	public class COSEMImageTransfer : BraveDor.COSEM.COSEMBase
	{
		#region ImageTransfer Properties
		/// <summary>
		/// Updated either by the ImageBlockSize setter or by GetBlockSize after a read.
		/// </summary>
		private UInt32 image_block_size;
		/// <summary>
		/// Holds the BitStringValue text of the decoded bit string, not the BitString object.
		/// </summary>
		private string image_transferred_blocks_status;
		private UInt32 image_first_not_transferred_block_number;
		private bool image_transfer_enabled;
		private ImageTransferStatus image_transfer_status;
		/// <summary>
		/// Shared by ImageToActivateInfoList and ImageToActivateInfo, so both properties expose the
		/// same list until the typed setter replaces it.
		/// </summary>
		private IList<ImageToActivateInfo> activate_info_list = new List<ImageToActivateInfo>();

		[COSEMProperty(attributeIndex: 2, name: "Image block size")]
		public UInt32 ImageBlockSize
		{
			get { return image_block_size; }
			set { image_block_size = value; }
		}

		/// <summary>
		/// Only a BitString value is taken. Other values, including null, leave the stored status
		/// unchanged.
		/// </summary>
		[COSEMProperty(attributeIndex: 3, name: "Image transferred blocks status")]
		public object TransferredBlocksStatus
		{
			get { return image_transferred_blocks_status; }
			set 
			{
				if (value == null)
					return;
				if (value is BitString)
					image_transferred_blocks_status = (value as BitString).BitStringValue;
			}
		}

		[COSEMProperty(attributeIndex: 4, name: "Image first not transferred block number")]
		public UInt32 FirstNotTransferredBlockNumber
		{
			get { return image_first_not_transferred_block_number; }
			set { image_first_not_transferred_block_number = value; }
		}

		[COSEMProperty(attributeIndex: 5, name: "Image transfer enabled")]
		public bool ImageTransferEnabled
		{
			get { return image_transfer_enabled; }
			set { image_transfer_enabled = value; }
		}

		[COSEMProperty(attributeIndex: 6, name: "Image transfer status")]
		public object TransferStatus
		{
			// Returns the enum boxed. The setter also accepts a decoded EnumType.
			get { return image_transfer_status; }
			set
			{
				if (value is EnumType)
					image_transfer_status = (ImageTransferStatus)((EnumType)value).Value;
				else if (value is ImageTransferStatus)
					image_transfer_status = (ImageTransferStatus)value;
			}
		}

        [COSEMProperty(attributeIndex: 7, name: "Image to activate info")]
        public object ImageToActivateInfoList
        {
            get { return activate_info_list; }
            set
            {
                // Expects an object array whose entries are each a StructType of at least three
                // members. A null value throws when the foreach starts.
                object[] objectValue = (object[])value;
                // The list is cleared first, so a cast failure on a later entry leaves only the
                // entries added before it.
                activate_info_list.Clear();
                foreach (object v in objectValue)
                {
                    ImageToActivateInfo itoa = new ImageToActivateInfo();
                    object[] certEntry = ((StructType)v).Value;
                    // Unboxing cast, so the size must be boxed as UInt32.
                    itoa.image_size = (UInt32)certEntry[0];
                    // Convert.ToString turns a null member into an empty string instead of
                    // throwing.
                    itoa.image_identification = Convert.ToString(certEntry[1]);
                    itoa.image_signature = Convert.ToString(certEntry[2]);
                    activate_info_list.Add(itoa);
                }
            }
        }

        /// <summary>
        /// Typed view of the same list. Assigning it replaces the list that ImageToActivateInfoList
        /// also returns.
        /// </summary>
        public IList<ImageToActivateInfo> ImageToActivateInfo
        {
            get { return activate_info_list; }
            set { activate_info_list = value; }
        }

        /// <summary>
        /// Write-only through TransferInitiateValue, and read only by ImageTransferInitiate.
        /// </summary>
        private TransferInitiate mTransferInitiate;
        public TransferInitiate TransferInitiateValue
        {
            set { mTransferInitiate = value; }
        }

        /// <summary>
        /// Set through BlockTransferValue, once per block, before each call to ImageBlockTransfer.
        /// </summary>
        private BlockTransfer mBlockTransfer;
        public BlockTransfer BlockTransferValue
        {
            set { mBlockTransfer = value; }
        }
        #endregion ImageTransfer Properties

        #region ImageTransfer Methods

        /// <summary>
        /// This method is invoked to initiate the transfer of the image. When this method is invoked, the server checks if transfer is enabled, 
        /// if yes the server allocates resources for the transfer. It is the task of the client to ensure that the server has allocated sufficient 
        /// resources for the transfer.
        /// The method checks, if the image to transfer (upgrade image) is identical to the currently active image (image where upgrade code is 
        /// currently running). If yes, the image will not be transferred (server responds with the appropriate error message). The image to transfer 
        /// is identical to the currently active image if all three attributes of the attribute "Image_to_activate_info" are the same, independently 
        /// of the size and hash awaiting activation.
        /// </summary>
        [COSEMMethod(methodIndex: 1, name: "Image transfer initiate")]
        public bool ImageTransferInitiate()
        {
            // mTransferInitiate starts empty and must be set through TransferInitiateValue before
            // this call.
            byte[] data = APDU.GetBytes(mTransferInitiate);
            // Method 1 of class 18. The parameter is encoded before the descriptor is built.
            COSEMMethodDescriptor meth = new COSEMMethodDescriptor(18, LogicalName, 1);
            return ActionAttribute(meth, data);
        }

        /// <summary>
        /// This method is invoked to set one block of the image to upgrade.
        /// </summary>
        [COSEMMethod(methodIndex: 2, name: "Image block transfer")]
        public bool ImageBlockTransfer()
        {
            // Encodes whatever block was last stored through BlockTransferValue.
            byte[] data = APDU.GetBytes(mBlockTransfer);
            COSEMMethodDescriptor meth = new COSEMMethodDescriptor(18, LogicalName, 2);
            return ActionAttribute(meth, data);
        }

        /// <summary>
        /// This method is invoked to verify the integrity of the received image, i.e. checks if the image is complete and all own integrity checks 
        /// are appropriate (image hash, CRC etc). Calling this method may take an undetermined amount of time.
        /// </summary>
        /// <param name="pReason">Failure reason if reason other than success is returned.</param>
        [COSEMMethod(methodIndex: 3, name: "Image verify")]
        public bool ImageVerify(ref ActionResult pReason)
        {
            // Verify takes the sbyte 0 as its parameter. The ref overload of ActionAttribute fills
            // pReason.
            byte[] data = APDU.GetBytes((sbyte)0);
            COSEMMethodDescriptor meth = new COSEMMethodDescriptor(18, LogicalName, 3);
            return ActionAttribute(meth, data, ref pReason);
        }

        /// <summary>
        /// This method is invoked to activate the transferred and verified image. Calling this method may take an undetermined amount of time.
        /// </summary>
        /// <param name="pReason">Failure reason if reason other than success is returned.</param>
        [COSEMMethod(methodIndex: 4, name: "Image activate")]
        public bool ImageActivate(ref ActionResult pReason)
        {
            // Method 4 follows the same pattern as verify, with parameter 0 and a result reason
            // returned through pReason.
            byte[] data = APDU.GetBytes((sbyte)0);
            COSEMMethodDescriptor meth = new COSEMMethodDescriptor(18, LogicalName, 4);
            return ActionAttribute(meth, data, ref pReason);
        }
        #endregion ImageTransfer Methods

        #region ImageTransfer Profile dependent methods
        /// <summary>
        /// Get transfer enabled of the current corresponding object.
        /// </summary>
        /// <returns>True if this transfer enabled for current corresponding object.</returns>
        public bool GetTransferEnabled()
        {
            // Reads attribute 5 from the device instead of using the cached field.
            COSEMAttributeDescriptor attDesc = new COSEMAttributeDescriptor(18, LogicalName, 5);
            object value = GetAttribute(attDesc, String.Empty);
            // The cache is updated only when a bool comes back. A failed or mistyped read also
            // returns false, so false does not by itself mean transfer is disabled.
            if (value != null && value is bool)
            {
                image_transfer_enabled = (bool)value;
                return (bool)value;
            }
            return false;
        }

        /// <summary>
        /// Get block size of the current corresponding object.
        /// </summary>
        public void GetBlockSize()
        {
            // Reads attribute 2. If the reply is not a UInt32, the cached block size is kept.
            COSEMAttributeDescriptor attDesc = new COSEMAttributeDescriptor(18, LogicalName, 2);
            object value = GetAttribute(attDesc, String.Empty);
            if (value != null && value is UInt32)
            {
                image_block_size = (UInt32)value;
            }
        }

        /// <summary>
        /// Get transfer status of the current corresponding object.
        /// </summary>
        public void GetTransferStatus()
        {
            // Reads attribute 6. Only an EnumType reply updates the status, whereas the
            // TransferStatus setter also accepts the enum itself.
            COSEMAttributeDescriptor attDesc = new COSEMAttributeDescriptor(18, LogicalName, 6);
            object value = GetAttribute(attDesc, String.Empty);
            if (value != null && value is EnumType)
            {
                image_transfer_status = (ImageTransferStatus)((EnumType)value).Value;
            }
        }

        /// <summary>
        /// Get transferred block status of the current corresponding object.
        /// </summary>
        public void GetTransferredBlocksStatus()
        {
            // Reads attribute 3 and stores the text of the returned bit string.
            COSEMAttributeDescriptor attDesc = new COSEMAttributeDescriptor(18, LogicalName, 3);
            object value = GetAttribute(attDesc, String.Empty);
            if (value != null && value is BitString)
            {
                image_transferred_blocks_status = ((BitString)value).BitStringValue;
            }
        }

        /// <summary>
        /// Get first not transferred  block of the current corresponding object.
        /// </summary>
        public void GetFirstNotTransferredBlockNumber()
        {
            // Reads attribute 4. Other reply types leave the cached number unchanged.
            COSEMAttributeDescriptor attDesc = new COSEMAttributeDescriptor(18, LogicalName, 4);
            object value = GetAttribute(attDesc, String.Empty);
            if (value != null && value is UInt32)
            {
                image_first_not_transferred_block_number = (UInt32)value;
            }
        }

        /// <summary>
        /// Get the image to be activated details.
        /// </summary>
        public void GetActivateInfo()
        {
            // Reads attribute 7 and rebuilds the shared activation info list.
            COSEMAttributeDescriptor attDesc = new COSEMAttributeDescriptor(18, LogicalName, 7);
            object value = GetAttribute(attDesc, String.Empty);
            if (value != null)
            {
                // Clearing happens for any non-null reply, so a reply that is not an object array
                // leaves the list empty.
                activate_info_list.Clear();
                if (value.GetType() == typeof(object[]))
                {
                    foreach (object v in (object[])value)
                    {
                        ImageToActivateInfo itoa = new ImageToActivateInfo();
                        // Each entry must be a StructType. Any other entry throws
                        // InvalidCastException after the list has been cleared.
                        object[] certEntry = ((StructType)v).Value;
                        // Unlike the ImageToActivateInfoList setter, this skips entries that do
                        // not have exactly three members.
                        if (certEntry.Length == 3)
                        {
                            itoa.image_size = (UInt32)certEntry[0];
                            // ToString is used here, so a null member throws, whereas the setter's
                            // Convert.ToString gives an empty string.
                            itoa.image_identification = certEntry[1].ToString();
                            itoa.image_signature = certEntry[2].ToString();
                            activate_info_list.Add(itoa);
                        }
                    }
                }
            }
        }
        #endregion ImageTransfer Profile dependent methods
	} // class COSEMImageTransfer END

	/// <summary>
	/// Class id 17. Keeps the SAP assignment list as AsslistElement values decoded from a reply.
	/// </summary>
	[COSEMClass(ClassID = 17, Version = 0, Description = "SAP assignment")]
	public class COSEMSAPAssignment : COSEMBase
	{
		#region SAPAssignment Properties
		/// <summary>
		/// Readonly, so each decoded reply clears and refills this same list.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly List<AsslistElement> mSapAssignmentList = new List<AsslistElement>();

		[COSEMProperty(attributeIndex: 2, name: "SAP assignment list")]
		public object SAP_assignment_list
		{
			get { return mSapAssignmentList; }
			set
			{
				// Only a plain object array is decoded. Its entries replace the list, and a null
				// value throws at GetType.
				if (value.GetType() == typeof(object[]))
				{
					object[] h = (object[])value;
					mSapAssignmentList.Clear();
					for (int i = 0; i < h.Length; i++)
					{
						// Each entry may be a bare array or structure-wrapped, as in the other
						// list setters. Other entries are skipped.
						if (h[i].GetType().IsArray || h[i] is StructType)
						{
							object[] temp = h[i] is StructType ? (object[])(h[i] as StructType).Value : (object[])h[i];
							if (temp.Length == 2)
							{
								AsslistElement sap;
								// Unboxing cast, so the SAP must be boxed as UInt16.
								sap.sap = (UInt16)temp[0];
								// The second member's text is passed to Common.Helper.HexToBytes,
								// and the resulting bytes are read as ASCII to form the device
								// name.
								byte[] swaptemp = Common.Helper.HexToBytes(temp[1].ToString());
								sap.logical_device_name = Encoding.ASCII.GetString(swaptemp);
								mSapAssignmentList.Add(sap);
							}
						}
					}
				}
			}
		}
		#endregion SAPAssignment Properties
	}

    /// <summary>
    /// A class which instantiates TokenGateway instances and defines their properties and methods.
    /// </summary>
    [COSEMClass(ClassID = 115, Version = 0, Description = "Token gateway")]
    public class COSEMTokenGateway : BraveDor.COSEM.COSEMBase
    {
        #region TokenGateway Properties
        /// <summary>
        /// Holds the token last read from the device. This is separate from mEntryToken, which
        /// Enter sends.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mToken;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BraveDor.Common.DLMSDateTime mTokenTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<OctetString> mTokenDescription = new List<OctetString>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TokenDeliveryRoute mTokenDeliveryMethod;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TokenStatus mTokenStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mEntryToken;

        /// <summary>
        /// Accepts a string or an OctetString, whose Value is stored. Other types leave the token
        /// unchanged.
        /// </summary>
        [COSEMProperty(attributeIndex: 2, name: "token")]
        public object Token
        {
            get { return mToken; }
            set
            {
                if (value is string)
                {
                    mToken = value.ToString();
                }
                else if (value is OctetString)
                {
                    mToken = (value as OctetString).Value;
                }
            }
        }

        /// <summary>
        /// A null value, or one that is not a DLMSDateTime, keeps the current token time.
        /// </summary>
        [COSEMProperty(attributeIndex: 3, name: "token time")]
        public object Token_time
        {
            get { return mTokenTime; }
            set
            {
                if (value == null)
                    return;
                else if (value is DLMSDateTime)
                    mTokenTime = value as DLMSDateTime;
            }
        }

        /// <summary>
        /// Attribute 4. A decoded array refills the existing list in place, while a typed List
        /// replaces it.
        /// </summary>
        [COSEMProperty(attributeIndex: 4, name: "token description")]
        public object Token_description
        {
            get { return mTokenDescription; }
            set
            {
                if (value == null)
                    return;
                if (value.GetType().Name == "Object[]")
                {
                    mTokenDescription.Clear();
                    object[] tmp = ((object[])value);
                    // Elements that are not OctetString are dropped, so the list can be shorter
                    // than the reply.
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        if (tmp[i] is OctetString)
                            mTokenDescription.Add(tmp[i] as OctetString);
                    }
                }
                else if (value is List<OctetString>)
                    mTokenDescription = value as List<OctetString>;
            }
        }

        /// <summary>
        /// Accepts the enum itself or a decoded EnumType. Anything else keeps the current delivery
        /// method.
        /// </summary>
        [COSEMProperty(attributeIndex: 5, name: "token delivery method")]
        public object Token_delivery_method
        {
            get { return mTokenDeliveryMethod; }
            set
            {
                if (value == null)
                    return;
                else if (value is TokenDeliveryRoute)
                    mTokenDeliveryMethod = (TokenDeliveryRoute)value;
                else if (value is EnumType)
                    mTokenDeliveryMethod = (TokenDeliveryRoute)(value as EnumType).Value;
            }
        }

        /// <summary>
        /// Accepts a typed TokenStatus or a two-member StructType. A structure of any other length
        /// is ignored.
        /// </summary>
        [COSEMProperty(attributeIndex: 6, name: "token status")]
        public object Token_status
        {
            get { return mTokenStatus; }
            set
            {
                if (value == null)
                    return;
                else if (value is TokenStatus)
                    mTokenStatus = (TokenStatus)value;
                else if (value is StructType)
                {
                    object[] temp = (value as StructType).Value;
                    if (temp.Length==2)
                    {
                        // The first member must be an EnumType. Otherwise the as cast yields null
                        // and reading Value throws NullReferenceException.
                        mTokenStatus.status_code = (StatusCode)(temp[0] as EnumType).Value;
                        // If the second member is not a BitString, data_value becomes null.
                        mTokenStatus.data_value = temp[1] as BitString;

                    }
                }
            }
        }

        /// <summary>
        /// The token value that Enter sends. It must be set before calling Enter.
        /// </summary>
        public string EntryToken
        {
            get { return mEntryToken; }
            set { mEntryToken = value; }
        }

        #endregion TokenGateway Properties

        #region TokenGateway Methods

        /// <summary>
        /// When invoked, this method enters the token value to the token gateway.
        /// </summary>
        [COSEMMethod(methodIndex: 1, name: "enter")]
        public bool Enter()
        {
            // Method 1 of class 115.
            COSEMMethodDescriptor meth = new COSEMMethodDescriptor(115, LogicalName, 1);
            // The token string goes through the string overload of APDU.GetBytes before being sent
            // as the action parameter.
            byte[] data = BraveDor.Protocol.DLMS.APDU.GetBytes(mEntryToken);
            return ActionAttribute(meth, data);
        }
        #endregion TokenGateway Methods

        public COSEMTokenGateway()
        {
        }
    } // class COSEMTokenGateway END
}
