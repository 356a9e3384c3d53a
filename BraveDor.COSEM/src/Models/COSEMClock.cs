using System;
using System.Diagnostics;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol;

using BraveDor.Common;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Clock object. Time is kept as a fixed-length string, and the remaining attributes are stored
    /// without validation.
    /// </summary>
    [COSEMClass(ClassID = 8, Version = 0, Description = "Clock")]
    public class COSEMClock : COSEMBase
    {

        [COSEMProperty(2, "Time")]
        public string Time
        {
            get
            {
                return mTime;
            }
            set
            {
                // Only a 24-character string is accepted. Any other length is silently ignored, so
                // the old time stays. A null value throws here.
                if (value.Length == 24)
                    mTime = value;
            }
        }

        #region Attribute 3 Time zone FIED
        /// <summary>
        /// Time zone is the difference (in minutes) between the local time in the respective time zone and the UTC. 
        ///It is expressed in minutes, referred to UTC.CT and EET are represented by positive numbers.
        ///The offset value -32768 means ‘not specified’
        /// </summary>
        [COSEMProperty(3, "Time zone")]
        public short Time_zone
        {
            get
            {
                return mTimeZone;
            }
            set
            {
                // Not range-checked. Callers must pass -32768 themselves to mean not specified.
                mTimeZone = value;
            }
        }
        #endregion

        #region Status FIED
        /// <summary>
        /// Data type is unsigned. Status provides the clock status information.
        /// </summary>
        [COSEMProperty(4, "Status")]
        public byte Status
        {
            get
            {
                return mStatus;
            }
            set
            {
                mStatus = value;
            }
        }
        #endregion

        #region Attribute 5 Daylight savings begin
        /// <summary>
        /// Respective date for starting daylight saving time, expressed in local standard time. 
        /// The length of the string is 12.
        /// </summary>
        [COSEMProperty(5, "Daylight savings begin")]
        public string Daylight_savings_begin
        {
            get
            {
                return mDaylightSavingsBegin;
            }
            set
            {
                // The 12-character length in the summary is not enforced. Any string is stored.
                mDaylightSavingsBegin = value;
            }
        }
        #endregion

        #region Attribute 6 Daylight savings end
        /// <summary>
        /// Respective date for ending daysaving time. The length of the string is 12.
        /// </summary>
        [COSEMProperty(6, "Daylight savings end")]
        public string Daylight_savings_end
        {
            get
            {
                return mDaylightSavingsEnd;
            }
            set
            {
                mDaylightSavingsEnd = value;
            }
        }
        #endregion 

        #region Attribute 7 Daylight savings deviation
        /// <summary>
        /// The amount in minutes by which the local time is ahead (+ve) or behind (-ve) of standard time during daylight saving time summer 
        /// time) period. It is expressed in minutes
        /// Data type is integer.
        /// </summary>
        [COSEMProperty(7, "Daylight savings deviation")]
        public sbyte Daylight_savings_deviation
        {
            get
            {
                return mDaylightSavingsDeviation;
            }
            set
            {
                // sbyte limits the deviation to -128..127 minutes.
                mDaylightSavingsDeviation = value;
            }
        }
        #endregion

        #region Attribute 8 Daylight savings enabled
        /// <summary>
        /// This boolean attribute indicates whether the daylight saving time should be activated for the clock object.
        /// It is only meaningful for local time. 
        /// </summary>
        [COSEMProperty(8, "Daylight savings enabled")]
        public bool Daylight_savings_enabled
        {
            get
            {
                return mDaylightSavingsEnabled;
            }
            set
            {
                mDaylightSavingsEnabled = value;
            }
        }
        #endregion

        #region Attribute 9 Clock base
        /// <summary>
        /// Defines the oscillator period of the time base.
        /// </summary>
        [COSEMProperty(9, "Clock base")]
        public int Clock_base
        {
            get
            {
                return mClockBase;
            }
            set
            {
                mClockBase = value;
            }
        }

        #endregion

        #region Structure Data
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mTime = string.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short mTimeZone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mStatus;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mDaylightSavingsBegin = string.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string mDaylightSavingsEnd = string.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte mDaylightSavingsDeviation;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mDaylightSavingsEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mClockBase;
        #endregion
    }
}
