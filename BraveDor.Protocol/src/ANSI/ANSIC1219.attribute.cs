/*
 * Defines three attributes that attach a numeric index and a readable description to table
 * structs, procedure structs and their fields, so reflection code can list them by number.
 * TABLE_PROC reads ProcedureAttribute this way to map procedure numbers to names and to types.
 */
using System;
using System.ComponentModel;
using static BraveDor.Protocol.ANSI.ANSITableStruct;

namespace BraveDor.Protocol.ANSI
{
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field)]
    public class ANSITableAttribute : Attribute
    {
        /// <summary>
        /// Index is readonly and set only by a constructor, while Description can still be changed
        /// after the attribute is created.
        /// </summary>
        public readonly ushort Index;
        public string Description;
        
        public ANSITableAttribute(ushort pIndex, string pDescription)
        {
            Index = pIndex;
            Description = pDescription;
        }
    }

    [AttributeUsage(AttributeTargets.Struct)]
    public class ProcedureAttribute : Attribute
    {
        public readonly short Index;
        public string Description;

        public ProcedureAttribute(short pIndex, string pDescription)
        {
            Index = pIndex;
            Description = pDescription;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ANSIFieldAttribute : Attribute
    {
        public readonly short Index;
        public string Description;
        public bool TitleFlag;

        public ANSIFieldAttribute(short pIndex, string pDescription)
        {
            Index = pIndex;
            Description = pDescription;
        }

        /// <summary>
        /// TitleFlag stays false when the two-argument constructor is used.
        /// </summary>
        public ANSIFieldAttribute(short pIndex, string pDescription,bool pTitleFlag)
        {
            Index = pIndex;
            Description = pDescription;
            TitleFlag = pTitleFlag;
        }
    }
}
