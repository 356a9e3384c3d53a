namespace BraveDor.COSEM
{

   /// <summary>
   /// This interface defines the "DEMAND" COSEM object
   /// </summary>
   internal interface ICOSEMDemand : ICOSEM
   {

      //Attribute definitions
      object Current_average_value { get; set; }
      /// <summary>
      /// Scaler and unit apply to both the current and the last average value.
      /// </summary>
      object Last_average_value { get; set; }
      object Scaler_unit { get; set; }
      object Status { get; set; }
      string Capture_time { get; set; }
      string Start_time_current { get; set; }
      /// <summary>
      /// Period and Number_of_periods are unsigned, so zero is the smallest value either can hold.
      /// </summary>
      uint Period { get; set; }
      ushort Number_of_periods { get; set; }

   }
}
