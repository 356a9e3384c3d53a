namespace BraveDor.COSEM
{
    /// <summary>
    /// EXACT replica of the Control State enum.
    /// This enum is used for the "control_state" attribute of the Disconnect Control interface
    /// class
    /// </summary>
    public enum ControlState : int { Disconnected, Connected, ReadyForReconnection }
}
