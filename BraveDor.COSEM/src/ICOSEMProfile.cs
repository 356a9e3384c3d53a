namespace BraveDor.COSEM
{
   /// <summary>
   /// This interface defines the "PROFILE_GENERIC" COSEM object
   /// </summary>
   internal interface ICOSEMProfile : ICOSEM
   {
      //Attribute definitions
      object Buffer { get; set; }
      object Capture_objects { get; set; }
      uint Capture_period { get; set; }
      /// <summary>
      /// The sort method is a byte here rather than a SortMethod, so values outside 0 to 5 are not
      /// rejected.
      /// </summary>
      byte Sort_method { get; set; }
      object Sort_Object {get; set; }
      /// <summary>
      /// Entries_in_use and Profile_entries are both unsigned and are not checked against each
      /// other here.
      /// </summary>
      uint Entries_in_use { get; set; }
      uint Profile_entries { get; set; }

   }
}
