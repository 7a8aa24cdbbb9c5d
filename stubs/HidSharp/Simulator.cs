// Stand-in for the USB unit itself (no hardware here). It speaks the unit's framed protocol as
// WelvaNor builds it and answers every command from its own state: model, stored reports, a
// 4 MiB data flash holding a small file system (status.txt included), clock, unique id, LCD
// contrast and the user-program slots. Nothing is kept after the process ends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace HidSharp
{
    internal class Simulator
    {
        internal const string ProductName = "ZENREMEX IRT10 HID";
        const byte Header = 0x11, Terminator = 0x22, Ok = 0, Failed = 1;
        const int ReportSize = 64, Cluster = 256, Page = 264, Sector = 4096, FlashSize = 0x400000;
        const int FirstFileCluster = 0x1000, BulkChunk = 20480, ReportLength = 132;
        const byte ErrNotFound = 10, ErrMaxFiles = 11, ErrRepeated = 13, ErrFileIsOpen = 16, ErrEof = 18, ErrFull = 19, ErrParameter = 100, ErrChecksum = 102, ErrWrite = 5;

        class SimFile
        {
            public string Name;
            public int First, Last, Size, Version = 1;
            public DateTime Made;
            public bool Open;
        }

        readonly object gate = new object();
        readonly Queue<byte[]> replies = new Queue<byte[]>();
        readonly List<byte> request = new List<byte>();
        readonly List<byte[]> reports = new List<byte[]>();
        readonly List<SimFile> files = new List<SimFile>();
        readonly byte[] flash = Enumerable.Repeat((byte)0xFF, FlashSize).ToArray();
        readonly byte[][] programs = new byte[4][];
        readonly string model = "IRT10";
        const int maxFiles = 32, maxClusters = 0x3000;
        int contrast = 40;
        byte activeProgram = 1;
        string uniqueId = "";
        TimeSpan clockOffset;
        bool clockValid = true;
        SimFile bulkFile;
        int bulkTotal, bulkDone;
        readonly List<byte> bulkBuffer = new List<byte>();

        public Simulator()
        {
            for (int i = 1; i <= 3; i++) programs[i] = new byte[41];
            // MakeReport builds each of the twelve reports from its index alone, so every new unit
            // starts with the same readings and dates rather than any measured ones.
            for (int i = 0; i < 12; i++) reports.Add(MakeReport(i));
            DateTime now = Clock;
            string status = Hex(now) + "12.46" + Hex(now.AddHours(-5)) + "12.40" + Hex(now.AddDays(-3)) + "11.90" + Hex(now.AddDays(-9));
            status = status.PadRight(90) + "U    " + Hex(now.AddDays(-2)) + "002";
            SimFile f = Create("status.txt", 256);
            Store(f, Encoding.ASCII.GetBytes(status));
        }

        DateTime Clock => DateTime.Now + clockOffset;

        static string Hex(DateTime t)
        {
            return t.Year.ToString("X4") + t.Month.ToString("X2") + t.Day.ToString("X2") + t.Hour.ToString("X2") + t.Minute.ToString("X2") + t.Second.ToString("X2");
        }

        byte[] MakeReport(int i)
        {
            byte[] r = new byte[ReportLength];
            DateTime when = new DateTime(2026, 1, 5).AddDays(i * 3).AddMinutes(i * 97 + 480);
            int voltSet = 500 * (1 + i % 5), current = 1200 + 173 * i;
            r[0] = 1; r[2] = 1; r[3] = (byte)(1 + i % 3);
            Put(r, 4, i + 1, 2); Put(r, 6, 1000 + i, 4);
            r[10] = (byte)(when.Year - 2000); r[11] = (byte)when.Month; r[12] = (byte)when.Day;
            r[13] = (byte)when.Hour; r[14] = (byte)when.Minute; r[15] = (byte)when.Second;
            Text(r, 16, 20, "Substation " + (i % 4 + 1)); Text(r, 36, 16, "TR-" + (4100 + i)); Text(r, 52, 16, "Transformer");
            Put(r, 68, voltSet, 4); Put(r, 72, voltSet - 3 - i % 4, 4); Put(r, 76, current, 4);
            Put(r, 80, (int)(voltSet * 100000L / current), 4); Put(r, 84, (int)(voltSet * 90000L / current), 4);
            Put(r, 88, 130 + i * 7 % 40, 2); Put(r, 90, 180 + i * 11 % 90, 2);
            Put(r, 92, 30, 2); Put(r, 94, 60, 2); Put(r, 96, 600, 2); Put(r, 98, 600, 2);
            Text(r, 100, 15, "0912000" + (1000 + i)); Text(r, 115, 15, model);
            for (int k = 0; k < 130; k++) { r[130] ^= r[k]; r[131] += r[k]; }
            return r;
        }

        static void Put(byte[] b, int at, long value, int count)
        {
            for (int k = 0; k < count; k++) b[at + k] = (byte)(value >> (8 * k));
        }

        static void Text(byte[] b, int at, int count, string s)
        {
            byte[] t = Encoding.ASCII.GetBytes(s);
            Array.Copy(t, 0, b, at, Math.Min(count, t.Length));
        }

        public byte[] Take(int timeout)
        {
            lock (gate)
            {
                DateTime end = DateTime.Now.AddMilliseconds(timeout);
                while (replies.Count == 0)
                {
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0 || !Monitor.Wait(gate, left) && replies.Count == 0) return null;
                }
                return replies.Dequeue();
            }
        }

        public void Receive(byte[] report)
        {
            lock (gate)
            {
                byte[] data = report.Skip(1).ToArray();
                if (bulkFile != null)
                {
                    BulkData(data);
                }
                else if (request.Count == 0 && data[0] != Header)
                {
                    Raw(data);
                }
                else
                {
                    request.AddRange(data);
                    int length = request[1] + request[2] * 256;
                    if (request.Count >= length)
                    {
                        byte[] frame = request.Take(length).ToArray();
                        request.Clear();
                        Process(frame);
                    }
                }
                Monitor.PulseAll(gate);
            }
        }

        void Send(byte[] bytes)
        {
            for (int at = 0; at < bytes.Length || at == 0; at += ReportSize)
            {
                byte[] report = new byte[ReportSize + 1];
                Array.Copy(bytes, at, report, 1, Math.Min(ReportSize, bytes.Length - at));
                replies.Enqueue(report);
            }
        }

        byte[] Frame(int command, byte status, byte[] data)
        {
            int length = 10 + data.Length;
            byte[] f = new byte[length];
            f[0] = Header;
            Put(f, 1, length, 3);
            f[4] = 1;
            Put(f, 5, command, 2);
            f[7] = status;
            data.CopyTo(f, 8);
            for (int k = 3; k < length - 2; k++) f[length - 2] ^= f[k];
            f[length - 1] = Terminator;
            return f;
        }

        void Reply(int command, params byte[] data) { Send(Frame(command, Ok, data)); }

        void Fail(int command, byte code) { Send(Frame(command, Failed, new[] { code })); }

        void Raw(byte[] data)
        {
            int length = data[0] + data[1] * 256;
            if (length == 5 && data.Skip(2).Take(5).All(b => b == 80))
                Send(new byte[] { 3, 0, 0x68, 0x68, 0x68 });
            else
                Send(data);
        }

        static int Number(byte[] d, int at, int count)
        {
            int v = 0;
            for (int k = count - 1; k >= 0; k--) v = v * 256 + d[at + k];
            return v;
        }

        static string Name(byte[] d, int at) => Encoding.ASCII.GetString(d, at, 19).Trim();

        SimFile Find(string name) => files.FirstOrDefault(f => f.Name == name);

        void Process(byte[] frame)
        {
            int command = frame[5] + frame[6] * 256;
            byte[] d = frame.Skip(7).Take(frame.Length - 9).ToArray();
            byte sum = 0;
            for (int k = 3; k < frame.Length - 2; k++) sum ^= frame[k];
            if (sum != frame[frame.Length - 2]) { Fail(command, ErrChecksum); return; }
            int n = d.Length;
            SimFile file;
            switch (command)
            {
                case 0x2773: Reply(command, Encoding.ASCII.GetBytes(model)); break;
                case 0x2774: Reply(command, files.SelectMany(Content).Take(640000).ToArray()); break;
                case 0x2775: Reply(command, (byte)(reports.Count / 256), (byte)(reports.Count % 256)); break;
                case 0x2776:
                    if (n == 0) { TurnOff(); Reply(command); break; }
                    int from = d[0] * 256 + d[1], to = d[2] * 256 + d[3];
                    if (from < 1 || to < from || to > reports.Count) { Fail(command, ErrParameter); break; }
                    Reply(command, reports.Skip(from - 1).Take(to - from + 1).SelectMany(r => r).ToArray());
                    break;
                case 0x2777:
                    if (n == 7) { clockOffset = new DateTime(d[0] * 256 + d[1], d[2], d[3], d[4], d[5], d[6]) - DateTime.Now; clockValid = true; Reply(command); }
                    else if (d[0] >= 1 && d[0] <= 3) Reply(command, programs[d[0]]);
                    else Fail(command, ErrParameter);
                    break;
                case 0x2778:
                    if (n == 0) { Reply(command, activeProgram); break; }
                    from = d[0] * 256 + d[1]; to = d[2] * 256 + d[3];
                    if (from < 1 || to < from || to > reports.Count) { Fail(command, ErrParameter); break; }
                    reports.RemoveRange(from - 1, to - from + 1);
                    Reply(command);
                    break;
                case 0x2779:
                    if (n == 0) reports.Clear(); else activeProgram = d[0];
                    Reply(command);
                    break;
                case 0x2780:
                    if (d[0] < 1 || d[0] > 3) { Fail(command, ErrParameter); break; }
                    programs[d[0]] = d.Skip(1).Take(41).ToArray();
                    Reply(command);
                    break;
                case 0x2781:
                    int address = Number(d, 0, 3);
                    if (address + n - 4 > FlashSize) { Fail(command, ErrParameter); break; }
                    Array.Copy(d, 4, flash, address, n - 4);
                    Reply(command);
                    break;
                case 0x2782:
                    address = Number(d, 0, 3);
                    if (programs.Skip(1).Any(p => Number(p, 36, 3) == address && p[39] == 'V')) Reply(command); else Fail(command, ErrParameter);
                    break;
                case 0xEACE:
                    if (d[0] < 1 || d[0] > 3) { Fail(command, ErrParameter); break; }
                    programs[d[0]][39] = d[1];
                    Reply(command);
                    break;
                case 0x2792: Reply(command, ReadClock(d[0])); break;
                case 0x2793: WriteClock(d); Reply(command); break;
                case 0xEAD6: if (clockValid) Reply(command); else Send(Frame(command, 1, new byte[] { 1 })); break;
                case 0xEAD5: Reply(command, 0xEF, 0x40, 0x16); break;
                case 0x2AFA: Reply(command, (byte)contrast); break;
                case 0x2AFB: contrast = d[0]; Reply(command); break;
                case 11000: Reply(command, Encoding.ASCII.GetBytes(uniqueId.PadRight(10, '\0'))); break;
                case 11001:
                    if (d[5] == 0 && uniqueId.Length > 0)
                    {
                        Send(Frame(command, Failed, new[] { ErrWrite }.Concat(Encoding.ASCII.GetBytes(uniqueId.PadRight(10, '\0'))).ToArray()));
                        break;
                    }
                    uniqueId = Encoding.ASCII.GetString(d, 6, 10).TrimEnd('\0');
                    Reply(command);
                    break;
                case 60115: Reply(command, (byte)(BulkChunk % 256), (byte)(BulkChunk / 256)); break;
                case 60116: Reply(command, BitConverter.GetBytes(FlashSize)); break;
                case 60100:
                    if (Find(Name(d, 0)) != null) { Fail(command, ErrRepeated); break; }
                    if (files.Count >= maxFiles) { Fail(command, ErrMaxFiles); break; }
                    if (Create(Name(d, 0), Number(d, 19, 3)) == null) { Fail(command, ErrFull); break; }
                    Reply(command);
                    break;
                case 60101: Reply(command, FileTable().Take(3).Concat(new byte[] { 255, 255, 255, 255 }).ToArray()); break;
                // The hard property is the file table's header (number of files, used clusters):
                // writing it keeps only the first NOF files, so 0 empties the table.
                case 60102:
                    if (d[0] < files.Count) files.RemoveRange(d[0], files.Count - d[0]);
                    Reply(command);
                    break;
                case 60103: Reply(command, FileTable()); break;
                case 60104:
                    file = Find(Name(d, 0));
                    if (file == null) { Fail(command, ErrNotFound); break; }
                    if (Find(Name(d, 19)) != null) { Fail(command, ErrRepeated); break; }
                    file.Name = Name(d, 19);
                    file.Version++;
                    Reply(command);
                    break;
                case 60105:
                case 60106:
                    file = Find(Name(d, 0));
                    if (file == null) { Fail(command, ErrNotFound); break; }
                    if (command == 60106 || d[19] != 0)
                        for (int k = file.First * Cluster; k < (file.Last + 1) * Cluster; k++) flash[k] = 0xFF;
                    if (command == 60105) files.Remove(file); else file.Size = 0;
                    Reply(command);
                    break;
                case 60107:
                    file = Find(Name(d, 0));
                    if (file == null) { Fail(command, ErrNotFound); break; }
                    bulkTotal = Number(d, 19, 3);
                    if (bulkTotal > (file.Last - file.First + 1) * Cluster) { Fail(command, ErrEof); break; }
                    bulkFile = file; bulkDone = 0; bulkBuffer.Clear();
                    file.Size = 0;
                    Reply(command);
                    break;
                case 60108:
                    file = Find(Name(d, 0));
                    if (file == null) { Fail(command, ErrNotFound); break; }
                    Reply(command);
                    byte[] content = Content(file).ToArray();
                    for (int at = 0; at < content.Length; at += ReportSize) Send(content.Skip(at).Take(ReportSize).ToArray());
                    break;
                case 60109:
                    List<int> empty = Enumerable.Range(0, FlashSize / Sector).Where(s => flash.Skip(s * Sector).Take(Sector).All(b => b == 0xFF)).ToList();
                    Reply(command, (byte)Math.Min(255, empty.Count), (byte)(empty.FirstOrDefault() * Sector), (byte)(empty.FirstOrDefault() * Sector >> 8), (byte)(empty.FirstOrDefault() * Sector >> 16));
                    break;
                case 60112:
                    file = files.ElementAtOrDefault(d[0] - 1);
                    int start = Number(d, 1, 3), count = Number(d, 4, 2);
                    if (file == null) { Fail(command, ErrNotFound); break; }
                    if (start + count > file.Size) { Fail(command, ErrEof); break; }
                    Reply(command, Content(file).Skip(start).Take(count).ToArray());
                    break;
                case 60113:
                    file = Find(Name(d, 0));
                    if (file == null) { Fail(command, ErrNotFound); break; }
                    if (file.Open) { Fail(command, ErrFileIsOpen); break; }
                    file.Open = true;
                    Reply(command);
                    break;
                case 60114: files.ForEach(f => f.Open = false); Reply(command); break;
                case 60119:
                    files.Clear();
                    for (int k = 0; k < FlashSize; k++) flash[k] = 0xFF;
                    Reply(command);
                    break;
                case 10120:
                    int page = Number(d, 0, 2), offset = Number(d, 2, 2), bytes = Number(d, 4, 2);
                    if (page * Page + offset + bytes > FlashSize || offset + bytes > Page) { Fail(command, ErrParameter); break; }
                    Reply(command, flash.Skip(page * Page + offset).Take(bytes).ToArray());
                    break;
                case 10121:
                    page = Number(d, 0, 2); offset = Number(d, 2, 2); bytes = Number(d, 4, 2);
                    if (page * Page + offset + bytes > FlashSize || offset + bytes > Page) { Fail(command, ErrParameter); break; }
                    Array.Copy(d, 6, flash, page * Page + offset, bytes);
                    Reply(command);
                    break;
                case 10122:
                    int size = new[] { FlashSize, Sector, 0x10000, Cluster }[Math.Min(3, (int)d[0])];
                    int first = d[0] == 0 ? 0 : (d[1] + d[2] * 256) * size;
                    if (first + size > FlashSize) { Fail(command, ErrParameter); break; }
                    for (int k = first; k < first + size; k++) flash[k] = 0xFF;
                    Reply(command);
                    break;
                default:
                    Fail(command, ErrParameter);
                    break;
            }
        }

        IEnumerable<byte> Content(SimFile f) => flash.Skip(f.First * Cluster).Take(f.Size);

        void Store(SimFile f, byte[] content)
        {
            content.CopyTo(flash, f.First * Cluster);
            f.Size = content.Length;
        }

        SimFile Create(string name, int maxSize)
        {
            int clusters = Math.Max(1, (maxSize + Cluster - 1) / Cluster);
            int first = FirstFileCluster;
            foreach (SimFile f in files.OrderBy(f => f.First))
            {
                if (f.First - first >= clusters) break;
                first = Math.Max(first, f.Last + 1);
            }
            if (first + clusters > FirstFileCluster + maxClusters || (first + clusters) * Cluster > FlashSize) return null;
            SimFile file = new SimFile { Name = name, First = first, Last = first + clusters - 1, Made = Clock };
            files.Add(file);
            return file;
        }

        byte[] FileTable()
        {
            List<byte> t = new List<byte> { (byte)files.Count };
            int used = files.Sum(f => f.Last - f.First + 1);
            t.Add((byte)(used % 256)); t.Add((byte)(used / 256));
            for (int i = 0; i < files.Count; i++)
            {
                SimFile f = files[i];
                byte[] e = new byte[34];
                e[0] = (byte)(i + 1);
                Text(e, 1, 19, f.Name);
                Put(e, 20, f.Size, 3);
                e[23] = (byte)(f.Made.Year % 100); e[24] = (byte)f.Made.Month; e[25] = (byte)f.Made.Day;
                e[26] = (byte)f.Made.Hour; e[27] = (byte)f.Made.Minute; e[28] = (byte)f.Made.Second;
                Put(e, 29, f.First, 2); e[31] = (byte)f.Version; Put(e, 32, f.Last, 2);
                t.AddRange(e);
            }
            return t.ToArray();
        }

        void BulkData(byte[] data)
        {
            bulkBuffer.AddRange(data);
            int chunk = bulkTotal <= BulkChunk ? bulkTotal : BulkChunk;
            if (bulkBuffer.Count < Math.Max(ReportSize, (chunk + ReportSize - 1) / ReportSize * ReportSize)) return;
            int take = Math.Min(chunk, bulkTotal - bulkDone);
            Array.Copy(bulkBuffer.ToArray(), 0, flash, bulkFile.First * Cluster + bulkDone, take);
            bulkDone += take;
            bulkFile.Size = bulkDone;
            bulkBuffer.Clear();
            if (bulkDone >= bulkTotal) bulkFile = null;
            Reply(60107);
        }

        byte[] ReadClock(byte part)
        {
            DateTime t = Clock;
            byte dow = (byte)t.DayOfWeek, year = (byte)(t.Year % 100);
            byte[] fields;
            if (part == 3) fields = new[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour, (byte)t.Day, dow, (byte)t.Month, year };
            else if (part == 1) fields = new[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour };
            else if (part == 0) fields = new[] { (byte)t.Day, dow, (byte)t.Month, year };
            else fields = new[] { dow };
            return new byte[] { part, 0 }.Concat(fields).ToArray();
        }

        void WriteClock(byte[] d)
        {
            DateTime t = Clock;
            int at = 3;
            int second = t.Second, minute = t.Minute, hour = t.Hour, day = t.Day, month = t.Month, year = t.Year;
            if (d[0] == 1 || d[0] == 3) { second = d[at]; minute = d[at + 1]; hour = d[at + 2]; at += 3; }
            if (d[0] == 0 || d[0] == 3) { day = d[at]; month = d[at + 2]; year = 2000 + d[at + 3] % 100; }
            clockOffset = new DateTime(year, month, day, hour, minute, second) - DateTime.Now;
            clockValid = true;
        }

        void TurnOff()
        {
            SimFile status = Find("status.txt");
            if (status == null || status.Size < 91) return;
            byte[] s = Content(status).ToArray();
            Text(s, 19, 14, Hex(Clock));
            s[90] = (byte)'U';
            Store(status, s);
        }
    }
}
