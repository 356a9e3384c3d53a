/*
 * Defines ASN.1 tag values: tag class and encoding enums, universal tag numbers, and a TAG struct
 * that splits one identifier byte into class, encoding and its low five bits, and packs them back
 * into a byte.
 */
using System;

namespace BraveDor.Protocol.DLMS
{
    public static class ASN1
    {
        #region Subclass

        #region Enum

        public enum TagEncoding : byte
        {
            PRIMITIVE,
            CONSTRUCTED,
        }

        public enum TagClass : byte
        {
            UNIVERSAL,
            APPLICATION,
            CONTEXT_SPECIFIC,
            PRIVATE,
        }

        /// <summary>
        /// Each value is the tag number held in the low five bits of a universal-class identifier
        /// byte.
        /// </summary>
        public enum TagUniversal : byte
        {
            BOOLEAN = 0x01,
            INTEGER = 0x02,
            BITSTRING = 0x03,
            OCTETSTRING = 0x04,
            NULL = 0x05,
            OBJECTIDENTIFIER = 0x06,
            OBJECTDESCRIPION = 0x07,
            EXTERNAL = 0x08,
            REAL = 0x09,
            ENUMERATED = 0x0A,
            EMBEDDED = 0x0B,
            UFT8_STRING = 0x0C,
            RELATIVE_OID = 0x0D,
            SEQUENCE = 0x10,
            SET = 0x11,
            NUMERICSTRING = 0x12,
            PRINTABLESTRING = 0x13,
            T61_STRING = 0x14,
            VIDEOTEXSTRING = 0x15,
            IA5_STRING = 0x16,
            UTCTIME = 0x17,
        }

        #endregion

        #region Structure

        /// <summary>
        /// Bits 7–6 give Tagclass, bit 5 gives Encode and bits 4–0 give Length. For example, 0x30
        /// splits into UNIVERSAL, CONSTRUCTED and 0x10, and 0xA1 into CONTEXT_SPECIFIC, CONSTRUCTED
        /// and 1.
        /// </summary>
        public struct TAG
        {
            public readonly TagEncoding Encode;
            public readonly byte Length;
            public readonly TagClass Tagclass;

            public TAG(byte pValue)
            {
                Tagclass = (TagClass)((pValue & 0XC0) >> 6);
                Encode = (TagEncoding)((pValue & 0X20) >> 5);
                Length = Convert.ToByte(pValue & 0X01F);
            }

            public TAG(TagClass pTagClass, TagEncoding pEncode, byte pLength)
            {
                Tagclass = pTagClass;
                Encode = pEncode;
                Length = pLength;
            }

            /// <summary>
            /// Inverse of the byte constructor. Length is masked to five bits, so values above 31
            /// lose their high bits.
            /// </summary>
            public byte GetValue()
            {
                return (byte)(((byte)Tagclass << 6) | ((byte)Encode << 5) | (Length & 0X01F));
            }
        }

        #endregion

        #endregion
    }
}
