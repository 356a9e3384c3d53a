namespace BraveDor.COSEM
{
   using System.Collections.Generic;

   /// <summary>
   /// EXACT replica of the "script" attribute structure defined in IEC 62056_62-Edition 1.0 2016 (Section: 4.3.5.3.2 Structure of script).
   /// </summary>
   public struct Script
   {
      /// <summary>
      /// Both fields are private and readonly with no constructor, so they always stay at their
      /// defaults and actions stays null.
      /// </summary>
      private readonly ushort script_identifier;
      private readonly List<ActionSpecification> actions;

   };
}
