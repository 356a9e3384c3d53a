namespace BraveDor.COSEM
{
    ///<summary>
    ///   EXACT replica of the "parm_ExecutionTime" variable structure defined in IEC 62056_62-Edition 1.0 2016.
    ///</summary>
    [System.Serializable]
    public struct ExecutionTimeDate
    {
        /// <summary>
        /// Time and date are held separately, so either part can be set on its own.
        /// </summary>
        public TimeComplex time_complex;
        public DateComplex date_complex;
    }
}
