/*
 * Two plain holders: StructType keeps an array of untyped members whose size is fixed when it is
 * built, and EnumType keeps a single byte value.
 */
using System;

namespace BraveDor.Protocol.DLMS
{
    public class StructType
    {
        private Object[] mValue;

        public StructType(Int32 pLength)
        {
            mValue = new object[pLength];
        }

        public Object[] Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }

    public class EnumType
    {
        private Byte mValue;

        public EnumType() { }

        public Byte Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
