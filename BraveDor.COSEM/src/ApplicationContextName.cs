/*
 * Holds the seven numeric elements of an application context name, one public field each; only the
 * country name element is 16 bits wide.
 */
namespace BraveDor.COSEM
{
    /// <summary>
    /// Application context name
    /// </summary>
    public struct ApplicationContextName
    {
        public byte joint_iso_ctt_element;
        public byte country_element;
        public ushort country_name_element;
        public byte identified_organization_element;
        public byte DLMS_UA_element;
        public byte application_context_element;
        public byte context_id_element;
    }
}
