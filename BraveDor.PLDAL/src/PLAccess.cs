/*
 * Creates DLMS transports. A socket request gets a PLDLMSSocket directly. Every other request
 * creates, by reflection, the type named in the PLDLMSDAL app setting, or PLDLMS232 when that
 * setting is empty or missing.
 */
using System;
using System.Configuration;
using System.Reflection;

namespace BraveDor.PLDAL
{
    public class PLAccess
    {
        /// <summary>
        /// Read once when the class is first used; the value is a type name relative to this
        /// namespace, such as DLMS.PLDLMS232.
        /// </summary>
        private static readonly string PLDLMSType = ConfigurationManager.AppSettings["PLDLMSDAL"];

        public static DLMS.IPLDLMS CreatePLDLMS()
        {
            return GetDLMS();
        }

        public static DLMS.IPLDLMS CreatePLDLMS(bool pIsSocket, int pSocketType, int pLocalPort)
        {
            if (pIsSocket)
            {
                return new DLMS.PLDLMSSocket(pSocketType, pLocalPort);
            }

            return GetDLMS();
        }

        private static DLMS.IPLDLMS GetDLMS()
        {
            Type reflectionType = MethodBase.GetCurrentMethod().DeclaringType;

            if (reflectionType != null)
            {
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                string nameSpace = reflectionType.Namespace;

                if (String.IsNullOrEmpty(PLDLMSType))
                {
                    // The full name is this class's namespace plus the relative name, e.g.
                    // BraveDor.PLDAL with DLMS.PLDLMS232 gives BraveDor.PLDAL.DLMS.PLDLMS232;
                    // CreateInstance returns null if no such type exists.
                    return (DLMS.IPLDLMS)Assembly.Load(assemblyName).CreateInstance(String.Format("{0}.{1}", nameSpace, "DLMS.PLDLMS232"));
                }
                else
                {
                    // The cast throws if the configured type does not implement IPLDLMS.
                    return (DLMS.IPLDLMS)Assembly.Load(assemblyName).CreateInstance(String.Format("{0}.{1}", nameSpace, PLDLMSType));
                }
            }

            return null;
        }
    }
}
