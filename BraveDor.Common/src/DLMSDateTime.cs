using BraveDor.COSEM;

namespace BraveDor.Common
{
    /// <summary>
    ///     A DLMS date-time (12 bytes) as the object that APDU.GetData gives and APDU.GetBytes takes;
    ///     the encoding is DateTimeComplex's.
    /// </summary>
    public class DLMSDateTime
    {
        private DateTimeComplex mValue;

        public string HexValue
        {
            get { return mValue.HexValue; }
            set { mValue.HexValue = value; }
        }

        public override string ToString()
        {
            return mValue.ToString();
        }
    }

    /// <summary>
    ///     A DLMS date (5 bytes); the encoding is DateComplex's.
    /// </summary>
    public class DLMSDate
    {
        private DateComplex mValue;

        public string HexValue
        {
            get { return mValue.HexValue; }
            set { mValue.HexValue = value; }
        }

        public override string ToString()
        {
            return mValue.ToString();
        }
    }

    /// <summary>
    ///     A DLMS time (4 bytes); the encoding is TimeComplex's.
    /// </summary>
    public class DLMSTime
    {
        private TimeComplex mValue;

        public string HexValue
        {
            get { return mValue.HexValue; }
            set { mValue.HexValue = value; }
        }

        public override string ToString()
        {
            return mValue.ToString();
        }
    }
}
