namespace BraveDor.COSEM
{
   /// <summary>
   /// EXACT replica of the "key_data" structure defined in IEC 62056_62-Edition 1.0 2016 
   /// (Section: 4.3.8.4 Structure of key_data).
   /// </summary>
   public struct KeyData
   {
      public KeyId key_id;                    
      /// <summary>
      /// The wrapped key is carried as a string holding an octet string.
      /// </summary>
      public string key_wrapped;              //OctetString
   };
}
