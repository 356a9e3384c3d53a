/*
 * Models an IPv4 setup object, class 42, holding the data-link reference, addresses, IP options
 * and the DHCP flag. Addresses are plain 32-bit numbers set and read directly. DL reference,
 * multicast addresses and IP options take either decoded DLMS values or typed objects and ignore
 * other input.
 */
using System;
using System.Collections.Generic;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol.DLMS;

namespace BraveDor.COSEM.Models
{
    // IPv4 V0, class_id = 42
    [COSEMClass(ClassID = 0x2A, Version = 0, Description = "IPv4 setup")]
    public class COSEMIPv4Setup : COSEMBase
    {
        #region Private fields

        private string mDLReference;
        /// <summary>
        /// The IP, subnet, gateway and DNS addresses are stored as the raw 32-bit numbers received,
        /// with no conversion to dotted text.
        /// </summary>
        private uint mIPAddress;
        private List<uint> mMulticastIPAddress = new List<uint>();
        private List<IPOptionsElement> mIPOptions = new List<IPOptionsElement>();
        private uint mSubnetMask;
        private uint mGetwayIPAddress;
        private bool mUseDHCPFlag;
        private uint mPrimaryDNSAddress;
        private uint mSecondaryDNSAddress;

        #endregion //Private fields

        // Return DL_reference LN: 0.0.42.0.0.255
        [COSEMProperty(2, "DL reference")]
        public Object DLReference
        {
            get { return this.mDLReference; }
            set
            {
                // Null matches neither branch and leaves the reference unchanged; an OctetString
                // contributes its Value text.
                if (value is string)
                {
                    this.mDLReference = value.ToString();
                }
                else if (value is OctetString)
                {
                    this.mDLReference = (value as OctetString).Value;
                }
            }
        }

        // Return IP_address LN: 0.0.42.0.0.255
        [COSEMProperty(3, "IP address")]
        public UInt32 IPAddress
        {
            get { return this.mIPAddress; }
            set { this.mIPAddress = value; }
        }

        // Return MulticastIPAddress LN: 0.0.42.0.0.255
        [COSEMProperty(4, "Multicast IP address")]
        public Object MulticastIPAddress
        {
            get { return this.mMulticastIPAddress; }
            set
            {
                if (value != null)
                {
                    // A typed List<uint> is stored itself, not copied, so the caller's later
                    // changes show through this object.
                    if (value is List<uint>)
                        this.mMulticastIPAddress = value as List<uint>;
                    else if (value.GetType().Name == "Object[]")
                    {
                        // Cleared first, so a decoded array replaces every earlier multicast
                        // address.
                        this.mMulticastIPAddress.Clear();
                        object[] lobjs = (object[])value;
                        for (int i = 0; i < lobjs.Length; i++)
                        {
                            // The (uint) cast unboxes, so each item must be a boxed uint; a boxed
                            // int throws InvalidCastException.
                            this.mMulticastIPAddress.Add((uint)lobjs[i]);
                        }
                    }
                }
            }
        }

        // Return IPOptions LN: 0.0.42.0.0.255
        [COSEMProperty(5, "IP options")]
        public Object IPOptions
        {
            get { return this.mIPOptions; }
            set
            {
                if (value != null)
                {
                    // Only an exact object[] is accepted. The list is cleared first, so the
                    // decoded options replace all earlier ones.
                    if (value.GetType().Name == "Object[]")
                    {
                        this.mIPOptions.Clear();
                        object[] lobjs = (object[])value;
                        for (int i = 0; i < lobjs.Length; i++)
                        {
                            // Each option is a StructType or bare object array of exactly three
                            // items: option type, option length and option data. Other lengths are
                            // skipped.
                            object[] locjs = lobjs[i] is StructType ? (object[])((StructType)lobjs[i]).Value : (object[])lobjs[i];
                            if (locjs.Length == 3)
                            {
                                IPOptionsElement lElement = new IPOptionsElement();
                                // Type and length go through Convert.ToByte, which accepts any
                                // convertible numeric but throws OverflowException above 255.
                                lElement.IP_Option_Type = Convert.ToByte(locjs[0]);
                                lElement.IP_Option_Length = Convert.ToByte(locjs[1]);
                                // The third item is read as an OctetString, and its Value text
                                // becomes the option data.
                                lElement.IP_Option_Data = (locjs[2] as OctetString).Value;
                                this.mIPOptions.Add(lElement);
                            }
                        }
                    }
                }
            }
        }

        // Return SubnetMask LN: 0.0.42.0.0.255
        [COSEMProperty(6, "Subnet mask")]
        public UInt32 SubnetMask
        {
            get { return this.mSubnetMask; }
            set { this.mSubnetMask = value; }
        }

        // Return GetwayIPAddress LN: 0.0.42.0.0.255
        [COSEMProperty(7, "Getway IP address")]
        public UInt32 GetwayIPAddress
        {
            get { return this.mGetwayIPAddress; }
            set { this.mGetwayIPAddress = value; }
        }

        // Return UseDHCPFlag LN: 0.0.42.0.0.255
        [COSEMProperty(8, "Use DHCP flag")]
        public bool UseDHCPFlag
        {
            // A plain bool telling whether addresses come from DHCP. It is set and read directly
            // with no decoding.
            get { return this.mUseDHCPFlag; }
            set { this.mUseDHCPFlag = value; }
        }

        // Return PrimaryDNSAddress LN: 0.0.42.0.0.255
        [COSEMProperty(9, "Primary DNS address")]
        public UInt32 PrimaryDNSAddress
        {
            get { return this.mPrimaryDNSAddress; }
            set { this.mPrimaryDNSAddress = value; }
        }

        // Return SecondaryDNSAddress LN: 0.0.42.0.0.255
        [COSEMProperty(10, "Secondary DNS address")]
        public UInt32 SecondaryDNSAddress
        {
            get { return this.mSecondaryDNSAddress; }
            set { this.mSecondaryDNSAddress = value; }
        }
    }
}
