namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the Control Mode enum.
    /// This enum defines the 7 disconnect control modes (modes 0-6).
    /// 
    /// This enum is used for the "control_mode" attribute of the Disconnect Control interface
    /// class.
    /// </summary>
    public enum ControlMode : int { mode0 = 0, mode1, mode2, mode3, mode4, mode5, mode6 }
}
