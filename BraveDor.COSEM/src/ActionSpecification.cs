namespace BraveDor.COSEM
{
    /// <summary>
    /// The information of method invoke
    /// </summary>
    public struct ActionSpecification
    {
        /// <summary>
        /// Fields are readonly and never assigned, so every instance keeps default values.
        /// </summary>
        private readonly ServiceID service_id;
        private readonly ushort class_id;
        private readonly string logical_name;
        private readonly sbyte index; 
    }
}
