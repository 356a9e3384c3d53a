namespace BraveDor.COSEM
{
    /// <summary>
    /// Auto connect mode 
    /// no_auto_connect = 0,
    /// auto_dialling_allowed_anytime = 1,
    /// auto_dialling_allowed_within_calling_window = 2,
    /// regular_alarm = 3,
    /// SMS_sending_via_PLMN = 4,
    /// SMS_sending_via_PSTN = 5,
    /// email_sending = 6,
    /// connect_network = 101,
    /// connected_within_calling_window_disconnected_outside = 102,
    /// connected_within_calling_window_disconnected_outside_but_connect_method_invoke = 103,
    /// usually_disconnected_connect_method_invoke = 104
    /// </summary>
    public enum AutoConnectMode: int
    {
        /// <summary>
        /// 无自动连接
        /// </summary>
        no_auto_connect = 0,
        /// <summary>
        /// 任何时候自动拨号
        /// </summary>
        auto_dialling_allowed_anytime = 1,
        /// <summary>
        /// 调用时窗内自动拨号
        /// </summary>
        auto_dialling_allowed_within_calling_window = 2,
        /// <summary>
        /// Values are explicit, and 7 to 100 are unassigned. The numbers are what gets exchanged,
        /// so keep them fixed when renaming. Members 101 to 104 continue the list after the gap,
        /// separate from the dialling and sending modes 0 to 6.
        /// </summary>
        regular_alarm = 3,
        SMS_sending_via_PLMN = 4,
        SMS_sending_via_PSTN = 5,
        email_sending = 6,
        connect_network = 101,
        connected_within_calling_window_disconnected_outside = 102,
        connected_within_calling_window_disconnected_outside_but_connect_method_invoke = 103,
        usually_disconnected_connect_method_invoke = 104,
    }
}
