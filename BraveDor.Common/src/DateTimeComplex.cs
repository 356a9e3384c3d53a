/*
 * Holds DLMS/COSEM date, time and date-time values as their raw bytes and converts them to and
 * from hex strings and System.DateTime. DateTimeComplex is built from a DateComplex (5 bytes) and
 * a TimeComplex (4 bytes), followed by two deviation bytes and a clock status byte. Its hex getter
 * and setter hand the first two parts to those structs in that order, which gives 24 hex digits in
 * all. Every hex setter ignores input of the wrong length and leaves the fields as they were. The
 * DateTime setters fill only year, month, day, weekday, hour, minute and second, so hundredths,
 * deviation and clock status keep their earlier values.
 */
using System;
using System.Text;

namespace BraveDor.COSEM
{
    #region DateTime
    /// <summary>
    /// COSEM DateTime Restriction type.
    /// </summary>
    public struct DateTimeComplex
    {
        public DateComplex date_complex;
        public TimeComplex time_complex;
        public byte deviation_highbyte;
        public byte deviation_lowbyte;
        public byte clock_status;

        /// <summary>
        /// Gets or sets the DateTime value; null when the stored date is not valid.
        /// </summary>
        public object DateTimeValue
        {
            get 
            { 
                // Any field that DateTime rejects makes the constructor throw, and the getter then
                // yields null. Examples are a 0xFF "not specified" month or day, or a 0xFFFF year.
                // Hundredths, deviation and clock status play no part here.
                try
                {
                    // The year is big-endian: bytes 0x07 and 0xE8 give 7 * 256 + 232 = 2024.
                    int year = date_complex.year_highbyte * 0x100 + date_complex.year_lowbyte;
                    return new DateTime(year, date_complex.month, date_complex.day_of_month, time_complex.hour, time_complex.minute, time_complex.second); 
                }
                catch(Exception)
                {
                    return null;
                }
            }
            set
            {
                // A value that is not a boxed DateTime, null included, leaves every field
                // unchanged.
                if (value is DateTime)
                {
                    date_complex.DateTimeValue = (DateTime)value;
                    time_complex.DateTimeValue = (DateTime)value;
                }
            }
        }

