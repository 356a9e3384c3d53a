namespace BraveDor.COSEM
{
    /// <summary>
    /// Associated partners type
    /// </summary>
    public struct AssociatedPartnersType
    {
        /// <summary>
        /// Client and server access point addresses of an association.
        /// </summary>
        public sbyte client_SAP;
        public ushort server_SAP; 
    }
}
