#region System DLL
#endregion System DLL

namespace Communications
{
    /// <summary>
    /// Zero means success and failures are negative, so Open can return either a positive ID or an
    /// error in one int.
    /// </summary>
    public enum Error
    {
        /// <summary>
        /// Returned by SendData when no exception was raised.
        /// </summary>
        None = 0,

        /// <summary>
        /// 信道类型不支持.
        /// </summary>
        ChannelIsNotSupported = -1,

        /// <summary>
        /// 信道的参数不正确.
        /// </summary>
        ChannelParamError = -2,
        
        /// <summary>
        /// 信道打开错误.
        /// </summary>
        ChannelOpenError = -3,
        
        /// <summary>
        /// 信道找不到.
        /// </summary>
        ChannelNoFind = -4,

        /// <summary>
        /// 信道没有准备好.
        /// </summary>
        ChannelIsNotReady = -5,

        /// <summary>
        /// 无效的地址或端口.
        /// </summary>
        AddressOrPortError = -20,

        /// <summary>
        /// 数据发送失败.
        /// </summary>
        DataSendFailure = -30
    }

}
