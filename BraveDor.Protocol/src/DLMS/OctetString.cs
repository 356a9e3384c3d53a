/*
 * Wraps an octet string kept as text, either as hex digits of its bytes or, when flagged, as their
 * ASCII decoding. Implicit conversions let it stand in for a plain string in either direction.
 */
using System;
using System.Text;
using BraveDor.Common;

namespace BraveDor.Protocol.DLMS
{
    public class OctetString
    {
        private String mValue;
        private Boolean mIsASCII;
        public OctetString(String pString)
        {
            mValue = pString;
        }
        public OctetString(Byte[] pBytes)
        {
            mValue = Helper.BytesToHex(pBytes);
        }
        public OctetString(Byte[] pBytes, Boolean pIsASCII)
        {
            mIsASCII = pIsASCII;
            mValue = Helper.BytesToHex(pBytes);
            // The hex form set just above is replaced, so Value holds decoded text whenever
            // pIsASCII is true.
            if (mIsASCII)
            {
                mValue = Encoding.ASCII.GetString(pBytes);
            }
        }

        public String Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public override String ToString()
        {
            return mValue;
        }

        public static implicit operator OctetString(String s)
        {
            return new OctetString(s);
        }
        public static implicit operator String(OctetString ms)
        {
            return ms.Value;
        }

        /// <summary>
        /// The string constructor and the Value setter leave mIsASCII false, so their text is read
        /// as hex digits here before it is decoded to ASCII.
        /// </summary>
        public void ConvertToASCII()
        {
            if (!mIsASCII)
            {
                Byte[] _Bytes = Helper.HexToBytes(mValue);
                mValue = Encoding.ASCII.GetString(_Bytes);
            }
        }
    }
}
