/*
 * Models an Auto connect object, class 29, whose attributes are filled either from decoded DLMS
 * values or from typed objects. The getters return them as plain .NET values. The setters unwrap
 * decoded forms: an EnumType for the mode, and arrays of pairs or of items for the calling window
 * and destination list. They ignore null and unrecognised input, leaving the old value in place.
 * Connect invokes method 1 on this object through the base class's ActionAttribute.
 */
using System;
using System.Collections.Generic;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol.DLMS;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Modem initialization and the connection’s repetition mechanism. Only one instance of the class exists. LN:0-0:2.29.0.255
    /// </summary>
    // Auto connect V2, class_id = 29
    [COSEMClass(ClassID = 0x1D, Version = 2, Description = "Auto connect")]
    public class COSEMAutoConnect : COSEMBase
    {
        #region Private fields

        private AutoConnectMode mMode;
        private byte mRepetitions;
        private ushort mRepetitionDelay;
        private List<WindowElement> mCallingWindow = new List<WindowElement>();
        private List<string> mDestinationList = new List<string>();

        #endregion //Private fields

        /// <summary>
        /// Selects the connection mode
        /// </summary>
        [COSEMProperty(2, "Mode")]
        public object Mode
        {
            // Returns a boxed AutoConnectMode, not an EnumType, even when the value was set from
            // one.
            get { return this.mMode; }
            set
            {
                if (value != null)
                {
                    // The EnumType's numeric Value is cast straight to AutoConnectMode, so a
                    // number with no named member is still stored.
                    if (value is EnumType)
                        mMode = (AutoConnectMode)((EnumType)value).Value;
                    else if (value is AutoConnectMode)
                        mMode = (AutoConnectMode)value;
                }
            }
            
        }

        /// <summary>
        /// Defines the number of dialling repetitions before report that the connection is not established (0 to 255)
        /// </summary>
        [COSEMProperty(3, "Repetitions")]
        public byte Repetitions
        {
            get { return this.mRepetitions; }
            set { this.mRepetitions = value; }
        }
        
        /// <summary>
        /// Defines the delay in seconds between dialling repetitions (0 to 65535)
        /// </summary>
        [COSEMProperty(4, "Repetition delay")]
        public ushort RepetitionDelay
        {
            get { return this.mRepetitionDelay; }
            set { this.mRepetitionDelay = value; }
        }
        
        /// <summary>
        /// Defines the times of the day during which the connection shall be established.
        /// </summary>
        [COSEMProperty(5, "Calling window")]
        public object CallingWindow
        {
            get { return this.mCallingWindow; }
            set
            {
                if (value != null)
                {
                    // Only an exact object[] passes this name check. The list is cleared first, so
                    // a decoded array replaces all earlier windows.
                    if (value.GetType().Name == "Object[]")
                    {
                        this.mCallingWindow.Clear();
                        object[] lobjs = (object[])value;
                        for (int i = 0; i < lobjs.Length; i++)
                        {
                            // Each entry may be a StructType wrapping an object array or a bare
                            // object array. Entries without exactly two items are skipped, so
                            // [[t1,t2],[t3]] keeps one window.
                            object[] locjs = lobjs[i] is StructType ? (object[])((StructType)lobjs[i]).Value : (object[])lobjs[i];
                            if (locjs.Length == 2)
                            {
                                WindowElement lElement = new WindowElement();
                                // Start and end times are kept as the ToString text of whatever
                                // decoded values arrived.
                                lElement.start_time = locjs[0].ToString();
                                lElement.end_time = locjs[1].ToString();
                                this.mCallingWindow.Add(lElement);
                            }
                        }
                    }
                    else if (value.GetType().Name == typeof(List<WindowElement>).Name)
                    {
                        // Stores the caller's list itself rather than a copy, so later changes to
                        // that list show through this object.
                        this.mCallingWindow = (List<WindowElement>)value;
                    }
                }
            }
        }

        /// <summary>
        /// Defines the destination addresses which can be used to establish the connection
        /// </summary>
        [COSEMProperty(6, "Destination list")]
        public object DestinationList
        {
            get { return this.mDestinationList; }
            set
            {
                if (value != null)
                {
                    if (value.GetType().Name == "Object[]")
                    {
                        // Cleared first, so the decoded array fully replaces the previous
                        // destinations.
                        this.mDestinationList.Clear();
                        object[] lobjs = (object[])value;
                        for (int i = 0; i < lobjs.Length; i++)
                        {
                            // Each destination is stored as its ToString text, whatever decoded
                            // type it arrived as.
                            this.mDestinationList.Add(lobjs[i].ToString());
                        }
                    }
                    else if (value.GetType().Name == typeof(List<string>).Name)
                    {
                        this.mDestinationList = (List<string>)value;
                    }
                }
            }
        }

        /// <summary>
        /// Connect
        /// </summary>
        [COSEMMethod(1, "Connect")]
        public bool Connect()
        {
            // Addresses method 1 of class 0x1D on this object's LogicalName and sends a single
            // sbyte 0 as the parameter. It returns ActionAttribute's result.
            COSEMMethodDescriptor lMD = new COSEMMethodDescriptor(0x1D, this.LogicalName, 1);
            return this.ActionAttribute(lMD, (sbyte)0);
        }
    }
}
