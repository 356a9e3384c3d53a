namespace BraveDor.COSEM
{
   /// <summary>
   /// This enum is for the AssociationLN (security_setup) structure
   /// </summary>
   public enum SecurityPolicy
   {
      /// <summary>
      /// Values run 0 to 3 in declaration order.
      /// </summary>
      nothing,
      authenticated,
      encrypted,
      authenticated_encrypted

   };
}
