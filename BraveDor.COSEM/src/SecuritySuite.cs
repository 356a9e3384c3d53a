namespace BraveDor.COSEM
{
    /// <summary>
    /// This enum is for the AssociationLN (security_setup) structure
    /// </summary>
    public enum SecuritySuite
    {
        /// <summary>
        /// This is the only suite, so its value is 0.
        /// </summary>
        AESGCM128_AES128

    }
}
