/*
 * Holds a bit string as text made of '0' and '1' characters and converts it to and from a
 * length-prefixed byte form. The prefix counts bits, not bytes, and the bits are packed eight to a
 * byte, most significant first. ValueCodeBytesLength predicts the size of that encoding without
 * building it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BraveDor.Protocol.DLMS
{
    public class BitString
    {
        /// <summary>
        /// Each character is one bit; the string form keeps the exact bit count, which the byte
        /// form can only hold through its prefix.
        /// </summary>
        private String mValue = String.Empty;
        public BitString() { }
        public BitString(String pBitString)
        {
            mValue = pBitString;
        }

        public String BitStringValue
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
            }
        }

        /// <summary>
        /// Encodes as a bit-count prefix followed by the packed bits, with the last byte padded
        /// with zero bits. For example "10110" has length 5, is padded to "10110000", and encodes
        /// as 0x05 0xB0.
        /// </summary>
        public Byte[] BitStringBytes
        {
            get
            {
                List<Byte> _Bytes = new List<byte>();
                if (!String.IsNullOrEmpty(mValue))
                {
                    int _Len = mValue.Length;
                    String _temp = (_Len % 8 == 0) ? mValue : mValue.PadRight((_Len / 8 + 1) * 8, '0');
                    // From 128 bits up, the count no longer fits one byte below 0x80. The count's
                    // bytes come from Helper.Xint2Byte, and they are preceded by their own number
                    // with the top bit set.
                    if (_Len >= 128)
                    {
                        Byte[] _LenByte = Common.Helper.Xint2Byte(_Len);
                        byte _LenLen = (byte)_LenByte.Length;
                        _LenLen |= 0x80;
                        _Bytes.Add(_LenLen);
                        _Bytes.AddRange(_LenByte);
                        for (int i = 0; i < _temp.Length / 8; i++)
                        {
                            _Bytes.Add(Convert.ToByte(_temp.Substring(i * 8, 8), 2));
                        }
                    }
                    else
                    {
                        // Short form: the bit count itself is the single prefix byte, and it is
                        // always below 0x80 here.
                        _Bytes.Add((byte)mValue.Length);
                        for (int i = 0; i < _temp.Length / 8; i++)
                        {
                            _Bytes.Add(Convert.ToByte(_temp.Substring(i * 8, 8), 2));
                        }
                    }
                }
                else if (mValue.Length == 0)
                {
                    // An empty string encodes as one zero count byte with no data bytes.
                    _Bytes.Add((byte)0);
                }

                return _Bytes.ToArray();
            }
            set
            {
                // Input that is null, empty or too short for its declared bit count leaves the
                // current value unchanged.
                if(value!=null && value.Length>=1)
                {
                    if ((value[0] & 0x80) == 0x80)
                    {
                        byte _LenLen = (byte)(value[0] & 0x7F);
                        byte[] _LenByte = new byte[_LenLen];
                        Array.Copy(value, 1, _LenByte, 0, _LenLen);
                        List<Byte> _LenT = new List<byte>();
                        _LenT.AddRange(_LenByte);
                        // The length bytes are joined as hex and read as one big-endian number.
                        int _Len = Convert.ToInt32(Common.Helper.BytesToHex(_LenT.ToArray()), 16);
                        // Ceiling of bits over eight, for example 5 bits give 1 byte and 16 bits
                        // give 2.
                        int _bitLen = (_Len % 8 == 0) ? _Len / 8 : _Len / 8 + 1;
                        if (value.Length >= _bitLen + _LenLen + 1)
                        {
                            _LenByte = new byte[_bitLen];
                            Array.Copy(value, 1 + _LenLen, _LenByte, 0, _bitLen);
                            String _Bit = String.Empty;
                            for (int i = 0; i < _bitLen; i++)
                            {
                                _Bit += Convert.ToString(_LenByte[i], 2).PadLeft(8, '0');
                            }
                            // The bits are unpacked to a multiple of eight and cut back to the
                            // declared count, so 0x05 0xB0 gives "10110".
                            mValue = _Bit.Substring(0, _Len);
                        }
                    }
                    else
                    {
                        // Short form: the first byte is the bit count, and the data follows at
                        // offset 1.
                        byte _Len = value[0];
                        int _bitLen = (_Len % 8 == 0) ? _Len / 8 : _Len / 8 + 1;
                        if (value.Length >= 1 + _bitLen)
                        {
                            Byte[] _LenByte = new byte[_bitLen];
                            Array.Copy(value, 1, _LenByte, 0, _bitLen);
                            String _Bit = String.Empty;
                            for (int i = 0; i < _bitLen; i++)
                            {
                                _Bit += Convert.ToString(_LenByte[i], 2).PadLeft(8, '0');
                            }
                            mValue = _Bit.Substring(0, _Len);
                        }
                    }                                       
                }
            }
        }

        public Int32 ValueCodeBytesLength
        {
            get 
            {
                Int32 _Len;
                // Returns the same size the BitStringBytes getter produces, or 0 for a null or
                // empty value.
                if (!String.IsNullOrEmpty(mValue) && mValue.Length > 0)
                {
                    int _bitLen = (mValue.Length % 8 == 0) ? mValue.Length / 8 : mValue.Length / 8 + 1;
                    _Len = mValue.Length >= 128 ? 1 + Common.Helper.Xint2Byte((UInt32)mValue.Length).Length + _bitLen : 1 + _bitLen;
                }
                else
                {
                    _Len = 0;
                }
                return _Len;
            }
        }
    }
}
