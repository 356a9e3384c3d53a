// Stand-in meter (not part of the tool): the COSEM application layer it answers with
// (ACSE association, xDLMS GET/SET/ACTION, GET block transfer).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meter
{
    /// <summary>The state of one application association.</summary>
    class Association
    {
        public bool Open;
        public int PduSize;
        public byte[] LongGet;
        public int LongGetOffset;
        public uint BlockNumber;
    }

    class Server
    {
        // Conformance this meter offers: priority-mgmt, block-transfer-with-get, get, set, selective-access, action.
        private static readonly byte[] Supported = { 0x00, 0x50, 0x1D };
        private static readonly byte[] LnContext = { 0x60, 0x85, 0x74, 0x05, 0x08, 0x01, 0x01 };
        private static readonly byte[] LlsMechanism = { 0x60, 0x85, 0x74, 0x05, 0x08, 0x02, 0x01 };
        private readonly Objects mMeter;
        private readonly Options mOptions;

        public Server(Objects pMeter, Options pOptions)
        {
            mMeter = pMeter;
            mOptions = pOptions;
        }

        /// <summary>The answer to one APDU, or null when none is due.</summary>
        public byte[] Handle(byte[] apdu, Association a)
        {
            lock (mMeter)
            {
                mMeter.Tick();
                try
                {
                    switch (apdu[0])
                    {
                        case 0x60: return Aarq(apdu, a);
                        case 0x62:
                            a.Open = false;
                            Program.Note("association released");
                            return new byte[] { 0x63, 0x03, 0x80, 0x01, 0x00 };
                        case 0xC0: case 0xC1: case 0xC3:
                            if (!a.Open) return Exception(1, 1);
                            return apdu[0] == 0xC0 ? Get(apdu, a) : apdu[0] == 0xC1 ? Set(apdu) : Action(apdu);
                        default: return Exception(2, 2);
                    }
                }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
                {
                    Program.Note("malformed request: " + e.Message);
                    return Exception(2, 3);
                }
            }
        }

        private static byte[] Exception(byte stateError, byte serviceError)
        {
            return new byte[] { 0xD8, stateError, serviceError };
        }

        private byte[] Aarq(byte[] apdu, Association a)
        {
            a.Open = false;
            a.LongGet = null;
            int i = 1;
            int end = Axdr.ReadLength(apdu, ref i) + i;
            byte[] context = null, password = null, userInformation = null;
            int mechanism = 0;
            while (i < end)
            {
                byte tag = apdu[i++];
                int length = Axdr.ReadLength(apdu, ref i);
                byte[] v = Axdr.Sub(apdu, i, length);
                i += length;
                if (tag == 0xA1 && v.Length > 2 && v[0] == 0x06) context = Axdr.Sub(v, 2, v[1]);
                else if (tag == 0x8B && v.Length > 0) mechanism = v[v.Length - 1];
                else if (tag == 0xAC && v.Length > 1 && v[0] == 0x80) password = Axdr.Sub(v, 2, v[1]);
                else if (tag == 0xBE && v.Length > 2 && v[0] == 0x04) userInformation = Axdr.Sub(v, 2, v[1]);
            }
            // Only no authentication (mechanism 0) and LLS (mechanism 1) can open an association
            // here. Any higher mechanism id, such as the HLS ones that DLMS defines, is refused
            // with diagnostic 11.
            byte result = 1, diagnostic = 1;
            byte[] initiate = null;
            if (context == null || !context.SequenceEqual(LnContext)) diagnostic = 2;         // application-context-name-not-supported
            else if (mechanism > 1) diagnostic = 11;                                           // authentication-mechanism-name-not-recognised
            else if (mechanism == 1 && password == null) diagnostic = 14;                      // authentication-required
            else if (mechanism == 1 && Axdr.Ascii(password) != mOptions.Password) diagnostic = 13; // authentication-failure
            else if (userInformation == null || userInformation[0] != 0x01) diagnostic = 1;
            else
            {
                initiate = Initiate(userInformation, a);
                if (a.Open) result = diagnostic = 0;
            }
            Program.Note(result == 0 ? (mechanism == 1 ? "association opened (LLS)" : "association opened (no authentication)")
                : "association refused, diagnostic " + diagnostic);
            byte[] name = context ?? LnContext;
            var aare = new List<byte> { 0xA1, (byte)(name.Length + 2), 0x06, (byte)name.Length };
            aare.AddRange(name);
            aare.AddRange(new byte[] { 0xA2, 0x03, 0x02, 0x01, result, 0xA3, 0x05, 0xA1, 0x03, 0x02, 0x01, diagnostic });
            if (result == 0 && mechanism == 1)
            {
                aare.AddRange(new byte[] { 0x88, 0x02, 0x07, 0x80, 0x89, (byte)LlsMechanism.Length });
                aare.AddRange(LlsMechanism);
            }
            if (initiate != null)
            {
                aare.AddRange(new byte[] { 0xBE, (byte)(initiate.Length + 2), 0x04, (byte)initiate.Length });
                aare.AddRange(initiate);
            }
            aare.InsertRange(0, new byte[] { 0x61, (byte)aare.Count });
            return aare.ToArray();
        }

        /// <summary>The InitiateResponse, or a ConfirmedServiceError (initiate) when the request can't be met.</summary>
        private byte[] Initiate(byte[] request, Association a)
        {
            int j = 1;
            if (request[j++] == 1) { int key = Axdr.ReadLength(request, ref j); j += key; }   // dedicated-key
            if (request[j++] == 1) j++;                                      // response-allowed
            if (request[j++] == 1) j++;                                      // proposed-quality-of-service
            byte version = request[j++];
            j += 4;                                                          // 5F 1F 04 00
            byte[] conformance = Axdr.Sub(request, j, 3).Select((b, k) => (byte)(b & Supported[k])).ToArray();
            int pdu = (request[j + 3] << 8) | request[j + 4];
            byte error = version < 6 ? (byte)1 : conformance.All(b => b == 0) ? (byte)2 : pdu != 0 && pdu < 12 ? (byte)3 : (byte)0;
            if (error != 0) return new byte[] { 0x0E, 0x01, 0x06, error };
            a.Open = true;
            a.PduSize = Math.Min(pdu == 0 ? 0xFFFF : pdu, mOptions.PduSize);
            return new byte[] { 0x08, 0x00, 0x06, 0x5F, 0x1F, 0x04, 0x00 }.Concat(conformance)
                .Concat(new[] { (byte)(mOptions.PduSize >> 8), (byte)mOptions.PduSize, (byte)0x00, (byte)0x07 }).ToArray();
        }

        private byte[] Get(byte[] apdu, Association a)
        {
            byte invoke = apdu[2];
            if (apdu[1] == 2)
            {
                uint number = (uint)Axdr.BigEndian(apdu, 3, 4);
                if (a.LongGet == null || number != a.BlockNumber)
                {
                    byte error = a.LongGet == null ? Dar.NoLongGet : Dar.LongGetAborted;
                    a.LongGet = null;
                    return new byte[] { 0xC4, 0x02, invoke, 0x01, apdu[3], apdu[4], apdu[5], apdu[6], 0x01, error };
                }
                return NextBlock(a, invoke);
            }
            if (apdu[1] != 1) return Exception(1, 2);
            a.LongGet = null;
            byte selector = 0;
            byte[] parameters = null;
            if (apdu[12] == 1)
            {
                selector = apdu[13];
                int k = 14;
                parameters = Axdr.Element(apdu, ref k);
            }
            byte result;
            byte[] data = mMeter.Get((ushort)((apdu[3] << 8) | apdu[4]), Axdr.Sub(apdu, 5, 6), (sbyte)apdu[11], selector, parameters, out result);
            if (data == null) return new byte[] { 0xC4, 0x01, invoke, 0x01, result };
            byte[] normal = new byte[] { 0xC4, 0x01, invoke, 0x00 }.Concat(data).ToArray();
            if (normal.Length <= a.PduSize) return normal;
            a.LongGet = data;
            a.LongGetOffset = 0;
            a.BlockNumber = 0;
            return NextBlock(a, invoke);
        }

        /// <summary>The next GET-response-with-datablock: raw data cut to fit the negotiated PDU size.</summary>
        private static byte[] NextBlock(Association a, byte invoke)
        {
            a.BlockNumber++;
            int count = Math.Min(Math.Max(16, a.PduSize - 12), a.LongGet.Length - a.LongGetOffset);
            byte[] chunk = Axdr.Sub(a.LongGet, a.LongGetOffset, count);
            a.LongGetOffset += count;
            bool last = a.LongGetOffset >= a.LongGet.Length;
            if (last) a.LongGet = null;
            uint n = a.BlockNumber;
            return new byte[] { 0xC4, 0x02, invoke, (byte)(last ? 1 : 0), (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n, 0x00 }
                .Concat(Axdr.Length(count)).Concat(chunk).ToArray();
        }

        private byte[] Set(byte[] apdu)
        {
            // Only set-request-normal is served. The with-list and datablock SET requests that
            // xDLMS defines get an exception response here.
            if (apdu[1] != 1) return Exception(1, 2);
            int k = 13;
            if (apdu[12] == 1)
            {
                k = 14;
                Axdr.Element(apdu, ref k);
            }
            byte result = apdu[12] == 1 ? Dar.OtherReason
                : mMeter.Set((ushort)((apdu[3] << 8) | apdu[4]), Axdr.Sub(apdu, 5, 6), (sbyte)apdu[11], Axdr.Sub(apdu, k, apdu.Length - k));
            return new byte[] { 0xC5, 0x01, apdu[2], result };
        }

        private byte[] Action(byte[] apdu)
        {
            // Only action-request-normal is served, and the next-pblock, with-list and pblock
            // variants get an exception response. The response always ends with 00, so no method
            // here returns data, even where a DLMS method can.
            if (apdu[1] != 1) return Exception(1, 2);
            byte[] parameters = apdu.Length > 13 && apdu[12] == 1 ? Axdr.Sub(apdu, 13, apdu.Length - 13) : null;
            byte result = mMeter.Action((ushort)((apdu[3] << 8) | apdu[4]), Axdr.Sub(apdu, 5, 6), (sbyte)apdu[11], parameters);
            return new byte[] { 0xC7, 0x01, apdu[2], result, 0x00 };
        }
    }
}