        /// <summary>
        /// Returns DateTime hexadecimal string.
        /// </summary>
        public string HexValue
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(date_complex.HexValue);
                sb.Append(time_complex.HexValue);
                sb.Append(deviation_highbyte.ToString("X2"));
                sb.Append(deviation_lowbyte.ToString("X2"));
                sb.Append(clock_status.ToString("X2"));
                return sb.ToString();
            }
            set
            {
                // Only exactly 24 hex digits are taken, and any other length is ignored without
                // notice. A null value throws at the Length check.
                if (value.Length != 24)	// 2x12
                    return;

                // Hex offsets are 0-9 for the date, 10-17 for the time, 18-21 for the deviation
                // (high byte first) and 22-23 for the clock status. A non-hex pair throws a
                // FormatException, possibly after the earlier parts have already been overwritten.
                date_complex.HexValue = value.Substring(0, 10);
                time_complex.HexValue = value.Substring(10, 8);
                deviation_highbyte = Convert.ToByte(value.Substring(18, 2), 16);
                deviation_lowbyte = Convert.ToByte(value.Substring(20, 2), 16);
                clock_status = Convert.ToByte(value.Substring(22, 2), 16);
            }
        }

        /// <summary>
        /// Returns DateTime's string value.
        /// </summary>
        public override string ToString()
        {
            // An empty string means the stored bytes do not form a valid DateTime.
            if (DateTimeValue != null)
                return ((DateTime)DateTimeValue).ToString("yyyy-MM-dd HH:mm:ss");
            return string.Empty;
        }

    }

    /// <summary>
    /// Represents the date w/o day of week encoding.
    /// </summary>
    [Serializable]
    public struct DateComplex
    {
        public byte year_highbyte;
        public byte year_lowbyte;
        public byte month;
        public byte day_of_month;
        public byte day_of_week;	// Number representing ISO 8601 day of week (Monday = 1)


        /// <summary>
        /// Shared by Month, Day and Week as the text for the 0xFF code.
        /// </summary>
        public const string NotSepcified = "not specified";

        /// <summary>
        /// Gets year.
        /// </summary>
        public int Year
        {
            get { return year_highbyte * 0x100 + year_lowbyte; }
        }

        /// <summary>
        /// Gets month.
        /// </summary>
        public string Month
        {
            get
            {
                string value = string.Empty;

                // Only the three special codes give text. An ordinary month such as 3 gives an
                // empty string, so its number has to be read from the month field.
                switch (month)
                {
                    case 0xFD:
                        value = "daylight savings end";
                        break;
                    case 0xFE:
                        value = "daylight savings begin";
                        break;
                    case 0xFF:
                        value = NotSepcified;
                        break;
                }
                return value;
            }
        }

        /// <summary>
        /// Gets day.
        /// </summary>
        public string Day
        {
            get
            {
                string value = string.Empty;

                // As with Month, only 0xFD, 0xFE and 0xFF give text; a day such as 15 gives an
                // empty string.
                switch (day_of_month)
                {
                    case 0xFD:
                        value = "2nd last day of month";
                        break;
                    case 0xFE:
                        value = "last day of month";
                        break;
                    case 0xFF:
                        value = NotSepcified;
                        break;
                }
                return value;
            }
        }

        /// <summary>
        /// Gets DayOfWeek.
        /// </summary>
        public string Week
        {
            get
            {
                // The modulo maps ISO 7 (Sunday) to 0, which is DayOfWeek.Sunday, while 1-6 map
                // straight to Monday-Saturday. Other values wrap as well: 9 gives Tuesday. The
                // names are always English, whatever the current culture.
                if (day_of_week != 0xFF)
                    return System.Globalization.CultureInfo.GetCultureInfo("en-US").DateTimeFormat.GetDayName((DayOfWeek)(day_of_week % 7));
                return NotSepcified;
            }
        }

        /// <summary>
        /// Sets System.DateTime format value.
        /// </summary>
        public DateTime DateTimeValue
        {
            set
            {
                // The year is split big-endian: 2024 gives a high byte of 7 and a low byte of 232.
                year_highbyte = (byte)(value.Year / 0x100);
                year_lowbyte = (byte)(value.Year % 0x100);
                month = (byte)value.Month;
                day_of_month = (byte)value.Day;
                // .NET numbers Sunday as 0 and ISO numbers it as 7, so Sunday is stored as 7,
                // while Monday to Saturday (1-6) are stored unchanged.
                if((int)value.DayOfWeek == 0)
                    day_of_week = 0x07;
                else day_of_week = (byte)value.DayOfWeek;
            }
        }

        /// <summary>
        /// Gets date hexadecimal string.
        /// </summary>
        public string HexValue
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(year_highbyte.ToString("X2"));
                sb.Append(year_lowbyte.ToString("X2"));
                sb.Append(month.ToString("X2"));
                sb.Append(day_of_month.ToString("X2"));
                sb.Append(day_of_week.ToString("X2"));
                return sb.ToString();
            }
            set
            {
                // Ten hex digits, in the order year high, year low, month, day, weekday. Any other
                // length leaves the date unchanged.
                if (value.Length == 10)		// 2x5
                {
                    year_highbyte = Convert.ToByte(value.Substring(0, 2), 16);
                    year_lowbyte = Convert.ToByte(value.Substring(2, 2), 16);
                    month = Convert.ToByte(value.Substring(4, 2), 16);
                    day_of_month = Convert.ToByte(value.Substring(6, 2), 16);
                    day_of_week = Convert.ToByte(value.Substring(8, 2), 16);
                }
            }
        }

        /// <summary>
        /// Gets date string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            int year = year_highbyte * 0x100 + year_lowbyte;
            // A 0xFFFF year means "not specified", so only month and day are printed, e.g.
            // "12-25". Special month or day codes appear as plain numbers, such as 255.
            if (year == 0xFFFF)
                return string.Format("{0:D2}-{1:D2}", month, day_of_month);
            else
                return string.Format("{0:D4}-{1:D2}-{2:D2}", year, month, day_of_month);
        }
    }

    /// <summary>
    /// Represents the time w/o day of week encoding.
    /// </summary>
    [Serializable]
    public struct TimeComplex
    {
        public byte hour;
        public byte minute;
        public byte second;
        public byte hundredths;

        /// <summary>
        /// Sets System.DateTime format value.
        /// </summary>
        public DateTime DateTimeValue
        {
            set
            {
                // Hundredths are left as they were.
                hour = (byte)value.Hour;
                minute = (byte)value.Minute;
                second = (byte)value.Second;
            }
        }

        /// <summary>
        /// Gets or sets time hexadecimal string.
        /// </summary>
        public string HexValue
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(hour.ToString("X2"));
                sb.Append(minute.ToString("X2"));
                sb.Append(second.ToString("X2"));
                sb.Append(hundredths.ToString("X2"));
                return sb.ToString();
            }
            set
            {
                // Eight hex digits, in the order hour, minute, second, hundredths. Any other
                // length leaves the time unchanged.
                if (value.Length == 8)		// 2x4
                {
                    hour = Convert.ToByte(value.Substring(0, 2), 16);
                    minute = Convert.ToByte(value.Substring(2, 2), 16);
                    second = Convert.ToByte(value.Substring(4, 2), 16);
                    hundredths = Convert.ToByte(value.Substring(6, 2), 16);
                }
            }
        }

        /// <summary>
        /// Gets time string.
        /// </summary>
        public string StringValue
        {
            get
            {
                string value = string.Empty;

                // An out-of-range hour, minute or second, including a 0xFF "not specified" in any
                // of them, gives an empty string. Otherwise hundredths other than 0xFF are printed
                // as a fourth part, e.g. "13:05:09:50", and 0xFF hundredths give "13:05:09".
                if (hour < 24 && minute < 60 && second < 60)
                {
                    if (second == 0xFF)
                        value = GetString("HH:MM");
                    else if (hundredths != 0xFF)
                        value = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", hour, minute, second, hundredths);
                    else value = GetString("HH:MM:SS");
                }
                return value;
            }
        }

        /// <summary>
        /// Gets time string with specified format.
        /// </summary>
        /// <param name="pFormat">Time string format.(HH:MM, HH:MM:SS)</param>
        /// <returns></returns>
        public string GetString(string pFormat)
        {
            string value = string.Empty;

            // The format is matched case-insensitively through ToUpper, and any other format gives
            // an empty string. A null format throws here.
            switch (pFormat.ToUpper())
            {
                case "HH:MM":
                    value = string.Format("{0:D2}:{1:D2}", hour, minute);
                    break;
                case "HH:MM:SS":
                    value = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, minute, second);
                    break;
            }
            
            return value;
        }

        /// <summary>
        /// Gets time string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The fields are printed with no range check, so a 0xFF hour appears as "255".
            return string.Format("{0:D2}:{1:D2}:{2:D2}", hour, minute, second);
        }
    }
    #endregion
}
