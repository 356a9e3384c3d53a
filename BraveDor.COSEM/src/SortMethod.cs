namespace BraveDor.COSEM
{
   /// <summary>
   /// This enum defines the 6 sort method modes (0-5) that are used as values for
   /// the "sort_method" attribute of the Profile COSEM interface class.
   /// </summary>
   public enum SortMethod : int
   {
      /// <summary>
      /// The values 0 to 5 follow declaration order; the spelling farest is kept as is.
      /// </summary>
      fifo,
      lifo,
      largest,
      smallest,
      nearest_to_zero,
      farest_from_zero
   };
}
