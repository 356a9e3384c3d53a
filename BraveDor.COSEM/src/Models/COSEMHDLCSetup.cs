/*
 * Holds the HDLC link settings of a COSEM class 23 object, attributes 2 to 9, and packs the size
 * settings into a byte array with GetBytes. Comm_speed is stored as a Baud value taken from either
 * an EnumType or a Baud, and both window sizes are clamped to the range 1 to 7 on set. GetBytes
 * reads the current field values, so the sizes should be set before it is called; until then they
 * are zero. Only the two information field lengths and the two window sizes are encoded; the
 * speed, the timeouts and the device address are not.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol.DLMS;
using System.Diagnostics;

namespace BraveDor.COSEM.Models
{
    [COSEMClass(ClassID = 23, Version = 1, Description = "IEC HDLC setup")]
    public class COSEMHDLCSetup : COSEMBase, ICOSEMHDLC
    {
        /// <summary>
        /// Each member's number is the code carried in the comm speed attribute, not the rate
        /// itself; BAUD_9600 is code 5.
        /// </summary>
        public enum Baud : byte { BAUD_300 = 0, BAUD_600 = 1, BAUD_1200 = 2, BAUD_2400 = 3, BAUD_4800 = 4, BAUD_9600 = 5, BAUD_19200 = 6, BAUD_38400 = 7, BAUD_57600 = 8, BAUD_115200 = 9 }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Baud mCommSpeed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mWsTransmit = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mWsReceive = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mMaxTransmit = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mMaxReceive = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mInterTo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mInactivityTo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mDeviceAddress = 0;


        [COSEMProperty(2, "Comm speed")]
        public object Comm_speed
        {
            get
            {
                return mCommSpeed;
            }
            set
            {
                // Values of any other type are ignored, and the previous speed stays.
                if (value is EnumType)
                    mCommSpeed = (Baud)((EnumType)value).Value;
                else if (value is Baud)
                    mCommSpeed = (Baud)value;
            }
        }

        [COSEMProperty(3, "Window size transmit")]
        public byte Window_size_transmit
        {
            get
            {
                return mWsTransmit;
            }
            set
            {
				// Out-of-range sizes are clamped rather than rejected: 0 becomes 1 and 9 becomes
				// 7.
				if (value < 1)
					mWsTransmit = 1;
				else if (value > 7)
					mWsTransmit = 7;
				else
					mWsTransmit = value;
            }
        }

        [COSEMProperty(4, "Window size receive")]
        public byte Window_size_receive
        {
            get
            {
                return mWsReceive;
            }
            set
            {
				// Clamped to the range 1 to 7, just like the transmit window.
				if (value < 1)
					mWsReceive = 1;
				else if (value > 7)
					mWsReceive = 7;
				else
					mWsReceive = value;
            }
        }

        [COSEMProperty(5, "Max info field length transmit")]
        public ushort Max_info_field_length_transmit
        {
            get
            {
                return mMaxTransmit;
            }
            set
            {
                mMaxTransmit = value;
            }
        }

        [COSEMProperty(6, "Max info field length receive")]
        public ushort Max_info_field_length_receive
        {
            get
            {
                return mMaxReceive;
            }
            set
            {
                mMaxReceive = value;
            }
        }

        [COSEMProperty(7, "Inter octet time out")]
        public ushort Inter_octet_time_out
        {
            get
            {
                return mInterTo;
            }
            set
            {
                mInterTo = value;
            }
        }

        [COSEMProperty(8, "Inactivity time out")]
        public ushort Inactivity_time_out
        {
            get
            {
                return mInactivityTo;
            }
            set
            {
                mInactivityTo = value;
            }
        }

        [COSEMProperty(9, "Device address")]
        public ushort Device_address
        {
            get
            {
                return mDeviceAddress;
            }
            set { mDeviceAddress = value; }
        }


        public byte[] GetBytes()
        {
            // The first two bytes are a fixed header. The 0x05 that follows is the code of the
            // first parameter, and the overall length byte is later inserted in front of it at
            // index 2.
            List<byte> newvalue = new List<byte>(new byte[] { 0x81, 0x80, 0x05 });
            byte[] valBuf;

            // Each parameter is written as a code, a length byte, then the value bytes, where the
            // length is however many bytes Xint2Byte returns for the value.
            valBuf = Common.Helper.Xint2Byte(mMaxTransmit);
            newvalue.Add((byte)(valBuf.Length));
            newvalue.AddRange((byte[])valBuf);

            // 0x06 marks the receive length and uses the same code, length and value layout.
            newvalue.Add(0x06);
            valBuf = Common.Helper.Xint2Byte(mMaxReceive);
            newvalue.Add((byte)(valBuf.Length));
            newvalue.AddRange((byte[])valBuf);

            newvalue.Add(0x07);
            // The window sizes are widened to 32 bits and reversed, so they go out high byte
            // first. For example, 7 becomes 00 00 00 07 on little-endian hardware.
            valBuf = BitConverter.GetBytes((int)mWsTransmit);
            Array.Reverse(valBuf);
            newvalue.Add((byte)(valBuf.Length));
            newvalue.AddRange((byte[])valBuf);

            newvalue.Add(0x08);
            // The receive window uses code 0x08 and the same four-byte, high-byte-first layout as
            // the transmit window.
            valBuf = BitConverter.GetBytes((int)mWsReceive);
            Array.Reverse(valBuf);
            newvalue.Add((byte)(valBuf.Length));
            newvalue.AddRange((byte[])valBuf);


            // The count excludes only the first two bytes, so the inserted length covers the 0x05
            // code byte and everything after it. If Xint2Byte returns two bytes for each length,
            // the list holds 22 bytes here and the length byte is 20. A single byte caps this at
            // 255.
            int newlength = newvalue.Count - 2;
            newvalue.Insert(2, (byte)(newlength));
            return newvalue.ToArray();
        }
    }
}
