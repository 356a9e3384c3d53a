/*
 * Stores the attributes of a COSEM class 5 object, each tagged with its attribute number from 2 to
 * 9 so that generic code can read or write it by number through the COSEMProperty attribute. Most
 * properties simply keep whatever they are given. Scaler_unit turns a decoded array or structure
 * into a ScalUnitType. The two time properties take a hex string on set and return formatted date
 * text on get, so what is read back is not the string that was written. No step depends on the
 * order in which attributes are set.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;

using BraveDor.COSEM.Attributes;
using BraveDor.Protocol;
using BraveDor.Protocol.DLMS;
using static BraveDor.Protocol.DLMS.APDU;


namespace BraveDor.COSEM.Models
{
    [COSEMClass(ClassID = 5, Version = 0, Description = "Demand")]
    public class COSEMDemand : COSEMBase, ICOSEMDemand
    {
        [Description("Provides the current value (running demand) of the energy accumulated since start_time, divided by number_of_periods*period. ")]
        [COSEMProperty(2, "Current average value")]
        public object Current_average_value
        {
            get { return mCurrentAverageValue; }
            set { mCurrentAverageValue = value; }
        }

        [Description(" Provides the value of the energy accumulated (over the last number_of_periods*period) divided by number_of_periods*period. ")]
        [COSEMProperty(3, "Last average value")]
        public object Last_average_value
        {
            get { return mLastAverageValue; }
            set { mLastAverageValue = value; }
        }

        [Description("Provides information on the unit and the scaler of the value.")]
        [COSEMProperty(4, "Scaler unit")]
        public object Scaler_unit
        {
            get
            {
                return mScalerUnit;
            }
            set
            {
				// Only an array, or a StructType wrapping an object array, is accepted; any other
				// value is dropped without error and the previous scaler and unit stay in place.
				if (value.GetType().IsArray || value is StructType)
				{
					object[] val = value.GetType().IsArray ? (object[])value : (object[])((StructType)value).Value;
					// Fewer than two elements leaves the field unchanged. Element 0 must be a
					// boxed sbyte and element 1 an EnumType, since both are unboxed or cast
					// directly; for example, an array holding (sbyte)-3 and an EnumType unit gives
					// a scaler of -3.
					if (val.Length > 1)
						mScalerUnit = new ScalUnitType((sbyte)val[0], (PhysicalUnit)((EnumType)val[1]).Value);
				}

            }
        }

        [Description("Provides \"Demand register\" specific status information. ")]
        [COSEMProperty(5, "Status")]
        public object Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        [Description("Provides the date and time when the last_average_value has been calculated. ")]
        [COSEMProperty(6, "Capture time")]
        public string Capture_time
        {
			get
			{
				// With no date in the parsed value the getter returns an empty string rather than
				// a formatted default; otherwise the text is year-month-day followed by 24-hour
				// time to the second.
				if (mCaptureTime.DateTimeValue == null)
					return "";
				else
					return string.Format("{0:yyyy-MM-dd HH:mm:ss}", mCaptureTime.DateTimeValue);
			}
            set
            {
                // The raw hex text is handed to DateTimeComplex to parse; the getter reads the
                // parsed date back, not this string.
                mCaptureTime.HexValue = value;
            }
        }

        [Description("Provides the date and time when the measurement of the current_average_value has been started. ")]
        [COSEMProperty(7, "Start time current")]
        public string Start_time_current
        {
			get
			{
				if (mStartTimeCurrent.DateTimeValue == null)
					return "";
				else
					return string.Format("{0:yyyy-MM-dd HH:mm:ss}", mStartTimeCurrent.DateTimeValue);
			}
            set
            {
                // Works like the capture time: hex text goes in, formatted text comes out, and the
                // result is empty when no date is present.
                mStartTimeCurrent.HexValue = value;
            }
        }

        [Description("Period is the interval between two successive updates of the last_average_value. ")]
        [COSEMProperty(8, "Period")]
        public uint Period
        {
            get { return mPeriod; }
            set { mPeriod = value; }
        }

        [Description("The number of periods used to calculate the last_average_value.")]
        [COSEMProperty(9, "Number of periods")]
        public ushort Number_of_periods
        {
            get { return mNumberOfPeriods; }
            set { mNumberOfPeriods = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object mCurrentAverageValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object mLastAverageValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ScalUnitType mScalerUnit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object mStatus;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTimeComplex mCaptureTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTimeComplex mStartTimeCurrent;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private uint mPeriod;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort mNumberOfPeriods;

    }

}
