namespace BraveDor.COSEM
{
    ///<summary>
    ///   EXACT replica of the "value_definition" variable structure defined in IEC 62056_62-Edition 1.0 2016.
    ///</summary>
    public struct ValueDefinition
    {

        public ushort class_id;
        public string logical_name;
        /// <summary>
        /// The attribute index is signed, so values above 127 cannot be stored.
        /// </summary>
        public sbyte attribute_index;
    }
}
