namespace BraveDor.COSEM
{
   /// <summary>
   /// This interface defines the "Local_Port_Setup" COSEM object
   /// </summary>
    internal interface ICOSEMLocalPortSetup : ICOSEM
    {
        int Default_mode { get; set; }
        /// <summary>
        /// Default_baud and Response_time can be set but not read.
        /// </summary>
        int Default_baud { set; }
        int Prop_baud { get; set; }
        int Response_time { set; }
        string Device_addr { get; set; }
        /// <summary>
        /// Passwords are held as plain strings.
        /// </summary>
        string Pass_p1 { get; set; }
        string Pass_p2 { get; set; }
        string Pass_w5 { get; set; }

    }
}
