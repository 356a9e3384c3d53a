using System;
using System.Reflection;

namespace BraveDor.Common
{
    /// <summary>
    ///     Display text of an enum member, e.g. [Enum("DLMS/COSEM")].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumAttribute : Attribute
    {
        public EnumAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }

        /// <summary>
        ///     The description of the member's EnumAttribute; the member's name when it has none.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());
            EnumAttribute attribute = fi == null ? null : (EnumAttribute)GetCustomAttribute(fi, typeof(EnumAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
