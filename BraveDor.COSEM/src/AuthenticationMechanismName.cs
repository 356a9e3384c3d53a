/*
 * Holds the seven numeric elements of an authentication mechanism name, one public field each;
 * only the country name element is 16 bits wide.
 */
namespace BraveDor.COSEM
{
    /// <summary>
    /// Authentication mechanism name
    /// </summary>
    public struct AuthenticationMechanismName
    {
        public byte joint_iso_ctt_element;
        public byte country_element;
        public ushort country_name_element;
        public byte identified_organization_element;
        public byte DLMS_UA_element;
        public byte authentication_mechanism_name_element;
        public byte mechanism_id_element;
    }
}
