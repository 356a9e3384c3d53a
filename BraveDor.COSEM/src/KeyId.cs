namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the Key Id enum defined in IEC 62056_62-Edition 1.0 2016 
    /// (Section: 4.3.8.4 Structure of key_data).
    /// </summary>
    public enum KeyId : int 
    {
      global_unicast_encryption_key, 
      global_broadcast_encryption_key, 
      /// <summary>
      /// authentication_key is explicitly 2, so it follows
      /// global_broadcast_encryption_key.
      /// </summary>
      authentication_key = 2
    };
}
