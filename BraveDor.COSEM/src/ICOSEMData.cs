namespace BraveDor.COSEM
{
   /// <summary>
   /// This interface defines the "DATA" COSEM object
   /// </summary>
    internal interface ICOSEMData : ICOSEM
    {
        /// <summary>
        /// Value is untyped; each implementer decides what it accepts.
        /// </summary>
        object Value { get; set; }
    }
}
