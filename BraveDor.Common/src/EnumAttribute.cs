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
        ///     The description of the EnumAttribute on a member with this value (other names of the value
        ///     carry none); the value's name when there is none.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            foreach (FieldInfo fi in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                EnumAttribute attribute = (EnumAttribute)GetCustomAttribute(fi, typeof(EnumAttribute));
                if (attribute != null && value.Equals(fi.GetValue(null)))
                {
                    return attribute.Description;
                }
            }
            return value.ToString();
        }
    }
}
