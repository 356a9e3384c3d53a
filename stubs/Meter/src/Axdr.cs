// Stand-in meter (not part of the tool): A-XDR helpers for the data it keeps and answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Meter
{
    /// <summary>A-XDR (IEC 62056-6-2) encoding of COSEM data: lengths, element bounds, numbers.</summary>
    static class Axdr
    {
        public static int ReadLength(byte[] b, ref int i)
        {
            int first = b[i++];
            if (first < 0x80) return first;
            int value = 0;
            for (int n = first & 0x7F; n > 0; n--) value = (value << 8) | b[i++];
            return value;
        }

        public static byte[] Length(int n)
        {
            if (n < 0x80) return new[] { (byte)n };
            if (n < 0x100) return new byte[] { 0x81, (byte)n };
            return new byte[] { 0x82, (byte)(n >> 8), (byte)n };
        }

        /// <summary>Index just past the data element that starts at i; throws on an unknown type or a short buffer.</summary>
        public static int Skip(byte[] b, int i)
        {
            if (i >= b.Length) throw new FormatException("no data");
            byte type = b[i++];
            switch (type)
            {
                case 0: break;
                case 1: case 2:
                    for (int n = ReadLength(b, ref i); n > 0; n--) i = Skip(b, i);
                    break;
                case 4: { int bits = ReadLength(b, ref i); i += (bits + 7) / 8; break; }
                case 9: case 10: case 12: { int n = ReadLength(b, ref i); i += n; break; }
                case 3: case 13: case 15: case 17: case 22: i += 1; break;
                case 16: case 18: i += 2; break;
                case 5: case 6: case 23: case 27: i += 4; break;
                case 20: case 21: case 24: i += 8; break;
                case 25: i += 12; break;
                case 26: i += 5; break;
                // Compact-array (type 19) is not among these cases, though COSEM data defines it,
                // so an element holding one is rejected here as an unknown type.
                default: throw new FormatException("data type " + type);
            }
            if (i > b.Length) throw new FormatException("short data");
            return i;
        }

        public static byte[] Element(byte[] b, ref int i)
        {
            int start = i;
            i = Skip(b, i);
            return Sub(b, start, i - start);
        }

        /// <summary>True when b holds exactly one complete element.</summary>
        public static bool IsElement(byte[] b)
        {
            try { return b.Length > 0 && Skip(b, 0) == b.Length; }
            catch (Exception) { return false; }
        }

        /// <summary>The elements of an array or structure.</summary>
        public static List<byte[]> Items(byte[] element)
        {
            if (element[0] != 1 && element[0] != 2) throw new FormatException("not an array or structure");
            var items = new List<byte[]>();
            int i = 1;
            for (int n = ReadLength(element, ref i); n > 0; n--) items.Add(Element(element, ref i));
            return items;
        }

        public static byte[] Compose(byte type, IList<byte[]> items)
        {
            var b = new List<byte> { type };
            b.AddRange(Length(items.Count));
            foreach (byte[] item in items) b.AddRange(item);
            return b.ToArray();
        }

        /// <summary>The content of an octet-string or visible-string, or the 12 bytes of a date-time.</summary>
        public static byte[] Content(byte[] element)
        {
            int i = 1;
            if (element[0] == 25) return Sub(element, 1, 12);
            if (element[0] != 9 && element[0] != 10) throw new FormatException("not a string");
            int n = ReadLength(element, ref i);
            return Sub(element, i, n);
        }

        public static long Number(byte[] e)
        {
            switch (e[0])
            {
                case 3: case 17: case 22: return e[1];
                case 15: return (sbyte)e[1];
                case 16: return (short)((e[1] << 8) | e[2]);
                case 18: return (e[1] << 8) | e[2];
                case 5: return (int)BigEndian(e, 1, 4);
                case 6: return (long)BigEndian(e, 1, 4);
                case 20: case 21: return (long)BigEndian(e, 1, 8);
                default: throw new FormatException("not a number");
            }
        }

        public static byte[] Unsigned32(uint v) { return new byte[] { 6, (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }
        public static byte[] OctetString(byte[] v) { return new byte[] { 9 }.Concat(Length(v.Length)).Concat(v).ToArray(); }
        public static byte[] Enum(byte v) { return new byte[] { 22, v }; }
        public static byte[] Boolean(bool v) { return new byte[] { 3, (byte)(v ? 1 : 0) }; }

        public static byte[] BitString(bool[] bits)
        {
            var b = new List<byte> { 4 };
            b.AddRange(Length(bits.Length));
            for (int i = 0; i < bits.Length; i += 8)
            {
                byte x = 0;
                for (int k = 0; k < 8 && i + k < bits.Length; k++) if (bits[i + k]) x |= (byte)(0x80 >> k);
                b.Add(x);
            }
            return b.ToArray();
        }

        public static ulong BigEndian(byte[] b, int start, int count)
        {
            ulong v = 0;
            for (int k = 0; k < count; k++) v = (v << 8) | b[start + k];
            return v;
        }

        public static byte[] Sub(byte[] b, int start, int count)
        {
            var r = new byte[count];
            Array.Copy(b, start, r, 0, count);
            return r;
        }

        public static string Hex(IEnumerable<byte> b) { return string.Join(" ", b.Select(x => x.ToString("X2"))); }

        public static byte[] FromHex(string hex)
        {
            hex = hex.Replace(" ", "");
            var r = new byte[hex.Length / 2];
            for (int i = 0; i < r.Length; i++) r[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return r;
        }

        public static string Ascii(byte[] b) { return Encoding.ASCII.GetString(b); }
    }
}
