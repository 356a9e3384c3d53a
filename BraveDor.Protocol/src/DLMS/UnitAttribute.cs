/*
 * Defines an attribute that attaches a unit string to structs, enums or fields; reflection reads
 * it back through Unit.
 */
using System;

namespace BraveDor.Protocol.DLMS
{
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field)]
    public class UnitAttribute : Attribute
    {
        private readonly string mUnit;

        /// <summary>
        /// Any string, including null or empty, is stored unchanged.
        /// </summary>
        public UnitAttribute(string pUnit)
        {
            mUnit = pUnit;
        }

        public string Unit
        {
            get
            {
                return mUnit;
            }
        }
    }
}
