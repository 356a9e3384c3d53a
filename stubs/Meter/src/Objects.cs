// Stand-in meter (not part of the tool): the COSEM objects it holds, read from meter-objects.txt,
// with the behaviour of the clock, profile, disconnect control and image transfer classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Meter
{
    /// <summary>Data-access-result and action-result codes (IEC 62056-5-3).</summary>
    static class Dar
    {
        public const byte Success = 0, ReadWriteDenied = 3, ObjectUndefined = 4, ClassInconsistent = 9,
            ObjectUnavailable = 11, TypeUnmatched = 12, NoLongGet = 16, LongGetAborted = 15, OtherReason = 250;
    }

    /// <summary>An object of any class: attributes kept as A-XDR, written only where the data file allows.</summary>
    class CosemObject
    {
        public ushort ClassId;
        public byte[] Ln;
        public Objects Meter;
        public readonly SortedDictionary<int, byte[]> Attributes = new SortedDictionary<int, byte[]>();
        public readonly HashSet<int> Writable = new HashSet<int>();

        public virtual void Loaded() { }

        public virtual byte[] Get(int attribute, out byte error)
        {
            error = Dar.Success;
            if (attribute == 1) return Axdr.OctetString(Ln);
            byte[] value;
            if (!Attributes.TryGetValue(attribute, out value))
            {
                error = Dar.ObjectUnavailable;
                return null;
            }
            return value.Length == 0 ? new byte[] { 0 } : value;
        }

        public virtual byte[] GetSelected(int attribute, byte selector, byte[] parameters, out byte error)
        {
            error = Attributes.ContainsKey(attribute) || attribute == 1 ? Dar.OtherReason : Dar.ObjectUnavailable;
            return null;
        }

        public virtual byte Set(int attribute, byte[] value)
        {
            if (attribute != 1 && !Attributes.ContainsKey(attribute)) return Dar.ObjectUnavailable;
            if (attribute == 1 || !Writable.Contains(attribute)) return Dar.ReadWriteDenied;
            byte[] old = Attributes[attribute];
            if (!Axdr.IsElement(value) || (old.Length > 0 && old[0] != value[0])) return Dar.TypeUnmatched;
            Attributes[attribute] = value;
            return Dar.Success;
        }

        public virtual byte Action(int method, byte[] parameters)
        {
            // Every class that has no override here answers object-unavailable to all its methods,
            // register reset (class 3, method 1) among them, whereas a real register clears its
            // value on that call.
            return Dar.ObjectUnavailable;
        }

        protected long Number(int attribute, long otherwise)
        {
            byte[] v;
            return Attributes.TryGetValue(attribute, out v) && v.Length > 0 ? Axdr.Number(v) : otherwise;
        }
    }

    /// <summary>Clock (class 8): attribute 2 is the machine clock plus the offset that SETs of it leave.</summary>
    class Clock : CosemObject
    {
        private TimeSpan mOffset;

        public DateTime Now { get { return DateTime.Now + mOffset; } }

        private short Deviation { get { return (short)Number(3, -32768); } }

        public byte[] Encode(DateTime t)
        {
            short deviation = Deviation;
            return new byte[] { 9, 12, (byte)(t.Year >> 8), (byte)t.Year, (byte)t.Month, (byte)t.Day,
                (byte)(((int)t.DayOfWeek + 6) % 7 + 1), (byte)t.Hour, (byte)t.Minute, (byte)t.Second, 0,
                (byte)(deviation >> 8), (byte)deviation, (byte)Number(4, 0) };
        }

        /// <summary>
        /// Only attribute 2 behaves as a clock in this stub. The status byte is copied from
        /// attribute 4 and never tracks daylight saving. Clock has no Action override, so the class
        /// 8 methods such as shift_time (6) answer object-unavailable, where a meter would adjust
        /// its time.
        /// </summary>
        public override byte[] Get(int attribute, out byte error)
        {
            if (attribute != 2) return base.Get(attribute, out error);
            error = Dar.Success;
            return Encode(Now);
        }

        public override byte Set(int attribute, byte[] value)
        {
            if (attribute != 2) return base.Set(attribute, value);
            if (!Writable.Contains(2)) return Dar.ReadWriteDenied;
            if (!Axdr.IsElement(value) || !((value[0] == 9 && value[1] == 12) || value[0] == 25)) return Dar.TypeUnmatched;
            byte[] c = Axdr.Content(value);
            DateTime target;
            try { target = new DateTime((c[0] << 8) | c[1], c[2], c[3], c[5], c[6], c[7]); }
            catch (ArgumentOutOfRangeException) { return Dar.TypeUnmatched; }
            short given = (short)((c[9] << 8) | c[10]), own = Deviation;
            // Deviation is UTC minus local time in minutes; a time given in another zone is moved into this one.
            if (given != -32768 && own != -32768) target = target.AddMinutes(given - own);
            mOffset = target - DateTime.Now;
            Meter.ClockSet();
            return Dar.Success;
        }
    }

    /// <summary>Profile generic (class 7): keeps its buffer, captures every capture period and on method 2.</summary>
    class Profile : CosemObject
    {
        private readonly List<byte[]> mBuffer = new List<byte[]>();
        private DateTime mLastTick;

        public override void Loaded()
        {
            byte[] buffer;
            if (Attributes.TryGetValue(2, out buffer) && buffer.Length > 0) mBuffer.AddRange(Axdr.Items(buffer));
            mLastTick = Meter.Now;
        }

        private List<byte[]> CaptureObjects { get { return Attributes.ContainsKey(3) ? Axdr.Items(Attributes[3]) : new List<byte[]>(); } }

        public override byte[] Get(int attribute, out byte error)
        {
            error = Dar.Success;
            if (attribute == 2) return Axdr.Compose(1, mBuffer);
            if (attribute == 7) return Axdr.Unsigned32((uint)mBuffer.Count);
            return base.Get(attribute, out error);
        }

        public override byte Set(int attribute, byte[] value)
        {
            if (attribute == 3)
            {
                try { Axdr.Items(value).ForEach(c => Meter.Value(c, Meter.Now)); }
                catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException) { return Dar.TypeUnmatched; }
            }
            byte result = base.Set(attribute, value);
            if (result == Dar.Success && attribute == 3) mBuffer.Clear();
            if (result == Dar.Success && attribute == 8) Trim();
            return result;
        }

        public override byte Action(int method, byte[] parameters)
        {
            if (method == 1) mBuffer.Clear();
            else if (method == 2) Capture(Meter.Now);
            else return Dar.ObjectUnavailable;
            return Dar.Success;
        }

        /// <summary>Captures at each multiple of the capture period passed since the last call.</summary>
        public void Tick(DateTime now)
        {
            long period = Number(4, 0) * TimeSpan.TicksPerSecond;
            if (period > 0 && now > mLastTick)
            {
                long next = (mLastTick.Ticks / period + 1) * period;
                long due = next > now.Ticks ? 0 : (now.Ticks - next) / period + 1, room = Number(8, 0);
                if (room > 0 && due > room) next += (due - room) * period;
                for (; next <= now.Ticks; next += period) Capture(new DateTime(next));
            }
            mLastTick = now;
        }

        public void Restart(DateTime now) { mLastTick = now; }

        private void Capture(DateTime t)
        {
            // Each capture is appended, and Trim drops the oldest rows, whatever sort_method
            // attribute 5 holds. Class 7 also defines LIFO buffers and buffers sorted by value,
            // which this stub does not keep.
            mBuffer.Add(Axdr.Compose(2, CaptureObjects.Select(c => Meter.Value(c, t)).ToList()));
            Trim();
        }

        private void Trim()
        {
            long room = Number(8, 0);
            if (room > 0 && mBuffer.Count > room) mBuffer.RemoveRange(0, mBuffer.Count - (int)room);
        }

        /// <summary>Selective access to the buffer: 1 = range_descriptor, 2 = entry_descriptor.</summary>
        public override byte[] GetSelected(int attribute, byte selector, byte[] parameters, out byte error)
        {
            if (attribute != 2) return base.GetSelected(attribute, selector, parameters, out error);
            error = Dar.OtherReason;
            List<byte[]> captures = CaptureObjects, p = Axdr.Items(parameters);
            IEnumerable<byte[]> rows;
            List<int> columns;
            if (selector == 1 && p.Count == 4)
            {
                List<byte[]> restricting = Axdr.Items(p[0]);
                int k = captures.FindIndex(c => Same(Axdr.Items(c), restricting, 3));
                if (k < 0) return null;
                long from = Key(p[1]), to = Key(p[2]);
                rows = mBuffer.Where(e => { long v = Key(Axdr.Items(e)[k]); return v >= from && v <= to; });
                columns = Axdr.Items(p[3]).Select(s => captures.FindIndex(c => Same(Axdr.Items(c), Axdr.Items(s), 4))).ToList();
                if (columns.Contains(-1)) return null;
                if (columns.Count == 0) columns = Enumerable.Range(0, captures.Count).ToList();
            }
            else if (selector == 2 && p.Count == 4)
            {
                long first = Math.Max(1, Axdr.Number(p[0])), last = Axdr.Number(p[1]);
                last = last == 0 ? mBuffer.Count : Math.Min(last, mBuffer.Count);
                rows = mBuffer.Skip((int)first - 1).Take((int)Math.Max(0, last - first + 1));
                long firstColumn = Math.Max(1, Axdr.Number(p[2])), lastColumn = Axdr.Number(p[3]);
                lastColumn = lastColumn == 0 ? captures.Count : Math.Min(lastColumn, captures.Count);
                columns = Enumerable.Range((int)firstColumn - 1, (int)Math.Max(0, lastColumn - firstColumn + 1)).ToList();
            }
            else return null;
            error = Dar.Success;
            return Axdr.Compose(1, rows.Select(e => { List<byte[]> items = Axdr.Items(e); return Axdr.Compose(2, columns.Select(c => items[c]).ToList()); }).ToList());
        }

        private static bool Same(List<byte[]> a, List<byte[]> b, int count)
        {
            return a.Count >= count && b.Count >= count && Enumerable.Range(0, count).All(i => a[i].SequenceEqual(b[i]));
        }

        /// <summary>Orders values: a date-time by its date and time fields, anything else as a number.</summary>
        private static long Key(byte[] e)
        {
            if (e[0] == 25 || (e[0] == 9 && e[1] == 12))
            {
                byte[] c = Axdr.Content(e);
                return ((long)((c[0] << 8) | c[1]) << 40) | ((long)c[2] << 32) | ((long)c[3] << 24) | ((long)c[5] << 16) | ((long)c[6] << 8) | c[7];
            }
            return Axdr.Number(e);
        }
    }

    /// <summary>Disconnect control (class 70): the remote transitions of the control modes.</summary>
    class DisconnectControl : CosemObject
    {
        public override byte Action(int method, byte[] parameters)
        {
            if (method != 1 && method != 2) return Dar.ObjectUnavailable;
            long state = Number(3, 1), mode = Number(4, 0);
            if (mode == 0) return Dar.ReadWriteDenied;
            if (method == 1 && state != 0) state = 0;
            else if (method == 2 && state == 0) state = mode == 2 || mode == 4 ? 2 : 1;
            Attributes[3] = Axdr.Enum((byte)state);
            Attributes[2] = Axdr.Boolean(state == 1);
            return Dar.Success;
        }
    }

    /// <summary>
    /// Image transfer (class 18). Verification checks the image as the tool packs it: the first 4 bytes
    /// are the CRC-32 (little-endian) of the rest; that CRC is the signature. Activation makes the image's
    /// identification the firmware version (1.0.0.2.0.255) and its signature the checksum (1.0.0.2.8.255).
    /// </summary>
    class ImageTransfer : CosemObject
    {
        private byte[] mImage = new byte[0], mIdentification = new byte[0];
        private bool[] mReceived = new bool[0];

        private byte Status
        {
            get { return (byte)Number(6, 0); }
            set { Attributes[6] = Axdr.Enum(value); }
        }

        public override byte Action(int method, byte[] parameters)
        {
            try
            {
                switch (method)
                {
                    case 1: return Initiate(Axdr.Items(parameters));
                    case 2: return Block(Axdr.Items(parameters));
                    case 3: return Status >= 1 && Status <= 4 && Verify() ? Dar.Success : Dar.OtherReason;
                    case 4: return Activate();
                    default: return Dar.ObjectUnavailable;
                }
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is NullReferenceException || e is IndexOutOfRangeException)
            {
                return Dar.TypeUnmatched;
            }
        }

        private byte Initiate(List<byte[]> p)
        {
            long blockSize = Number(2, 0), size = Axdr.Number(p[1]);
            if (Number(5, 0) == 0 || blockSize <= 0 || size <= 0) return Dar.OtherReason;
            mIdentification = Axdr.Content(p[0]);
            mImage = new byte[size];
            mReceived = new bool[(size + blockSize - 1) / blockSize];
            Attributes[7] = new byte[] { 1, 0 };
            Status = 1;
            Update();
            return Dar.Success;
        }

        private byte Block(List<byte[]> p)
        {
            long number = Axdr.Number(p[0]), blockSize = Number(2, 0);
            byte[] data = Axdr.Content(p[1]);
            if (Status != 1 || number < 0 || number >= mReceived.Length) return Dar.OtherReason;
            if (data.Length != Math.Min(blockSize, mImage.Length - number * blockSize)) return Dar.OtherReason;
            Array.Copy(data, 0, mImage, number * blockSize, data.Length);
            mReceived[number] = true;
            Update();
            return Dar.Success;
        }

        private bool Verify()
        {
            Status = 2;
            bool ok = mReceived.All(b => b) && mImage.Length > 4 &&
                BitConverter.GetBytes(Crc32(mImage.Skip(4))).SequenceEqual(mImage.Take(4));
            Status = ok ? (byte)3 : (byte)4;
            Attributes[7] = ok ? Axdr.Compose(1, new[] { Axdr.Compose(2, new[] { Axdr.Unsigned32((uint)mImage.Length),
                Axdr.OctetString(mIdentification), Axdr.OctetString(mImage.Take(4).ToArray()) }) }) : new byte[] { 1, 0 };
            return ok;
        }

        private byte Activate()
        {
            if (Status < 1 || Status > 3 || (Status != 3 && !Verify())) return Dar.OtherReason;
            Status = 5;
            CosemObject version = Meter.Find(new byte[] { 1, 0, 0, 2, 0, 255 }), checksum = Meter.Find(new byte[] { 1, 0, 0, 2, 8, 255 });
            if (version != null) version.Attributes[2] = new byte[] { 10 }.Concat(Axdr.Length(mIdentification.Length)).Concat(mIdentification).ToArray();
            if (checksum != null) checksum.Attributes[2] = Axdr.OctetString(mImage.Take(4).ToArray());
            Status = 6;
            return Dar.Success;
        }

        private void Update()
        {
            Attributes[3] = Axdr.BitString(mReceived);
            int first = Array.IndexOf(mReceived, false);
            Attributes[4] = Axdr.Unsigned32((uint)(first < 0 ? mReceived.Length : first));
        }

        private static uint Crc32(IEnumerable<byte> data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return crc ^ 0xFFFFFFFF;
        }
    }

    /// <summary>All objects of the meter.</summary>
    class Objects
    {
        public readonly List<CosemObject> All = new List<CosemObject>();
        private Clock mClock;

        public DateTime Now { get { return mClock != null ? mClock.Now : DateTime.Now; } }

        /// <summary>
        /// Reads the data file: one object a line, "class logical-name attribute...", where an attribute is
        /// "N=hex" (read and write) or "N:hex" (read only), hex being A-XDR; empty hex means the meter computes it.
        /// Text after the attributes and lines starting with # are comments.
        /// </summary>
        public static Objects Load(string path)
        {
            var meter = new Objects();
            var attribute = new Regex("^([0-9]+)([=:])([0-9A-Fa-f]*)$");
            string[] lines = File.ReadAllLines(path);
            for (int n = 0; n < lines.Length; n++)
            {
                string[] tokens = lines[n].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length < 2 || tokens[0].StartsWith("#")) continue;
                ushort classId = ushort.Parse(tokens[0]);
                CosemObject o = classId == 8 ? new Clock() : classId == 7 ? new Profile() : classId == 70 ? new DisconnectControl()
                    : classId == 18 ? new ImageTransfer() : new CosemObject();
                o.ClassId = classId;
                o.Ln = tokens[1].Split('.').Select(byte.Parse).ToArray();
                o.Meter = meter;
                if (o.Ln.Length != 6) throw new FormatException(string.Format("{0} line {1}: logical name", path, n + 1));
                foreach (Match m in tokens.Skip(2).Select(t => attribute.Match(t)).TakeWhile(m => m.Success))
                {
                    int index = int.Parse(m.Groups[1].Value);
                    byte[] value = Axdr.FromHex(m.Groups[3].Value);
                    if (value.Length > 0 && !Axdr.IsElement(value)) throw new FormatException(string.Format("{0} line {1}: attribute {2}", path, n + 1, index));
                    o.Attributes[index] = value;
                    if (m.Groups[2].Value == "=") o.Writable.Add(index);
                }
                meter.All.Add(o);
                if (meter.mClock == null) meter.mClock = o as Clock;
            }
            foreach (CosemObject o in meter.All) o.Loaded();
            return meter;
        }

        public CosemObject Find(byte[] ln)
        {
            return All.FirstOrDefault(o => o.Ln.SequenceEqual(ln));
        }

        public void Tick()
        {
            DateTime now = Now;
            foreach (Profile p in All.OfType<Profile>()) p.Tick(now);
        }

        public void ClockSet()
        {
            DateTime now = Now;
            foreach (Profile p in All.OfType<Profile>()) p.Restart(now);
        }

        /// <summary>The value a capture object definition {class, logical name, attribute, data index} names, at time t.</summary>
        public byte[] Value(byte[] definition, DateTime t)
        {
            List<byte[]> d = Axdr.Items(definition);
            CosemObject o = Find(Axdr.Content(d[1]));
            int attribute = (int)Axdr.Number(d[2]), index = (int)Axdr.Number(d[3]);
            if (o == null || o.ClassId != Axdr.Number(d[0])) return new byte[] { 0 };
            if (o is Clock && attribute == 2) return ((Clock)o).Encode(t);
            byte error;
            byte[] value = o.Get(attribute, out error) ?? new byte[] { 0 };
            if (index > 0 && (value[0] == 1 || value[0] == 2))
            {
                List<byte[]> items = Axdr.Items(value);
                value = index <= items.Count ? items[index - 1] : new byte[] { 0 };
            }
            return value;
        }

        public byte[] Get(ushort classId, byte[] ln, int attribute, byte selector, byte[] parameters, out byte error)
        {
            CosemObject o = Find(ln);
            error = o == null ? Dar.ObjectUndefined : o.ClassId != classId ? Dar.ClassInconsistent : Dar.Success;
            if (error != Dar.Success) return null;
            if (selector == 0) return o.Get(attribute, out error);
            try { return o.GetSelected(attribute, selector, parameters, out error); }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
            {
                error = Dar.OtherReason;
                return null;
            }
        }

        public byte Set(ushort classId, byte[] ln, int attribute, byte[] value)
        {
            CosemObject o = Find(ln);
            return o == null ? Dar.ObjectUndefined : o.ClassId != classId ? Dar.ClassInconsistent : o.Set(attribute, value);
        }

        public byte Action(ushort classId, byte[] ln, int method, byte[] parameters)
        {
            CosemObject o = Find(ln);
            return o == null ? Dar.ObjectUndefined : o.ClassId != classId ? Dar.ClassInconsistent : o.Action(method, parameters);
        }
    }
}
