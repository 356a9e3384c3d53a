namespace BraveDor.COSEM
{
    using System;

    /// <summary>
    /// This enum is for the method_access_control structure
    /// </summary>
    [FlagsAttribute]
    public enum MethodAccessMode : int 
    {
        /// <summary>
        /// As a flags enum, combining access and authenticated_access gives 3.
        /// </summary>
        no_access               = 0,
        access                  = 1,
        authenticated_access    = 2 
    }

}
