/*
 * Acts as the shared base for COSEM interface classes and as the entry point that opens an
 * association, reads, writes and invokes methods on a meter through the physical layer object held
 * in mPLBase. The constructor maps every class ID found on a COSEMClassAttribute in this assembly
 * to its type, and the object-level Get, Set and Action calls use that map to create a fresh
 * instance, hand it this object's layer, logical name and access selection list, and then call its
 * GetAttributes, SetAttributes or ActionAttributes by reflection. Those walk the marked properties
 * or methods, filter them by the element's access rights and send one request per item through
 * GetAttribute, SetAttribute or ActionAttribute, which retry up to the configured count and turn
 * failure codes into text. Errors go to Log.Output and to the MessageReceived event, which child
 * objects and the layer forward into. The port settings must be set before COSEMOpen, and the
 * services expect the association to be opened first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol;
using BraveDor.Protocol.DLMS;
using static BraveDor.Protocol.DLMS.APDU;
using static BraveDor.Protocol.DLMS.APDU.GetRequest;
using CustomMessage = BraveDor.Common.Helper.CustomMessage;

namespace BraveDor.COSEM
{
    /// <summary>
    /// Interface Class
    /// </summary>
    [COSEMClass(ClassID = 0, Version = 0)]
    public partial class COSEMBase : ICOSEM
    {
        #region Variable

        /// <summary>
        /// Invoke ID and priority
        /// </summary>
        private static InvokeIdAndPriority msInvokeIdPriority;

        /// <summary>
        /// Identifies whether the application association is opened.
        /// </summary>
        private Boolean mIsOpen;

        /// <summary>
        /// COSEM Class dictionary
        /// </summary>
        private readonly Dictionary<UInt16, Type> mrCOSEMClassDictionary = new Dictionary<UInt16, Type>();

        /// <summary>
        /// Application Association.
        /// </summary>
        private PLBase mPLBase = new AL();

        /// <summary>
        /// Identifies the object instance.
        /// </summary>
        private String mLogicalName = String.Empty;

        /// <summary>
        ///Access Selection Value
        /// </summary>
        private List<byte> mAccessSelectionValue = new List<byte>();

        #endregion

        /// <summary>
        /// Event.
        /// </summary>
        public event MessageEventHandler MessageReceived;

        /// <summary>
        /// Builds the class ID map from every class in this assembly that carries a
        /// COSEMClassAttribute, then resets the shared invoke ID settings and subscribes to the
        /// default layer's messages. Dictionary.Add throws if two classes declare the same ClassID.
        /// </summary>
        public COSEMBase()
        {
            //Collect ClassIDs and values  
            Type[] _types = Assembly.GetExecutingAssembly().GetTypes();
            for (int _index = 0; _index < _types.Length; _index++)
            {
                if (_types[_index].IsClass)
                {
                    // With inherit set to false, only an attribute declared on the type itself
                    // counts, so a subclass is not registered under its parent's class ID.
                    object[] _attribute = _types[_index].GetCustomAttributes(typeof(COSEMClassAttribute), false);
                    if (_attribute.Length > 0)
                        mrCOSEMClassDictionary.Add(((COSEMClassAttribute)_attribute[0]).ClassID, _types[_index]);
                }
            }

            // The invoke ID settings live in a static field, so every construction, including the
            // child instances made by GetCOSEMObject, writes these same three values again for all
            // instances.
            msInvokeIdPriority.InvokeID = 1;
            msInvokeIdPriority.ServiceClass = InvokeIdAndPriority.SerivceClassEnum.CONFIRMED;
            msInvokeIdPriority.Priority = InvokeIdAndPriority.PriorityEnum.HIGH;

            // Layer messages reach this object's MessageReceived through this subscription;
            // assigning CurrentPL later does not move it, whereas ReNewPL does.
            mPLBase.MessageReceived += new PLBase.MessageEventHandler(this.ALMessageReceived);
        }

        #region Property

        /// <summary>
        /// Identifies the object instance.
        /// </summary>
        [Description("Identifies the object instance.")]
        [COSEMProperty(1, "Logical name")]
        public string LogicalName
        {
            // Attribute ID 1 is skipped by GetAttributes and SetAttributes; GetCOSEMObject and
            // COSEMSet fill it by reflection from the element instead.
            get { return mLogicalName; }
            set { mLogicalName = value; }
        }

        /// <summary>
        /// Identifies whether the application association is opened.
        /// </summary>
        public Boolean IsOpen
        {
            // Becomes true only after a successful COSEMOpen and false again after COSEMRelease or
            // COSEMAbort.
            get { return mIsOpen; }
        }

        /// <summary>
        /// InvokeIdAndPriority
        /// </summary>
        protected static InvokeIdAndPriority InvokeIdAndPriority
        {
            // Returns the static value shared by every instance and placed into each Get, Set and
            // Action request.
            get { return msInvokeIdPriority; }
        }

        /// <summary>
        /// The current Physical Layer Object.
        /// </summary>
        public PLBase CurrentPL
        {
            // Reads the layer that every service of this object sends through.
            get { return mPLBase; }
            // Swaps the layer without moving the MessageReceived subscription; ReNewPL is the
            // setter that moves it.
            set { mPLBase = value; }
        }

        /// <summary>
        /// The new Physical Layer Object.
        /// </summary>
        public PLBase ReNewPL
        {
            set
            {
                // The handler is taken off the old layer before the field changes, so the old
                // layer stops forwarding into this object.
                mPLBase.MessageReceived -= ALMessageReceived;
                mPLBase = value;
                // Removing before adding leaves exactly one subscription even when the new layer
                // already had this handler attached.
                mPLBase.MessageReceived -= ALMessageReceived;
                mPLBase.MessageReceived += ALMessageReceived;
            }
        }

        /// <summary>
        /// Get or set current DLMS port settings.
        /// </summary>
        public DLMSPortSettings CurrentDLMSPortSettings
        {
            // The settings belong to the layer, so replacing the layer also replaces them. Every
            // service reads Retries, StopFlag and IsBroadCast from here.
            get { return mPLBase.CurrentDLMSPortSetting; }
            set { mPLBase.CurrentDLMSPortSetting = value; }
        }

        /// <summary>
        /// Get or set the current access selection value.
        /// </summary>
        public List<byte> AccessSelectionValue
        {
            get
            {
                return mAccessSelectionValue;
            }
            set
            {
                // The comparison is by reference, and the list is kept by reference:
                // GetCOSEMObject hands this same list to each child instance, so a change made
                // through one object is seen by the others.
                if (mAccessSelectionValue != value)
                    mAccessSelectionValue = value;
            }
        }
        #endregion

        #region Static Function

        /// <summary>
        /// Get all properties of class
        /// </summary>        
        public static Dictionary<UInt16, COSEMClassAttribute> GetCOSEMInterface()
        {
            // Maps each class ID to its class attribute, filled with the property and method
            // attributes found by creating one instance of each marked class.
            Dictionary<UInt16, COSEMClassAttribute> _dictionary = new Dictionary<UInt16, COSEMClassAttribute>();

            Assembly _assembly = Assembly.GetExecutingAssembly();

            foreach (Type _type in _assembly.GetTypes())
            {
                if (_type.IsClass)
                {
                    object[] _classAttributes = _type.GetCustomAttributes(typeof(COSEMClassAttribute), false);

                    if (_classAttributes.Length > 0)
                    {
                        // An instance is created only to read its runtime type's members;
                        // CreateInstance needs a public parameterless constructor for the type.
                        object _instance = _assembly.CreateInstance(_type.ToString());

                        if (_instance != null)
                        {
                            COSEMClassAttribute _attribute = (COSEMClassAttribute)_classAttributes[0];

                            #region Property
                            // GetProperties returns public properties including inherited ones, so
                            // the LogicalName attribute declared here appears in each class's
                            // list.
                            PropertyInfo[] _properties = _instance.GetType().GetProperties();
                            foreach (PropertyInfo _property in _properties)
                            {
                                COSEMPropertyAttribute _attr = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(_property);
                                if (_attr != null)
                                    _attribute.COSEMAttributeList.Add(_attr);
                            }
                            #endregion

                            #region Method
                            // Only public methods are scanned, and only the first
                            // COSEMMethodAttribute on each method is added.
                            MethodInfo[] _methods = _instance.GetType().GetMethods();
                            foreach (MethodInfo _method in _methods)
                            {
                                COSEMMethodAttribute[] _attr = (COSEMMethodAttribute[])_method.GetCustomAttributes(typeof(COSEMMethodAttribute), false);
                                if (_attr.Length > 0)
                                    _attribute.COSEMMethodList.Add(_attr[0]);
                            }
                            #endregion

                            #region Addition

                            // A class with neither marked properties nor marked methods is left
                            // out of the result; a repeated ClassID makes Dictionary.Add throw.
                            if (_attribute.COSEMAttributeList.Count > 0 | _attribute.COSEMMethodList.Count > 0)
                            {
                                _dictionary.Add(_attribute.ClassID, _attribute);
                            }
                            #endregion
                        }
                    }
                }
            }

            return _dictionary;
        }

        /// <summary>
        /// Fits a decoded value to the property that takes it: string properties get the ToString
        /// form (received values may be octet strings), and an enum value is given as the
        /// property's enum or number type.
        /// </summary>
        internal static Object ToPropertyValue(PropertyInfo pProperty, Object pValue)
        {
            // GetAttributes calls this only with non-null values. For example, an EnumType holding
            // 3 becomes the enum member with value 3 for an enum property, or the number 3
            // converted by Convert.ChangeType for a numeric property; a value that already fits
            // the property type is returned unchanged.
            Type _type = pProperty.PropertyType;
            if (_type == typeof(String))
                return pValue.ToString();
            if (pValue is EnumType && !_type.IsInstanceOfType(pValue))
                return _type.IsEnum ? Enum.ToObject(_type, ((EnumType)pValue).Value) : Convert.ChangeType(((EnumType)pValue).Value, _type);
            return pValue;
        }

        /// <summary>
        /// Set value for variable object.
        /// </summary>
        /// <param name="pObjectValue">The value of object.</param>
        /// <param name="pObjectVariable">The variable with the type.</param>
        /// <returns></returns>
        public static object SetObjectValue(object pObjectValue, object pObjectVariable)
        {
            // For list and field targets the passed object is filled in place, and the same
            // reference is returned.
            SetObjectValue(pObjectValue, ref pObjectVariable);
            return pObjectVariable;
        }

        /// <summary>
        /// Set value for variable object.
        /// </summary>
        /// <param name="pObjectValue">The value of object.</param>
        /// <param name="pObjectVariable">The variable with the type.</param>
        /// <returns></returns>
        private static void SetObjectValue(object pObjectValue, ref object pObjectVariable)
        {
            // Only a value whose exact type is Object[] is applied; any other value leaves the
            // variable untouched.
            if (pObjectValue.GetType() == typeof(Object[]))
            {
                Object[] _values = (Object[])pObjectValue;
                // Generic list types have names such as List`1, which start with "List". The
                // element type is read from the Item indexer, each element is created with
                // Activator.CreateInstance, filled recursively and appended through Add, so
                // elements are added after any already in the list.
                if (pObjectVariable.GetType().Name.IndexOf("List") == 0)
                {
                    Type _type = pObjectVariable.GetType().GetProperty("Item").PropertyType;
                    for (int _index = 0; _index < _values.Length; _index++)
                    {
                        object _obj = Activator.CreateInstance(_type);
                        SetObjectValue(_values[_index], ref _obj);
                        MethodInfo _addMethod = pObjectVariable.GetType().GetMethod("Add");
                        if (_addMethod != null)
                            _addMethod.Invoke(pObjectVariable, new object[] { _obj });
                    }
                }
                else
                {
                    // A four-entry array fills an object list entry in the fixed order class ID,
                    // version, logical name and access rights. The unboxing casts need the entries
                    // to be exactly UInt16 and Byte, otherwise they throw InvalidCastException.
                    if (pObjectVariable is COSEMObjectElement && _values.Length == 4)
                    {
                        ((COSEMObjectElement)pObjectVariable).ClassID = (UInt16)_values[0];
                        ((COSEMObjectElement)pObjectVariable).Version = (Byte)_values[1];
                        ((COSEMObjectElement)pObjectVariable).LogicalName = _values[2].ToString();
                        AccessRight _rights = new AccessRight();
                        _rights.ConvertToAccessRight(_values[3]);
                        ((COSEMObjectElement)pObjectVariable).AccessRights = _rights;
                    }
                    else
                    {
                        // Any other target gets its public fields set by position, and only when
                        // the value count equals the field count exactly; a mismatch sets nothing.
                        // OctetString entries are stored as their ToString text.
                        FieldInfo[] _fields = pObjectVariable.GetType().GetFields();
                        if (_values.Length == _fields.Length)
                        {
                            for (int _index = 0; _index < _values.Length; _index++)
                            {
                                _fields[_index].SetValue(pObjectVariable, _values[_index].GetType() == typeof(OctetString) ? _values[_index].ToString() : _values[_index]);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Perform the following action: Open Application Association.
        /// 1.Open to connect.
        /// 2.Connect with password and high level authication.
        /// 3.Establish COSEM Application Association.
        /// </summary>
        public Boolean COSEMOpen()
        {
            // Opens without Mode E.
            return this.COSEMOpen(false);
        }

        /// <summary>
        /// Perform the following action: Open Application Association.
        /// </summary>
        /// <param name="pModeE">Mode E,true,else is false.</param>
        public Boolean COSEMOpen(Boolean pModeE)
        {
            // When opening fails, the method returns false and leaves mIsOpen as it was.
            Boolean _return = mPLBase.OpenService(CurrentDLMSPortSettings.DevicePassword, CurrentDLMSPortSettings.SystemGCMAESKeys, pModeE);

            if (_return)
            {
                // A broadcast gets no reply, so the key check below is skipped and the association
                // is counted as open.
                if (CurrentDLMSPortSettings.IsBroadCast)
                {
                    mIsOpen = true;
                    return true;
                }

                // At the Authenticated level, a check is run on a clone of the keys with GCM_SC
                // set to Key, so the stored settings keep their own SC value. The GMAC text from
                // the layer is sent to method 1 of the object given by class 15, and the reply
                // must decrypt for the open to succeed.
                if (CurrentDLMSPortSettings.SystemGCMAESKeys.Security_level == DeviceBaseSettings.GCMAESKeys.SecurityLevel.Authenticated)
                {
                    DeviceBaseSettings.GCMAESKeys _newKey = (DeviceBaseSettings.GCMAESKeys)CurrentDLMSPortSettings.SystemGCMAESKeys.Clone();
                    _newKey.GCM_SC = DeviceBaseSettings.GCMAESKeys.SC.Key;
                    string _response = mPLBase.GMACEncrypt(_newKey);

                    // Only Global_unicast_key_FCTx is copied back from the clone, so the stored
                    // settings take the value the layer left after encrypting.
                    CurrentDLMSPortSettings.SystemGCMAESKeys.Global_unicast_key_FCTx = _newKey.Global_unicast_key_FCTx;

                    COSEMMethodDescriptor _method = new COSEMMethodDescriptor(
                       15, "0000280000FF", 1);

                    byte[] _result;
                    // The string response matches the Object overload with an out parameter, so it
                    // is encoded by APDU.GetBytes before sending.
                    _return = ActionAttribute(_method, _response, out _result);
                    // The reply is accepted only when its second byte equals the count of bytes
                    // after the first two; the cipher is copied from offset 2 with that length.
                    // For example, a 14 byte reply with byte 1 equal to 12 yields a 12 byte
                    // cipher. Any other shape sets _return to false and skips the
                    // decrypt.
                    if (_return && _result != null && _result[1] == _result.Length - 2)
                    {
                        byte[] _cipher = new byte[_result[1]];
                        Array.Copy(_result, 2, _cipher, 0, _result[1]);
                        _return = mPLBase.GMACDecrypt(_cipher, _newKey);
                    }
                    else
                    {
                        _return = false;
                    }
                }

                // At any other security level, _return still holds the OpenService result here.
                if (_return)
                {
                    mIsOpen = true;
                    return true;
                }
            }

            // Failure also leaves mIsOpen as it was before the call.
            return false;
        }

        /// <summary>
        /// Perform the following action: Close Application Association.
        /// </summary>
        public void COSEMRelease()
        {
            // The guard makes a second release, or a release before opening, a no-op.
            if (mIsOpen)
            {
                mPLBase.ReleaseService();
                mIsOpen = false;
            }
        }

        /// <summary>
        /// Perform the following action: Close Application Association immediately.
        /// </summary>
        public void COSEMAbort()
        {
            // Uses the same guard as COSEMRelease, but asks the layer to abort instead of release.
            if (mIsOpen)
            {
                mPLBase.AbortService();
                mIsOpen = false;
            }
        }

        /// <summary>
        /// Get object value.
        /// </summary>
        public Object COSEMGet(COSEMObjectElement pElement, String pParameters)
        {
            // A fresh instance of the registered type is created for each call; an unknown ClassID
            // throws from GetCOSEMObject before the try block is reached.
            Object _instance = GetCOSEMObject(pElement);
            if (_instance != null)
            {
                try
                {
                    // The lookup finds the protected GetAttributes, and because it is virtual, a
                    // subclass override is the one that runs.
                    MethodInfo _method = _instance.GetType().GetMethod(
                            "GetAttributes",
                            BindingFlags.NonPublic | BindingFlags.Instance,
                            null,
                            new Type[] { typeof(COSEMObjectElement), typeof(String) },
                            null);

                    // The instance is returned even when some reads fail, holding whatever
                    // properties were filled before the failure.
                    if (_method != null)
                        _method.Invoke(_instance, new object[] { pElement, pParameters });
                }
                catch (Exception _ex)
                {
                    // MethodInfo.Invoke wraps exceptions in TargetInvocationException, so the
                    // message is taken from the inner exception.
                    Log.Output(String.Format("Get service error:{0}", _ex.InnerException.Message));
                    ALMessageReceived(CustomMessage.Error, _ex.InnerException.Message);
                }
            }

            return _instance;
        }

        /// <summary>
        /// Get object value.
        /// </summary>
        public Object COSEMGet(COSEMObjectElement pElement)
        {
            // Reads with an empty parameter string.
            return this.COSEMGet(pElement, String.Empty);
        }

        /// <summary>
        /// Get object value.
        /// </summary>
        public Object COSEMGet(COSEMAttributeDescriptor pAttribute, String pParameters)
        {
            // Reads a single attribute and returns the decoded value, or null on any failure.
            return this.GetAttribute(pAttribute, pParameters);
        }

        /// <summary>
        /// Set object value.
        /// </summary>
        public String COSEMSet(COSEMObjectElement pElement, Object pCOSEMObject)
        {
            // This text is returned when the ClassID is unknown, the object is null or no
            // SetAttributes method is found. Unlike COSEMGet, the caller's own object is used,
            // both as the target and as the source of the values.
            String _result = "An unknown error occurred";
            if (mrCOSEMClassDictionary.ContainsKey(pElement.ClassID) && pCOSEMObject != null)
            {
                ((COSEMBase)pCOSEMObject).CurrentPL = mPLBase;

                // The element's logical name overwrites the one on the object, so the writes go to
                // the element's logical name.
                PropertyInfo _logicalName = pCOSEMObject.GetType().GetProperty("LogicalName");
                if (_logicalName != null)
                    _logicalName.SetValue(pCOSEMObject, pElement.LogicalName, null);

                ((COSEMBase)pCOSEMObject).MessageReceived -= ALMessageReceived;
                ((COSEMBase)pCOSEMObject).MessageReceived += ALMessageReceived;
                // The lookup gives the object's runtime type as the second parameter type.
                MethodInfo _method = pCOSEMObject.GetType().GetMethod(
                    "SetAttributes",
                    BindingFlags.NonPublic | BindingFlags.Instance,
                    null,
                    new Type[] { typeof(COSEMObjectElement), pCOSEMObject.GetType() },
                    null);

                // SetAttributes returns an empty string on success, so an empty result here means
                // every write succeeded.
                if (_method != null)
                    _result = _method.Invoke(pCOSEMObject, new object[] { pElement, pCOSEMObject }).ToString();
            }

            return _result;
        }

        /// <summary>
        /// Set attribute value.
        /// </summary>
        /// <param name="pAttribute">The attribute descriptor want to set value.</param>
        /// <param name="pValue">The value want to set.</param>
        public String COSEMSet(COSEMAttributeDescriptor pAttribute, Object pValue)
        {
            // The value is encoded with APDU.GetBytes, and SetAttribute's result is returned
            // unchanged: empty on success, otherwise the error text.
            byte[] _bytes = APDU.GetBytes(pValue);
            return this.SetAttribute(pAttribute, _bytes);
        }

        /// <summary>
        /// Set attribute value.
        /// </summary>
        /// <param name="pAttribute">The attribute descriptor want to set value.</param>
        /// <param name="pValue">The value want to set.</param>
        public String COSEMSet(COSEMAttributeDescriptor pAttribute, Byte[] pValue)
        {
            return this.SetAttribute(pAttribute, pValue);
        }

        /// <summary>
        /// Perform action.
        /// </summary>
        public Boolean COSEMAction(COSEMObjectElement pElement)
        {
            // Runs the marked methods on a fresh instance of the registered type. An unknown
            // ClassID throws before the try block is reached.
            Object _instance = GetCOSEMObject(pElement);
            if (_instance != null)
            {
                try
                {
                    // The result is the one ActionAttributes returns, which is the value of the
                    // last method it invoked.
                    MethodInfo _method = _instance.GetType().GetMethod(
                        "ActionAttributes",
                        BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new Type[] { typeof(COSEMObjectElement) },
                        null);

                    if (_method != null)
                        return (Boolean)_method.Invoke(_instance, new object[] { pElement });
                }
                catch (Exception _ex)
                {
                    Log.Output(String.Format("Action service error:{0}", _ex.InnerException.Message));
                    ALMessageReceived(CustomMessage.Error, _ex.InnerException.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Like the single-argument overload, except that the marked methods run on pCOSEMObject
        /// instead of on the fresh instance.
        /// </summary>
        public Boolean COSEMAction(COSEMObjectElement pElement, Object pCOSEMObject)
        {
            Object _instance = GetCOSEMObject(pElement);
            if (_instance != null)
            {
                try
                {
                    MethodInfo _method = _instance.GetType().GetMethod(
                        "ActionAttributes",
                        BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new Type[] { typeof(COSEMObjectElement), pCOSEMObject.GetType() },
                        null);

                    if (_method != null)
                        return (Boolean)_method.Invoke(_instance, new object[] { pElement, pCOSEMObject });
                }
                catch (Exception _ex)
                {
                    Log.Output(String.Format("Get service error:{0}", _ex.InnerException.Message));
                    ALMessageReceived(CustomMessage.Error, _ex.InnerException.Message);
                }
            }

            // Returns false when the action could not be invoked.
            return false;
        }

        /// <summary>
        /// Perform action.
        /// </summary>
        /// <param name="pMethod">The method descriptor want to do action.</param>
        /// <param name="pObject">The parameters of action.</param>
        /// <returns>True or false.</returns>
        public Boolean COSEMAction(COSEMMethodDescriptor pMethod, Object pObject)
        {
            // The object is encoded by APDU.GetBytes inside ActionAttribute before it is sent.
            return this.ActionAttribute(pMethod, pObject);
        }

        /// <summary>
        /// Perform action.
        /// </summary>
        /// <param name="pMethod">The method descriptor want to do action.</param>
        /// <param name="pValue">The parameters of action.</param>
        /// <returns>True or false.</returns>
        public Boolean COSEMAction(COSEMMethodDescriptor pMethod, Byte[] pValue)
        {
            // The bytes are sent as given, without further encoding.
            return this.ActionAttribute(pMethod, pValue);
        }

        /// <summary>
        /// Perform action.
        /// </summary>
        /// <param name="pMethod">The method descriptor want to do action.</param>
        /// <param name="pValue">The parameters of action.</param>
        /// <param name="pResultBytes">The result of action.</param>
        /// <returns>True or false.</returns>
        public Boolean COSEMAction(COSEMMethodDescriptor pMethod, Byte[] pValue, out Byte[] pResultBytes)
        {
            // pResultBytes is null unless the action succeeded and its return parameters report
            // SUCCESS.
            return this.ActionAttribute(pMethod, pValue, out pResultBytes);
        }

        /// <summary>
        /// Perform the following action: ReadoutC.
        /// </summary>
        public List<String> COSEMReadoutC()
        {
            // The readout calls go straight to the layer and neither check nor change mIsOpen.
            return mPLBase.ReadoutC();
        }

        /// <summary>
        /// Perform the following action: ReadoutA.
        /// </summary>
        public List<String> COSEMReadoutA()
        {
            return mPLBase.ReadoutA();
        }

        /// <summary>
        /// Perform the following action: ReadoutAUX.
        /// </summary>
        public List<String> COSEMReadoutAUX()
        {
            return mPLBase.ReadoutAUX();
        }

        /// <summary>
        /// Perform the following action: ReadoutAUXD.
        /// </summary>
        public List<String> COSEMReadoutAUXD()
        {
            return mPLBase.ReadoutAUXD();
        }

        /// <summary>
        /// Get object attribute value.
        /// </summary>
        protected virtual Object GetAttribute(COSEMAttributeDescriptor pAttribute, String pParameters, Boolean pSendMessage)
        {
            // Builds one normal Get request, sends it up to Retries times and decodes the first
            // data item of a successful reply. A null result can mean a broadcast, a stop, no
            // usable reply, an error code or empty data.
            Object _result = null;

            if (CurrentDLMSPortSettings.IsBroadCast)
            {
                ALMessageReceived(CustomMessage.Error, "Broadcast communication can not support to read!");
                return null;
            }

            GetRequestNormal _normal = new GetRequestNormal();

            _normal.InvokeIdPriority = msInvokeIdPriority;
            _normal.Descriptor = pAttribute;

            // An access selection is added only for attribute 2 of class 7. The first byte is the
            // selector and the rest are its parameters; for example, the list [1, 10, 20] gives
            // selector 1 with parameters [10, 20].
            if (pAttribute.AttributeID == 2 && pAttribute.ClassID == 7 && AccessSelectionValue != null && AccessSelectionValue.Count > 0)
            {
                // Identifies which part of the attribute is required 
                _normal.AccessSelection.AccessSelector = AccessSelectionValue.ToArray()[0];
                _normal.AccessSelection.AccessParameters = AccessSelectionValue.GetRange(1, AccessSelectionValue.Count - 1);
            }

            GetRequest _request = new GetRequest();
            _request.Value = _normal;

            Object _object = null;
            // A Retries value of zero sends nothing and returns null. Any reply other than the two
            // result types counts as a failure and is retried.
            for (int _retryCount = 0; _retryCount < CurrentDLMSPortSettings.Retries; _retryCount++)
            {
                if (CurrentDLMSPortSettings.StopFlag)
                    return null;

                // pSendMessage is passed through to the layer; TestCommunication passes false.
                _object = mPLBase.GetService(_request, pSendMessage);
                if (_object is GetDataResult || _object is Protocol.DLMS.APDU.DataBlockG.DataBlockGResult) break;
            }

            // If the last reply is neither result type, the method returns null without logging or
            // raising a message.
            if (_object is GetDataResult)
            {
                GetDataResult _data = (GetDataResult)_object;
                if (_data.Result == DataAccessResult.SUCCESS)
                {
                    // A SUCCESS result without data is reported as "Error data", while an empty
                    // array returns null with no message.
                    if (_data.Data == null)
                    {
                        Log.Output(String.Format("Get service error:{0}", "Error data"));
                        ALMessageReceived(CustomMessage.Error, "Error data");
                    }
                    else
                    {
                        if (_data.Data.Length > 0)
                        {
                            List<byte> _dataBytes = new List<byte>(_data.Data);
                            // APDU.GetData takes the list by ref, and only the value it returns is
                            // kept.
                            _result = APDU.GetData(ref _dataBytes);
                        }
                    }
                }
                else
                {
                    // Error text is the enum name with underscores turned into spaces, so a name
                    // of the form A_B is shown as "A B".
                    String _errorMessage = _data.Result.ToString().Replace("_", " ");
                    Log.Output(String.Format("Get service error:{0}", _errorMessage));
                    ALMessageReceived(CustomMessage.Error, _errorMessage);
                }
            }
            else if (_object is Protocol.DLMS.APDU.DataBlockG.DataBlockGResult)
            {
                Protocol.DLMS.APDU.DataBlockG.DataBlockGResult _data = (Protocol.DLMS.APDU.DataBlockG.DataBlockGResult)_object;
                // A block result is decoded the same way, from RawData; here an empty array
                // returns null and no null-data message is raised.
                if (_data.DataAccess == DataAccessResult.SUCCESS)
                {
                    if (_data.RawData.Length > 0)
                    {
                        List<byte> _dataBytes = new List<byte>(_data.RawData);
                        _result = APDU.GetData(ref _dataBytes);
                    }
                }
                else
                {
                    String _errorMessage = _data.DataAccess.ToString().Replace("_", " ");
                    Log.Output(String.Format("Get service error:{0}", _errorMessage));
                    ALMessageReceived(CustomMessage.Error, _errorMessage);
                }
            }

            return _result;
        }

        /// <summary>
        /// Get object attribute value.
        /// </summary>
        protected virtual Object GetAttribute(COSEMAttributeDescriptor pAttribute, String pParameters)
        {
            // This overload always raises messages on failure.
            return GetAttribute(pAttribute, pParameters, true);
        }

        /// <summary>
        /// Get all properties of class
        /// </summary>
        protected virtual void GetAttributes(COSEMObjectElement pElement, String pParameters)
        {
            // Reads the marked properties of the runtime type one request at a time, in reflection
            // order. A stop returns at once and keeps the values already set.
            PropertyInfo[] _propertyInfos = GetType().GetProperties();
            for (int _index = 0; _index < _propertyInfos.Length; _index++)
            {
                if (CurrentDLMSPortSettings.StopFlag) return;

                COSEMPropertyAttribute _attribute = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(_propertyInfos[_index]);
                if (_attribute != null)
                {
                    SByte _key = _attribute.ID;
                    // ID 1 is the logical name, which GetCOSEMObject already set.
                    if (_key == 1) continue;

                    // An attribute missing from the element's access rights (index -1) is not
                    // read.
                    Int32 _rightIndex = pElement.AccessRights.GetAttributeIndex((SByte)_key);
                    if (_rightIndex != -1)
                    {
                        AttributeAccessItem _item = pElement.AccessRights.AttributeAccessItems[_rightIndex];
                        // A read is made only when the access item is checked and its mode
                        // grants reading (the modes are sequential values, not flags). A null
                        // value leaves the property as it is.
                        if (_item.Checked && _item.AccessMode != AttributeAccessMode.no_access && _item.AccessMode != AttributeAccessMode.write_only && _item.AccessMode != AttributeAccessMode.authenticated_write_only)
                        {
                            COSEMAttributeDescriptor _descriptor = new COSEMAttributeDescriptor(
                                pElement.ClassID,
                                pElement.LogicalName,
                                (SByte)_key);

                            // GetAttribute is virtual, so a subclass override handles each read,
                            // and pParameters reaches it unchanged.
                            Object _value = GetAttribute(_descriptor, pParameters);

                            if (_value != null)
                                _propertyInfos[_index].SetValue(this, ToPropertyValue(_propertyInfos[_index], _value), null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set object attribute value.
        /// </summary>
        /// <returns>Empty on success, else the error text.</returns>
        protected virtual String SetAttribute(COSEMAttributeDescriptor pAttribute, Byte[] pBytes)
        {
            // Builds a normal Set request around bytes that are already encoded.
            SetRequest.SetRequestNormal _normal = new SetRequest.SetRequestNormal();
            _normal.InvokeIdPriority = msInvokeIdPriority;
            _normal.Descriptor = pAttribute;
            _normal.Value = pBytes;

            SetRequest _request = new SetRequest();
            _request.Value = _normal;

            // A broadcast gets no reply: the request is sent once and counts as done.
            if (CurrentDLMSPortSettings.IsBroadCast)
            {
                mPLBase.SetService(_request);
                return String.Empty;
            }

            Object _object = null;
            // The request is repeated until any response arrives or Retries attempts have been
            // made, and only the first response in the list is examined.
            for (int _retryCount = 0; _retryCount < CurrentDLMSPortSettings.Retries && _object == null; _retryCount++)
            {
                if (CurrentDLMSPortSettings.StopFlag)
                    return String.Empty;

                List<Object> _responses = mPLBase.SetService(_request);
                if (_responses.Count > 0) _object = _responses[0];
            }

            String _errorMessage = "No response";
            // A reply of any other type, or no reply at all, is reported as "No response".
            if (_object is SetResponse.SetResponseNormal)
            {
                DataAccessResult _result = ((SetResponse.SetResponseNormal)_object).Result;
                if (_result == DataAccessResult.SUCCESS) return String.Empty;
                _errorMessage = _result.ToString().Replace("_", " ");
            }

            Log.Output(String.Format("Set service error:{0}", _errorMessage));
            ALMessageReceived(CustomMessage.Error, _errorMessage);
            return _errorMessage;
        }

        /// <summary>
        /// Set all properties of class
        /// </summary>
        protected virtual String SetAttributes(COSEMObjectElement pElement, Object pCOSEMObject)
        {
            // Writes the marked properties, taking the property list from this object's type and
            // the values from pCOSEMObject. The first failure returns its text at once, and the
            // writes already made stay in effect.
            PropertyInfo[] _propertyInfos = GetType().GetProperties();
            for (int _index = 0; _index < _propertyInfos.Length; _index++)
            {
                if (CurrentDLMSPortSettings.StopFlag) return String.Empty;

                COSEMPropertyAttribute _attribute = COSEMPropertyAttribute.GetCOSEMPropertyAttribute(_propertyInfos[_index]);
                if (_attribute != null)
                {
                    SByte _key = _attribute.ID;
                    // The check skips the logical name (ID 1) and any ID of zero or below.
                    if (_key <= 1) continue;

                    Int32 _rightIndex = pElement.AccessRights.GetAttributeIndex((SByte)_key);
                    if (_rightIndex != -1)
                    {
                        AttributeAccessItem _item = pElement.AccessRights.AttributeAccessItems[_rightIndex];
                        // An attribute is written only when its access item is checked and its
                        // mode grants writing.
                        if (_item.Checked && _item.AccessMode != AttributeAccessMode.no_access && _item.AccessMode != AttributeAccessMode.read_only && _item.AccessMode != AttributeAccessMode.authenticated_read_only)
                        {
                            COSEMAttributeDescriptor _descriptor = new COSEMAttributeDescriptor(
                                pElement.ClassID,
                                pElement.LogicalName,
                                (SByte)_key);

                            // Each value is encoded with APDU.GetBytes before it is sent.
                            Byte[] _bytes = APDU.GetBytes(_propertyInfos[_index].GetValue(pCOSEMObject, null));
                            String _errorMessage = SetAttribute(_descriptor, _bytes);
                            if (!String.IsNullOrEmpty(_errorMessage))
                                return _errorMessage;
                        }
                    }
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Action attribute.
        /// </summary>
        protected virtual Boolean ActionAttribute(COSEMMethodDescriptor pMethod, Byte[] pBytes)
        {
            // The action result is dropped; only the success flag is returned.
            ActionResult _result = ActionResult.SUCCESS;
            return ActionAttribute(pMethod, pBytes, ref _result);
        }

        /// <summary>
        /// Action attribute.
        /// </summary>
        protected virtual Boolean ActionAttribute(COSEMMethodDescriptor pMethod, Object pObject)
        {
            // Encodes the object with APDU.GetBytes and sends it through the byte overload.
            Byte[] _bytes = APDU.GetBytes(pObject);
            return this.ActionAttribute(pMethod, _bytes);
        }

        /// <summary>
        /// Action attribute.
        /// </summary>
        protected virtual Boolean ActionAttribute(COSEMMethodDescriptor pMethod, Object pObject, out Byte[] pResultBytes)
        {
            Byte[] _bytes = APDU.GetBytes(pObject);
            return this.ActionAttribute(pMethod, _bytes, out pResultBytes);
        }

        /// <summary>
        /// Action attribute; pResult gets the action result of the reply.
        /// </summary>
        protected virtual Boolean ActionAttribute(COSEMMethodDescriptor pMethod, Byte[] pBytes, ref ActionResult pResult)
        {
            // The returned data bytes are dropped.
            Byte[] _resultBytes;
            return ActionAttribute(pMethod, pBytes, ref pResult, out _resultBytes);
        }

        /// <summary>
        /// Action attribute; pResultBytes gets the encoded return parameters, or null.
        /// </summary>
        protected virtual Boolean ActionAttribute(COSEMMethodDescriptor pMethod, Byte[] pBytes, out Byte[] pResultBytes)
        {
            ActionResult _result = ActionResult.SUCCESS;
            return ActionAttribute(pMethod, pBytes, ref _result, out pResultBytes);
        }

        /// <summary>
        /// Sends one normal Action request and reads the first response of the final attempt.
        /// pResult is updated only when an ActionResponseNormal arrives, and pResultBytes stays
        /// null unless the return parameters report SUCCESS.
        /// </summary>
        private Boolean ActionAttribute(COSEMMethodDescriptor pMethod, Byte[] pBytes, ref ActionResult pResult, out Byte[] pResultBytes)
        {
            pResultBytes = null;
            ActionRequest.ActionRequestNormal _normal = new ActionRequest.ActionRequestNormal();
            _normal.InvokeIdPriority = msInvokeIdPriority;
            _normal.Descriptor = pMethod;
            _normal.MethodInvocationParameters = pBytes;

            ActionRequest _request = new ActionRequest();
            _request.Value = _normal;

            // A broadcast gets no reply: the request is sent once and counts as done.
            if (CurrentDLMSPortSettings.IsBroadCast)
            {
                mPLBase.ActionService(_request);
                return true;
            }

            Object _object = null;
            // The request is repeated until any response arrives or Retries attempts have been
            // made; with zero Retries nothing is sent, and the method reports "No response".
            for (int _retryCount = 0; _retryCount < CurrentDLMSPortSettings.Retries && _object == null; _retryCount++)
            {
                if (CurrentDLMSPortSettings.StopFlag)
                    return false;

                List<Object> _responses = mPLBase.ActionService(_request);
                if (_responses.Count > 0) _object = _responses[0];
            }

            String _errorMessage = "No response";
            if (_object is ActionResponse.ActionResponseNormal)
            {
                ActionResponseWithOptionalData _response = ((ActionResponse.ActionResponseNormal)_object).SingleResponse;
                pResult = _response.Result;
                if (pResult == ActionResult.SUCCESS)
                {
                    if (_response.ReturnParameters.Result == DataAccessResult.SUCCESS)
                        pResultBytes = _response.ReturnParameters.Data;
                    // A successful action returns true even when its return parameters failed, in
                    // which case pResultBytes stays null.
                    return true;
                }
                _errorMessage = pResult.ToString().Replace("_", " ");
            }
            else if (_object is ExceptionResponse)
            {
                ExceptionResponse _exception = (ExceptionResponse)_object;
                // An exception response is reported as its state error and service error, joined
                // by a comma, with underscores turned into spaces.
                _errorMessage = String.Format("{0}, {1}", _exception.state_error, _exception.service_error).Replace("_", " ");
            }

            Log.Output(String.Format("Action service error:{0}", _errorMessage));
            ALMessageReceived(CustomMessage.Error, _errorMessage);
            return false;
        }

        /// <summary>
        /// Action method.
        /// </summary>
        protected virtual Boolean ActionAttributes(COSEMObjectElement pElement)
        {
            // Invokes each public method of the runtime type that carries a COSEMMethodAttribute
            // and whose access item is checked and not no_access. The methods must take no
            // arguments and return Boolean. The result is the last invoked method's value, so a
            // later true hides an earlier false; a stop returns the value reached so far.
            Boolean _return = false;
            MethodInfo[] _methods = GetType().GetMethods();
            for (int _index = 0; _index < _methods.Length; _index++)
            {
                if (CurrentDLMSPortSettings.StopFlag) return _return;

                COSEMMethodAttribute[] _attribute = (COSEMMethodAttribute[])_methods[_index].GetCustomAttributes(typeof(COSEMMethodAttribute), false);
                if (_attribute.Length > 0)
                {
                    SByte _key = _attribute[0].ID;
                    Int32 _rightIndex = pElement.AccessRights.GetMethodIndex((SByte)_key);
                    if (_rightIndex != -1)
                    {
                        MethodAccessItem _item = pElement.AccessRights.MethodAccessItems[_rightIndex];
                        if (_item.Checked && _item.AccessMode != MethodAccessMode.no_access)
                            _return = (Boolean)_methods[_index].Invoke(this, new object[] { });
                    }
                }
            }

            return _return;
        }

        /// <summary>
        /// Finds the marked methods on this object's type but invokes them on pCOSEMObject, which
        /// must be an instance of that type for Invoke to succeed. The return follows the same
        /// last-value rule.
        /// </summary>
        protected virtual Boolean ActionAttributes(COSEMObjectElement pElement, Object pCOSEMObject)
        {
            Boolean _return = false;
            MethodInfo[] _methods = GetType().GetMethods();
            for (int _index = 0; _index < _methods.Length; _index++)
            {
                if (CurrentDLMSPortSettings.StopFlag) return _return;

                COSEMMethodAttribute[] _attribute = (COSEMMethodAttribute[])_methods[_index].GetCustomAttributes(typeof(COSEMMethodAttribute), false);
                if (_attribute.Length > 0)
                {
                    SByte _key = _attribute[0].ID;
                    Int32 _rightIndex = pElement.AccessRights.GetMethodIndex((SByte)_key);
                    if (_rightIndex != -1)
                    {
                        MethodAccessItem _item = pElement.AccessRights.MethodAccessItems[_rightIndex];
                        if (_item.Checked && _item.AccessMode != MethodAccessMode.no_access)
                            _return = (Boolean)_methods[_index].Invoke(pCOSEMObject, new object[] { });
                    }
                }
            }

            return _return;
        }

        /// <summary>
        /// Creates a new instance for each call and wires it to this object. The child shares this
        /// object's layer, forwards its messages through ALMessageReceived, takes the element's
        /// logical name and shares the same access selection list. The cast assumes that every
        /// registered type derives from COSEMBase.
        /// </summary>
        private Object GetCOSEMObject(COSEMObjectElement pElement)
        {
            Object _instance;
            if (mrCOSEMClassDictionary.ContainsKey(pElement.ClassID))
            {
                _instance = Assembly.GetExecutingAssembly().CreateInstance(mrCOSEMClassDictionary[pElement.ClassID].FullName);
                if (_instance != null)
                {
                    ((COSEMBase)_instance).CurrentPL = mPLBase;
                    ((COSEMBase)_instance).MessageReceived -= ALMessageReceived;
                    ((COSEMBase)_instance).MessageReceived += ALMessageReceived;

                    PropertyInfo _logicalName = _instance.GetType().GetProperty("LogicalName");
                    if (_logicalName != null)
                        _logicalName.SetValue(_instance, pElement.LogicalName, null);

                    //Access Selection Value
                    ((COSEMBase)_instance).AccessSelectionValue = this.AccessSelectionValue;
                }
            }
            else
            {
                // COSEMGet and COSEMAction call this outside their try blocks, so this exception
                // reaches their callers.
                throw new Exception("Class is not exists");
            }

            return _instance;
        }

        private void ALMessageReceived(CustomMessage pType, String pMessage)
        {
            // The null check lets messages be dropped when nothing is subscribed.
            if (MessageReceived != null)
                MessageReceived(pType, pMessage);
        }

        /// <summary>
        /// Clears every handler of the named event by setting the backing field of the same name to
        /// null. This works only for events whose compiler-generated field shares the event's name,
        /// and any exception is swallowed.
        /// </summary>
        private void ClearAllEvents(object objectHasEvents, string eventName)
        {
            if (objectHasEvents == null)
                return;
            try
            {
                //Get all events declaring types
                System.Reflection.EventInfo[] events = objectHasEvents.GetType().GetEvents(
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                //check the event exists or not
                if (events == null || events.Length < 1) return;
                for (int i = 0; i < events.Length; i++)
                {
                    System.Reflection.EventInfo e = events[i];
                    // Only the first event with a matching name is handled; the loop then ends.
                    if (e.Name == eventName)
                    {
                        //Get the event declaring field
                        System.Reflection.FieldInfo f = e.DeclaringType.GetField(e.Name,
                           System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                           | System.Reflection.BindingFlags.NonPublic);
                        // An event with no field of the same name, such as one with custom add and
                        // remove accessors, is left as it is.
                        if (f == null) break;
                        f.SetValue(objectHasEvents, null); //delete the event handler
                        break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Reads attribute 2 of a fixed class 1 object with messages suppressed, and returns true
        /// only when a value was decoded. This uses the same retries, stop flag and broadcast rules
        /// as GetAttribute, so on a broadcast port it is always false.
        /// </summary>
        private Boolean TestCommunication()
        {
            COSEMAttributeDescriptor _descriptor = new COSEMAttributeDescriptor(1, "00002A0000FF", 2);
            if (this.GetAttribute(_descriptor, String.Empty, false) != null) return true;

            return false;
        }

        /// <summary>
        /// Disconnect handler.
        /// </summary>
        public delegate void DisConnectHandler(Boolean pDisConnectFlag);

        /// <summary>
        /// Message event handler.
        /// </summary>
        public delegate void MessageEventHandler(CustomMessage pType, String pMessage);
    }
}
