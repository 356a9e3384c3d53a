/*
 * Attribute that tags a struct, enum or field with a 16-bit CHOICE index, fixed at construction.
 */
using System;

namespace BraveDor.Protocol.DLMS
{
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field)]
    public class CHOICEAttribute : Attribute
    {
        public readonly Int16 Index;
        public CHOICEAttribute(Int16 pIndex)
        {
            Index = pIndex;
        }
    }
}
