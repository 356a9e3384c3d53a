/*
 * Watches WMI in root\CIMV2 for Win32_USBControllerDevice instances being created or deleted, that
 * is, USB devices being attached or removed, and calls the handlers given. RegisterUSBEventWather
 * starts one watcher for each non-null handler. UnregisterUSBEventWatcher stops both watchers and
 * drops them; it also runs when registration fails.
 */
using System;
using System.Management;

namespace BraveDor.Common
{
    //USB插拔事件监控类
    public class USBPlug
    {
        #region 变量定义
        /// <summary>
        /// USB插入监控
        /// </summary>
        private ManagementEventWatcher mInsertEvent = new ManagementEventWatcher();
        /// <summary>
        /// USB拔出监控
        /// </summary>
        private ManagementEventWatcher mRemoveEvent = new ManagementEventWatcher();
        #endregion

        #region 公共方法
        /// <summary>
        /// 注册使用USB插入和拔出事件监控
        /// </summary>
        /// <param name="pInsertEvent">插入监控函数</param>
        /// <param name="pRemoveEvent">拔出监控函数</param>
        /// <param name="pInterval">监控时间间隔</param>
        /// <returns></returns>
        public bool RegisterUSBEventWather(EventArrivedEventHandler pInsertEvent, EventArrivedEventHandler pRemoveEvent, TimeSpan pInterval)
        {
            try
            {
                //创建监控域
                ManagementScope tScope = new ManagementScope("root\\CIMV2");
                // EnablePrivileges turns on the caller's privileges for this WMI connection.
                tScope.Options.EnablePrivileges = true;
                //注册监控USB插入
                if (pInsertEvent != null)
                {
                    // A query with an interval polls using WITHIN, so an insertion is reported up
                    // to pInterval after it happens.
                    WqlEventQuery tQuery = new WqlEventQuery("__InstanceCreationEvent", pInterval,
                        "TargetInstance isa 'Win32_USBControllerDevice'");
                    mInsertEvent = new ManagementEventWatcher(tScope, tQuery);
                    mInsertEvent.EventArrived += pInsertEvent;
                    mInsertEvent.Start();
                }
                //注册监控USB拔出
                if (pRemoveEvent != null)
                {
                    WqlEventQuery tQuery = new WqlEventQuery("__InstanceDeletionEvent", pInterval,
                        "TargetInstance isa 'Win32_USBControllerDevice'");
                    mRemoveEvent = new ManagementEventWatcher(tScope, tQuery);
                    mRemoveEvent.EventArrived += pRemoveEvent;
                    mRemoveEvent.Start();
                }
                return true;
            }
            catch (Exception)
            {
                // On any failure, watchers already started are stopped and false is returned
                // instead of an exception.
                UnregisterUSBEventWatcher();
                return false;
            }
        }

        /// <summary>
        /// 注销USB插入和拔出事件监控
        /// </summary>
        public void UnregisterUSBEventWatcher()
        {
            if (mInsertEvent != null)
            {
                mInsertEvent.Stop();
                // Once the fields are null, a second call does nothing. Registering again creates
                // new watchers.
                mInsertEvent = null;
            }
            if (mRemoveEvent != null)
            {
                mRemoveEvent.Stop();
                mRemoveEvent = null;
            }
        }
        #endregion
    }
}
