namespace BraveDor.COSEM
{
   /// <summary>
   /// This interface defines the "REGISTER" COSEM object
   /// </summary>
   internal interface ICOSEMRegister : ICOSEMData
   {
      /// <summary>
      /// The register adds only a scaler and unit to the inherited value.
      /// </summary>
      object ScalerUnit { get; set; }
   }
}
