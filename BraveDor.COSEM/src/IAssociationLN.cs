namespace BraveDor.COSEM
{
    /// <summary>
    /// This interface defines the "ASSOCIATION_LOGICAL_NAME" COSEM object and was modified, for example:
    ///    Changed type for Object_list, Associated_partners_id, Application_context_name, xDLMS_context, Mechanism_name to object
    ///    Changed type for Status from AssociationStatus to object
    ///    
    /// Based on the parent interface in IEC 62056_62-Edition 1.0 2016 page 1296
    /// </summary>
    internal interface IAssociationLN : ICOSEM
    {
        //Attribute definitions
        object Object_list { get; }
        /// <summary>
        /// These attributes are typed as object, so callers must cast to the expected shape.
        /// </summary>
        object Associated_partners_id { get; set; }
        object Application_context_name { get; set; }
        object xDLMS_context { get; set; }
        object Mechanism_name { get; set; }

        //Secret is used for low-level password security
        string Secret { get; set; }

        /// <summary>
        /// Status is also an object here, so no enum checking happens at compile time.
        /// </summary>
        object Status { get; set; }
    }
}
