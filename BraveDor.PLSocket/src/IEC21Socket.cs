namespace BraveDor.PLSocket
{
    using BraveDor.Common.Protocol;
    using BraveDor.PL232;
    using Communications.Channels;
    using System.Collections.Generic;

    /// <summary>
    /// IEC 62056-21 over TCP: the framing of the serial IEC21Port. During a GPRS module login the
    /// reply is a wrapper frame instead.
    /// </summary>
    public class IEC21Socket : Socket
    {
        private readonly Framing mrFraming = new Framing();

        public IEC21Socket(int pSocketType, int pLocalPort)
            : base(pSocketType, pLocalPort)
        {
        }

        public IEC6205621Mode ProtocolMode
        {
            get { return mrFraming.ProtocolMode; }
            set { mrFraming.ProtocolMode = value; }
        }

        public bool BCCFlag
        {
            set { mrFraming.BCCFlag = value; }
        }

        public bool BlockFlag
        {
            set { mrFraming.BlockFlag = value; }
        }

        public bool ReadoutMode
        {
            set { mrFraming.ReadoutMode = value; }
        }

        protected override bool ReceivedEnd(ref List<byte> pByteList, Channel pChannel)
        {
            if (GPRSProtocolFlag)
            {
                // 00 01 00 01 00 01, a big-endian length, then that many bytes.
                int lStart = Common.Helper.FindIndex(pByteList.ToArray(), new byte[] { 0x00, 0x01, 0x00, 0x01, 0x00, 0x01 }, false);
                return lStart > -1 && pByteList.Count - lStart > 7 && pByteList.Count - lStart >= ((pByteList[lStart + 6] << 8) | pByteList[lStart + 7]) + 8;
            }

            // Mode D sets its own start and end strings on the framing; they are carried back here.
            mrFraming.StartString = StartString;
            mrFraming.EndString = EndString;
            bool lEnd = mrFraming.End(ref pByteList);
            StartString = mrFraming.StartString;
            EndString = mrFraming.EndString;
            return lEnd;
        }

        private sealed class Framing : IEC21Port
        {
            public bool End(ref List<byte> pByteList)
            {
                return ReceivedEnd(ref pByteList);
            }
        }
    }
}
