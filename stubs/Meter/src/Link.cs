// Stand-in meter (not part of the tool): one TCP connection and its two framings, told apart by
// what arrives: HDLC (IEC 62056-46, frames between 7E flags) or the IEC 62056-47 wrapper (00 01 ...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Meter
{
    class Connection
    {
        // UA information field: max info field length transmit/receive 128, window size 1 each way.
        private static readonly byte[] UaParameters = Axdr.FromHex("818012050180060180070400000001080400000001");
        private const int MaxInfoLength = 128;
        private readonly Stream mStream;
        private readonly Server mServer;
        private readonly Options mOptions;
        private readonly object mLock = new object();
        private Association mWrapperAssociation = new Association(), mHdlcAssociation = new Association();
        private bool mHdlcConnected;
        private int mVs, mVr;
        private byte[] mClientAddress = { 0x03 }, mServerAddress = { 0x03 };
        private readonly List<byte> mSegments = new List<byte>();
        private readonly Queue<byte[]> mPending = new Queue<byte[]>();

        public DateTime LastTraffic = DateTime.Now;

        public Connection(Stream pStream, Server pServer, Options pOptions)
        {
            mStream = pStream;
            mServer = pServer;
            mOptions = pOptions;
        }

        /// <summary>Reads and answers until the peer closes the connection.</summary>
        public void Run()
        {
            var buffer = new List<byte>();
            var chunk = new byte[4096];
            int n;
            while ((n = mStream.Read(chunk, 0, chunk.Length)) > 0)
            {
                buffer.AddRange(chunk.Take(n));
                LastTraffic = DateTime.Now;
                lock (mLock)
                {
                    while (Next(buffer)) { }
                }
            }
        }

        /// <summary>Takes one frame off the buffer and answers it; false when more bytes are needed.</summary>
        private bool Next(List<byte> buffer)
        {
            if (buffer.Count < 2) return false;
            int length;
            if (buffer[0] == 0x7E && buffer[1] == 0x7E) length = 1;
            else if (buffer[0] == 0x7E && buffer.Count >= 3) length = (((buffer[1] & 0x07) << 8) | buffer[2]) + 2;
            else if (buffer[0] == 0x00 && buffer[1] == 0x01 && buffer.Count >= 8) length = 8 + ((buffer[6] << 8) | buffer[7]);
            else if (buffer[0] == 0x7E || (buffer[0] == 0x00 && buffer[1] == 0x01)) return false;
            else
            {
                int skip = Enumerable.Range(1, buffer.Count - 1).FirstOrDefault(k => buffer[k] == 0x7E || buffer[k] == 0x00);
                length = skip == 0 ? buffer.Count : skip;
            }
            if (buffer.Count < length) return false;
            byte[] frame = buffer.Take(length).ToArray();
            buffer.RemoveRange(0, length);
            if (length == 1) return true;
            Program.Line("RX", frame);
            if (frame[0] == 0x7E && frame[length - 1] == 0x7E) Hdlc(frame);
            else if (frame[0] == 0x00 && frame[1] == 0x01) Wrapper(frame);
            else Program.Note("not a frame, ignored");
            return true;
        }

        private void Send(byte[] bytes)
        {
            lock (mLock)
            {
                mStream.Write(bytes, 0, bytes.Length);
                Program.Line("TX", bytes);
                LastTraffic = DateTime.Now;
            }
        }

        #region IEC 62056-47 wrapper and the GPRS login
        private void Wrapper(byte[] frame)
        {
            byte[] apdu = Axdr.Sub(frame, 8, frame.Length - 8);
            if (apdu.Length > 0 && (apdu[0] == 0xAA || apdu[0] == 0xCC))
            {
                Program.Note(apdu[0] == 0xCC ? "heartbeat answered" : apdu.Length > 3 && apdu[apdu.Length - 3] == 0 ? "login accepted" : "login refused");
                return;
            }
            int destination = (frame[4] << 8) | frame[5];
            if (frame[0] != 0 || frame[1] != 1 || destination != mOptions.WrapperAddress)
            {
                Program.Note("not for this meter (wrapper address " + destination.ToString("X4") + "), ignored");
                return;
            }
            byte[] answer = mServer.Handle(apdu, mWrapperAssociation);
            if (answer == null) return;
            var reply = new List<byte> { 0x00, 0x01, frame[4], frame[5], frame[2], frame[3], (byte)(answer.Length >> 8), (byte)answer.Length };
            reply.AddRange(answer);
            Send(reply.ToArray());
        }

        /// <summary>The frame a GPRS meter sends on connecting (0x0A) or as heartbeat (0x0C): 03, number length, number, CRC.</summary>
        public void SendGprs(byte kind, string meterNo)
        {
            var payload = new List<byte> { 0x03, (byte)meterNo.Length };
            payload.AddRange(Encoding.ASCII.GetBytes(meterNo));
            ushort fcs = Fcs16(payload, 0, payload.Count);
            payload.Add((byte)fcs);
            payload.Add((byte)(fcs >> 8));
            payload.Insert(0, kind);
            payload.InsertRange(0, new byte[] { 0x00, 0x01, 0x00, 0x01, 0x00, 0x01, (byte)(payload.Count >> 8), (byte)payload.Count });
            Send(payload.ToArray());
        }
        #endregion

        #region HDLC (IEC 62056-46)
        private void Hdlc(byte[] f)
        {
            int i = 3;
            while (i < f.Length - 3 && (f[i] & 1) == 0) i++;
            byte[] server = Axdr.Sub(f, 3, i + 1 - 3);
            int clientStart = ++i;
            while (i < f.Length - 3 && (f[i] & 1) == 0) i++;
            byte[] client = Axdr.Sub(f, clientStart, i + 1 - clientStart);
            int controlIndex = i + 1;
            if (controlIndex >= f.Length - 3 || Fcs16(f, 1, f.Length - 4) != (f[f.Length - 3] | (f[f.Length - 2] << 8)))
            {
                Program.Note("bad frame (FCS), ignored");
                return;
            }
            byte control = f[controlIndex];
            byte[] info = new byte[0];
            if (f.Length - controlIndex - 4 > 0)
            {
                if (Fcs16(f, 1, controlIndex) != (f[controlIndex + 1] | (f[controlIndex + 2] << 8)))
                {
                    Program.Note("bad frame (HCS), ignored");
                    return;
                }
                info = Axdr.Sub(f, controlIndex + 3, f.Length - controlIndex - 6);
            }
            if (!Mine(server))
            {
                Program.Note("not for this meter (HDLC address " + Axdr.Hex(server) + "), ignored");
                return;
            }
            mClientAddress = client;
            mServerAddress = server;
            bool segmented = (f[1] & 0x08) != 0;
            if ((control & 0x01) == 0) Information(control, info, segmented);
            else if ((control & 0xEF) == 0x83)
            {
                mHdlcConnected = true;
                mVs = mVr = 0;
                mSegments.Clear();
                mPending.Clear();
                mHdlcAssociation = new Association();
                // The parameters proposed in the SNRM's information field are ignored, and the UA
                // always returns the fixed 128-byte, window-1 values, whereas an IEC 62056-46
                // server answers with values negotiated from the client's proposal.
                Frame(0x73, UaParameters, false);
            }
            else if ((control & 0xEF) == 0x43)
            {
                Frame(mHdlcConnected ? (byte)0x73 : (byte)0x1F, new byte[0], false);
                mHdlcConnected = false;
                mHdlcAssociation = new Association();
            }
            else if ((control & 0x0F) == 0x01 && mHdlcConnected)
            {
                // An RR is taken as a request for the next queued segment, whatever its N(R). A
                // segment that the client reports as not received is therefore never sent again,
                // unlike HDLC, which resends from the N(R) it is given.
                if (mPending.Count > 0) NextSegment();
                else Frame((byte)((mVr << 5) | 0x11), new byte[0], false);
            }
            else if ((control & 0xEF) != 0x03) Frame(0x1F, new byte[0], false);
        }

        private void Information(byte control, byte[] info, bool segmented)
        {
            if (!mHdlcConnected)
            {
                Frame(0x1F, new byte[0], false);
                return;
            }
            // Any N(S) is accepted, and V(R) simply becomes that N(S) plus one, with no check
            // against the value expected. HDLC instead discards an out-of-sequence I-frame and
            // answers with its unchanged V(R).
            mVr = ((control >> 1) + 1) & 7;
            mSegments.AddRange(info);
            if (segmented)
            {
                Frame((byte)((mVr << 5) | 0x11), new byte[0], false);
                return;
            }
            byte[] llc = mSegments.ToArray();
            mSegments.Clear();
            byte[] answer = null;
            if (llc.Length > 3 && llc[0] == 0xE6 && (llc[1] == 0xE6 || llc[1] == 0xE7) && llc[2] == 0x00)
                answer = mServer.Handle(Axdr.Sub(llc, 3, llc.Length - 3), mHdlcAssociation);
            else Program.Note("no LLC header, ignored");
            if (answer == null)
            {
                Frame((byte)((mVr << 5) | 0x11), new byte[0], false);
                return;
            }
            byte[] all = new byte[] { 0xE6, 0xE7, 0x00 }.Concat(answer).ToArray();
            mPending.Clear();
            for (int k = 0; k < all.Length; k += MaxInfoLength) mPending.Enqueue(Axdr.Sub(all, k, Math.Min(MaxInfoLength, all.Length - k)));
            NextSegment();
        }

        private void NextSegment()
        {
            byte[] segment = mPending.Dequeue();
            Frame((byte)((mVr << 5) | 0x10 | (mVs << 1)), segment, mPending.Count > 0);
            mVs = (mVs + 1) & 7;
        }

        /// <summary>Sends a frame to the client that sent the last one, from the address it called.</summary>
        private void Frame(byte control, byte[] info, bool segmented)
        {
            int length = 2 + mClientAddress.Length + mServerAddress.Length + 1 + (info.Length > 0 ? 2 + info.Length : 0) + 2;
            var f = new List<byte> { 0x7E, (byte)(0xA0 | (segmented ? 0x08 : 0) | ((length >> 8) & 0x07)), (byte)length };
            f.AddRange(mClientAddress);
            f.AddRange(mServerAddress);
            f.Add(control);
            if (info.Length > 0)
            {
                ushort hcs = Fcs16(f, 1, f.Count - 1);
                f.Add((byte)hcs);
                f.Add((byte)(hcs >> 8));
                f.AddRange(info);
            }
            ushort fcs = Fcs16(f, 1, f.Count - 1);
            f.Add((byte)fcs);
            f.Add((byte)(fcs >> 8));
            f.Add(0x7E);
            Send(f.ToArray());
        }

        /// <summary>Whether a server address (1, 2 or 4 bytes) names this meter's upper (and lower) HDLC address.</summary>
        private bool Mine(byte[] a)
        {
            int upper, lower = -1;
            if (a.Length == 4)
            {
                upper = ((a[0] >> 1) << 7) | (a[1] >> 1);
                lower = ((a[2] >> 1) << 7) | (a[3] >> 1);
            }
            else
            {
                upper = a[0] >> 1;
                if (a.Length == 2) lower = a[1] >> 1;
            }
            return upper == mOptions.HdlcUpper && (lower == -1 || lower == mOptions.HdlcLower);
        }

        /// <summary>HDLC frame check sequence (CRC-16/X.25), also used by the GPRS login frames.</summary>
        private static ushort Fcs16(IList<byte> b, int start, int count)
        {
            ushort fcs = 0xFFFF;
            for (int k = start; k < start + count; k++)
            {
                fcs ^= b[k];
                for (int bit = 0; bit < 8; bit++) fcs = (ushort)((fcs & 1) != 0 ? (fcs >> 1) ^ 0x8408 : fcs >> 1);
            }
            return (ushort)~fcs;
        }
        #endregion
    }
}
