namespace BraveDor.COSEM
{
   /// <summary>
   /// This interface defines the "EXTENDED_REGISTER" COSEM object
   /// </summary>
    internal interface ICOSEMExtended : ICOSEMRegister, ICOSEMData
    {
        /// <summary>
        /// Status and Capture_time hide any same-named members from the inherited interfaces.
        /// </summary>
        object Status { get; set; }
        string Capture_time { get; set; }

    }
}
