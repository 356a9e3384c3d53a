/*
 * Declares HDLC setup settings as write-only properties, so callers can assign them, including the
 * inherited LogicalName, but never read them back through this interface.
 */
namespace BraveDor.COSEM
{
    /// <summary>
    /// This interface defines the "HDLC_Setup" COSEM object
    /// </summary>
   internal interface ICOSEMHDLC : ICOSEM
   {
      object Comm_speed {set; }
      byte Window_size_transmit { set;}
      byte Window_size_receive { set;}
      ushort Max_info_field_length_transmit { set; }
      ushort Max_info_field_length_receive { set; }
      ushort Inter_octet_time_out { set; }
      ushort Inactivity_time_out { set; }
      ushort Device_address { set; }
   }
}
