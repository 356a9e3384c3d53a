namespace BraveDor.COSEM
{
    /// <summary>
    /// This enum defines the values of the "image_transfer_status" attribute and corresponds 
    /// to the "NotInitiated(0),.., ActivationFailed(7)" enumeration as defined in the 
    /// DLMS/COSEM specification.
    /// </summary>
    public enum ImageTransferStatus : int
    {
        /// <summary>
        /// Values run from 0 to 7 in declaration order, so reordering changes the wire values.
        /// </summary>
        NotInitiated,       //0
        Initiated,
        VerificationInitiated,
        VerificationSuccessful,
        VerificationFailed,
        ActivationInitiated,
        ActivationSuccessful,
        /// <summary>
        /// ActivationFailed is the last member and equals 7.
        /// </summary>
        ActivationFailed    //7
    }

}
