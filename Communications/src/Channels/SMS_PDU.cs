/*
 * Builds and parses SMS PDUs held as hex strings, two hex digits per octet. Code writes a fixed
 * header, the nibble-swapped centre and destination numbers, then the payload, and keeps the
 * result in PDU. Decode walks an incoming PDU with one running character index, filling SMSC,
 * PhoneNumber and ReceiveTime and returning the user data as bytes. Each helper takes the index
 * where its field starts, so the steps in Decode must stay in order.
 */
using System;

namespace Communications.Channels
{
    public class SMS_PDU
    {
        #region construction
        public SMS_PDU()
        {
        }
        #endregion

        private string _PDU="";
        public string PDU
        {
            get { return _PDU; }
        }
        public int PDULength
        {
            // Counts the octets after the centre field, because Code emits "08" plus a
            // 16-character centre field, 18 characters in all. Only Code sets PDU, so this gives
            // -9 until something is encoded, and Decode does not change it.
            get { return (PDU.Length - 18) / 2; }
        }
        public string SMSC = "+8613800731500";
        public string PhoneNumber = "";
        private DateTime _ReceiveTime = DateTime.MinValue;
        /// <summary>
        /// Stays DateTime.MinValue until Decode parses a timestamp.
        /// </summary>
        public DateTime ReceiveTime
        {
            get { return _ReceiveTime; }
        }

        public string Code(byte[] data)
        {
            string s = "08";
            s += CodeSMSC(SMSC, 8);
            s += "1100";
            s += "0D";
            // The 0D above is 13 in hex, the same digit count passed here, which is padded out to
            // 14 digits.
            s += CodePhoneNumber(PhoneNumber, 13);
            s += "00";
            s += "04";
            s += "FF";
            s += data.Length.ToString("X2");
            s += CodeUserData(data);
            _PDU = s;
            return s;
        }
        public byte[] Decode(string pdu)
        {
            int index = 0, length;
            length = Convert.ToInt32(pdu.Substring(index, 2), 16);
            index += 2;
            SMSC = DeCodeSMSC(pdu, index, length);
            // The first octet counts the centre field in octets, including its type octet. Skip
            // those characters, then skip 2 more for the next octet, which is not read.
            index += length * 2;
            index += 2;
            length = Convert.ToInt32(pdu.Substring(index, 2), 16);
            index += 2;
            PhoneNumber = DeCodePhoneNumber(pdu, index, length);
            // The length read above counts digits, not octets. An odd count gets one F pad, and 2
            // more characters cover the type octet, so 11 digits advance 11 + 2 + 1 = 14
            // characters.
            index += length + 2 + (length % 2);
            // Skips two unread octets, landing on the 7-octet timestamp.
            index += 4;
            DeCodeTime(pdu, index, 14);
            index += 14;
            length = Convert.ToInt32(pdu.Substring(index, 2), 16);
            index += 2;
            return DeCodeUserData(pdu, index, length);
        }

        private string CodeSMSC(string phone, int length)
        {
            phone = phone.Trim();
            phone = phone.Replace("+", "");
            // The prefix goes on before padding, so the result never has fewer than 16 characters.
            // For example +123 becomes 19123, is padded with F to 16, and each pair is swapped,
            // giving 9121F3FFFFFFFFFF.
            phone = "19" + phone;
            phone = phone.PadRight(length * 2, 'F');
            string r = "";
            for (int i = 0; i < phone.Length; i += 2)
            {
                r = r + phone.Substring(i + 1, 1);
                r = r + phone.Substring(i, 1);
            }
            return r;
        }
        private string DeCodeSMSC(string pdu, int index, int length)
        {
            // The length octet includes the type octet, which the Substring skips by starting at
            // index + 2, so one octet fewer holds digits.
            length--;
            string msg = pdu.Substring(index + 2, length * 2);
            string r = "";
            for (int i = 0; i < length; i++)
            {
                r += msg.Substring(i * 2 + 1, 1);
                // A padding F sits first in its swapped pair, so the digit after it is kept and
                // decoding stops there; F3 yields 3.
                if (msg.Substring(i * 2, 1) == "F")
                    break;
                r += msg.Substring(i * 2, 1);
            }
            r = "+" + r;
            return r;
        }
        private string CodePhoneNumber(string phone, int length)
        {
            phone = phone.Trim();
            phone = phone.Replace("+", "");
            // Unlike CodeSMSC, the F padding goes on before the prefix, so 13 digits fill 14
            // characters and the output is 16.
            phone = phone.PadRight(length + (length % 2), 'F');
            phone = "19" + phone;
            string r = "";
            for (int i = 0; i < phone.Length; i += 2)
            {
                r = r + phone.Substring(i + 1, 1);
                r = r + phone.Substring(i, 1);
            }
            return r;
        }
        private string DeCodePhoneNumber(string pdu, int index, int length)
        {
            string msg = pdu.Substring(index + 2, length + (length % 2));
            string r = "";
            // i steps by two only up to length, so with an odd count the last pair is the padded
            // one and the F check ends the loop.
            for (int i = 0; i < length; i += 2)
            {
                r += msg.Substring(i + 1, 1);
                if (msg.Substring(i, 1) == "F")
                    break;
                r += msg.Substring(i, 1);
            }
            r = "+" + r;
            return r;
        }
        private string DeCodeTime(string pdu, int index, int length)
        {
            string msg = "";
            // Swaps the first six octets into yyMMddHHmmss. ParseExact with a null provider uses
            // the current culture and throws FormatException on an invalid date.
            for (int i = 0; i < length - 2; i += 2)
            {
                msg += pdu.Substring(index + i + 1, 1);
                msg += pdu.Substring(index + i, 1);
            }
            _ReceiveTime = DateTime.ParseExact(msg, "yyMMddHHmmss", null);
            // The seventh octet is the zone in quarter hours. Its second character is the tens
            // digit, with bit 8 as the sign, and its first character is the units digit. For a
            // stored 23, tz = 3 and quarters = 32, so 480 minutes are subtracted.
            int tz = Convert.ToInt32(pdu.Substring(index + length - 1, 1), 16);
            int quarters = (tz & 7) * 10 + Convert.ToInt32(pdu.Substring(index + length - 2, 1), 16);
            // The digits are the centre's local time, ahead of GMT by the zone; it is given as the PC's local time.
            _ReceiveTime = DateTime.SpecifyKind(_ReceiveTime.AddMinutes(((tz & 8) != 0 ? quarters : -quarters) * 15), DateTimeKind.Utc).ToLocalTime();
            return msg;
        }
        private string CodeUserData(byte[] data)
        {
            string s = "";
            for (int i = 0; i < data.Length; i++)
                s += data[i].ToString("X2");
            return s;
        }
        private byte[] DeCodeUserData(string pdu, int index, int length)
        {
            byte[] data = new byte[length];
            for (int i = 0; i < length; i++)
                data[i] = Convert.ToByte(pdu.Substring(index + i * 2, 2), 16);
            return data;
        }
    }
}
