/*
 * Wraps a log4net logger named after the Log class and writes Info entries only when that level is
 * enabled. A byte payload is written as space-separated hex, split into lines of Blocksize bytes,
 * with each line starting with the message text.
 */
using System;
using System.Reflection;
using log4net;

namespace BraveDor.Common
{
    /// <summary>
    /// 日志管理器
    /// </summary>
    public static class Log
    {
        #region 变量定义
        //日志对象
        private static readonly ILog msLog = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        //每行多少字节
        private const int Blocksize = 32;
        #endregion

        #region 公共方法
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="pMessage"></param>
        public static void Output(string pMessage)
        {
            // An empty array sends the message down the plain path with no payload.
            Output(pMessage, new byte[] { });
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="pMessage"></param>
        /// <param name="pBytes"></param>
        public static void Output(string pMessage, byte[] pBytes)
        {
            // pBytes must not be null.
            if (pBytes.Length == 0)
            {
                if (msLog.IsInfoEnabled)
                {
                    msLog.Info(pMessage);
                }
            }
            else
            {
                // Each byte takes three characters ("AB ") except the last, which has no trailing
                // space.
                string result = BitConverter.ToString(pBytes).Replace('-', ' ');
                // Example: 40 bytes give 119 characters. 119 / 96 is 1 with remainder 23, so two
                // lines are written: 32 bytes, then 8.
                int count = result.Length / (Blocksize * 3);
                if (result.Length % (Blocksize * 3) != 0)
                {
                    count++;
                }
                for (int i = 0; i < count; i++)
                {
                    int tlen = Blocksize * 3;
                    if (result.Length <= (i + 1) * Blocksize * 3)
                    {
                        // The last line takes whatever is left, which is 23 characters in that
                        // example.
                        tlen = result.Length - i * Blocksize * 3;
                    }
                    string content = result.Substring(i * Blocksize * 3, tlen);
                    if (msLog.IsInfoEnabled)
                    {
                        msLog.Info(pMessage + content);
                    }
                }
            }
        }
        #endregion
    }
}
