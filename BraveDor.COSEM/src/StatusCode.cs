namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the "status_code" enum of the token status defined in IEC 62056_62-Edition 1.0 2016.
    /// </summary>
    public enum StatusCode : int
    {
        /// <summary>
        /// Values run 0 to 8 in declaration order, so inserting a member shifts the wire values.
        /// </summary>
        Token_format_result_OK,
        Authentication_result_OK,
        Validation_result_OK,
        Token_execution_result_OK,
        Token_format_failure,
        Authentication_failure,
        Validation_result_failure,
        Token_execution_result_failure,
        /// <summary>
        /// This is the last member and equals 8.
        /// </summary>
        Token_received_and_not_yet_processed
    }
}
