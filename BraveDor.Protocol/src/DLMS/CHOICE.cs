/*
 * Maps CHOICE alternatives to integer indexes and back, using reflection over the public members
 * of the runtime (derived) type that carry CHOICEAttribute. GetFieldIndex goes from an object's
 * type name to its index, GetFieldType goes from an index to a new instance of the matching nested
 * type, and GetFieldName gives a name or a comma-joined path. No state is kept, so each call scans
 * the members again.
 */
using System;
using System.Reflection;

namespace BraveDor.Protocol.DLMS
{
    public class CHOICE
    {
        public int GetFieldIndex(object pObject)
        {
            // -1 is returned when no member has the object's simple type name and the attribute.
            int result = -1;
            MemberInfo[] infos = this.GetType().GetMembers(BindingFlags.Public | BindingFlags.Static);
            for (int i = 0; i < infos.Length; i++)
            {
                // Matching uses the simple type name only, so the alternative is expected to be a
                // nested type named like the object's class.
                if (pObject.GetType().Name == infos[i].Name)
                {
                    Object[] attributes = infos[i].GetCustomAttributes(typeof(CHOICEAttribute), false);
                    if (attributes.Length > 0)
                    {
                        result = ((CHOICEAttribute)attributes[0]).Index;
                        break;
                    }
                }
            }
            return result;
        }


        public object GetFieldType(int pIndex)
        {
            // With no match, a plain object is returned rather than null.
            object result = new object();
            MemberInfo[] infos = GetType().GetMembers(BindingFlags.Public | BindingFlags.Static);
            for (int i = 0; i < infos.Length; i++)
            {
                Object[] attributes = infos[i].GetCustomAttributes(typeof(CHOICEAttribute), false);
                foreach (CHOICEAttribute p in attributes)
                {
                    if (pIndex == p.Index)
                    {
                        // "Declaring+Nested" is the reflection form for a nested type;
                        // CreateInstance looks it up in this assembly only. The break leaves the
                        // attribute loop, but the member scan goes on.
                        result = Assembly.GetExecutingAssembly().CreateInstance(string.Format("{0}+{1}", infos[i].DeclaringType.FullName, infos[i].Name));
                        break;
                    }
                }
            }
            return result;
        }


        public object GetFieldName(int pIndex, int pChildrenIndex)
        {
            object result = string.Empty;
            // Instance members are included here, unlike the other two lookups, so fields can
            // match.
            MemberInfo[] infos = this.GetType().GetMembers(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
            for (int i = 0; i < infos.Length; i++)
            {
                Object[] attributes = infos[i].GetCustomAttributes(typeof(CHOICEAttribute), false);
                if (attributes.Length > 0)
                {
                    CHOICEAttribute attribute = (CHOICEAttribute)attributes[0];
                    if (pIndex == attribute.Index)
                    {
                        if (infos[i].MemberType == MemberTypes.Field)
                        {
                            result = infos[i].Name;
                        }
                        else
                        {
                            Object attributeFather = Assembly.GetExecutingAssembly().CreateInstance(string.Format("{0}+{1}", infos[i].DeclaringType.FullName, infos[i].Name));
                            if (null != attributeFather)
                            {
                                MemberInfo[] m = attributeFather.GetType().GetMembers(BindingFlags.Public | BindingFlags.Static);
                                if (m.Length > pChildrenIndex)
                                {
                                    // For example, this gives "Declaring,Nested,Child", where
                                    // Child is the member at pChildrenIndex in the nested type's
                                    // public static members.
                                    result = string.Format("{0},{1},{2}",infos[i].DeclaringType.Name,infos[i].Name,m[pChildrenIndex].Name);
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
