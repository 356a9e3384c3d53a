/*
 * Keeps an ASCII string and its bytes side by side, built from hex text or from raw bytes. The
 * setter updates both together.
 */
using System;
using System.Text;
using BraveDor.Common;

namespace BraveDor.Protocol.DLMS
{
    public class VisibleString
    {
        private String mValue;
        private Byte[] mValueBytes;
        public VisibleString(String pHexString)
        {
            // The argument is hex text, so it is decoded to bytes first and those bytes are read
            // as ASCII.
            mValueBytes = Helper.HexToBytes(pHexString);
            mValue = Encoding.ASCII.GetString(mValueBytes);
        }
        public VisibleString(Byte[] pBytes)
        {
            mValueBytes = pBytes;
            mValue = Encoding.ASCII.GetString(mValueBytes);
        }

        public String Value
        {
            get { return mValue; }
            set { 
                // A null or empty assignment is ignored, leaving the previous text and bytes in
                // place so the two still match.
                if (!String.IsNullOrEmpty(value))
                {
                    mValue = value;
                    mValueBytes = Encoding.ASCII.GetBytes(value);
                }
            }
        }
        public Byte[] ValueBytes
        {
            get { return mValueBytes; }
        }

        public override String ToString()
        {
            return mValue;
        }
    }
}
