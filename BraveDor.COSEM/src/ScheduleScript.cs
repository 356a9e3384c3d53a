namespace BraveDor.COSEM
{
    ///<summary>
    ///   EXACT replica of the "parm_SchedScript" variable structure defined in IEC 62056_62-Edition 1.0 2016.
    ///</summary>
  public  struct ScheduleScript
  {
      /// <summary>
      /// The script is identified by a logical name plus a selector within it.
      /// </summary>
      public string script_logical_name;
      public ushort script_selector;
  }
}
