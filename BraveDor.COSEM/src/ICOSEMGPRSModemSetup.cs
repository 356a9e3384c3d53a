namespace BraveDor.COSEM
{
    /// <summary>
    /// This interface defines the "GPRS_MODEM_SETUP" COSEM object
    /// </summary>
   internal interface ICOSEMGPRSModemSetup : ICOSEM
   {
      object APN { get; set; }
      /// <summary>
      /// The PIN is a ushort, so leading zeros are lost and at most 65535 fits.
      /// </summary>
      ushort PIN_code { get; set; }
      object quality_of_service { get; set; }

   }
}
