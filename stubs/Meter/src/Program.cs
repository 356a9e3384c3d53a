// Stand-in DLMS/COSEM meter for trying and testing the tool on a machine without meters. Not part of
// the tool and independent of its assemblies: a console program that answers DLMS over TCP, either
// listening for the tool (--listen PORT) or calling the tool and logging in as a GPRS meter
// (--connect HOST:PORT --meter-no N). It prints every frame it receives (RX) and sends (TX) in hex,
// one line each. Its objects come from meter-objects.txt beside it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Meter
{
    /// <summary>Command-line settings; the defaults match the tool's default port settings.</summary>
    class Options
    {
        public int ListenPort = -1;
        public string ConnectHost;
        public int ConnectPort;
        public string MeterNo;
        public string Password = "12345678";
        public int HdlcUpper = 0x0001, HdlcLower = 0x3FFE;
        public int WrapperAddress = 0x0001;
        public int PduSize = 512;
        public int Heartbeat = 60;
        public string ObjectsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "meter-objects.txt");

        public static Options Parse(string[] args)
        {
            var o = new Options();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--listen": o.ListenPort = int.Parse(v); break;
                    case "--connect":
                        o.ConnectHost = v.Substring(0, v.LastIndexOf(':'));
                        o.ConnectPort = int.Parse(v.Substring(v.LastIndexOf(':') + 1));
                        break;
                    case "--meter-no": o.MeterNo = v; break;
                    case "--password": o.Password = v; break;
                    case "--hdlc-address":
                        if (v.Length != 8) throw new FormatException("--hdlc-address takes 8 hex digits, upper and lower address");
                        o.HdlcUpper = Convert.ToInt32(v.Substring(0, 4), 16);
                        o.HdlcLower = Convert.ToInt32(v.Substring(4, 4), 16);
                        break;
                    case "--wrapper-address": o.WrapperAddress = Convert.ToInt32(v, 16); break;
                    case "--pdu-size": o.PduSize = int.Parse(v); break;
                    case "--heartbeat": o.Heartbeat = int.Parse(v); break;
                    case "--objects": o.ObjectsFile = v; break;
                    default: throw new FormatException("unknown option " + args[i]);
                }
            }
            if (args.Length % 2 != 0 || (o.ListenPort < 0) == (o.ConnectHost == null))
                throw new FormatException("give either --listen PORT or --connect HOST:PORT");
            return o;
        }
    }

    static class Program
    {
        private static readonly object msConsole = new object();

        public static void Line(string direction, byte[] bytes)
        {
            lock (msConsole) Console.WriteLine("{0} {1}", direction, Axdr.Hex(bytes));
        }

        public static void Note(string text)
        {
            lock (msConsole) Console.WriteLine("-- " + text);
        }

        static int Main(string[] args)
        {
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            Options options;
            Objects meter;
            try
            {
                options = Options.Parse(args);
                meter = Objects.Load(options.ObjectsFile);
            }
            catch (Exception e) when (e is FormatException || e is IOException || e is OverflowException || e is ArgumentException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: Meter.exe (--listen PORT | --connect HOST:PORT --meter-no N) [--password 12345678]");
                Console.Error.WriteLine("       [--hdlc-address 00013FFE] [--wrapper-address 0001] [--pdu-size 512] [--heartbeat 60] [--objects FILE]");
                return 2;
            }
            CosemObject number = meter.Find(new byte[] { 0, 0, 96, 1, 0, 255 });
            if (options.MeterNo != null && number != null)
                number.Attributes[2] = new byte[] { 10 }.Concat(Axdr.Length(options.MeterNo.Length)).Concat(System.Text.Encoding.ASCII.GetBytes(options.MeterNo)).ToArray();
            string meterNo = options.MeterNo ?? (number != null ? Axdr.Ascii(Axdr.Content(number.Attributes[2])) : "0");
            var server = new Server(meter, options);
            Note(string.Format("meter {0}: {1} objects, password {2}, HDLC address {3:X4}{4:X4}, wrapper address {5:X4}, PDU size {6}",
                meterNo, meter.All.Count, options.Password, options.HdlcUpper, options.HdlcLower, options.WrapperAddress, options.PduSize));
            if (options.ListenPort >= 0) Listen(options, server);
            else Connect(options, server, meterNo);
            return 0;
        }

        /// <summary>The tool is the TCP client (its SocketType 0): answer every connection it opens.</summary>
        private static void Listen(Options options, Server server)
        {
            var listener = new TcpListener(IPAddress.Any, options.ListenPort);
            listener.Start();
            Note("listening on port " + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Note("connected: " + client.Client.RemoteEndPoint);
                new Thread(() =>
                {
                    Serve(new Connection(client.GetStream(), server, options));
                    client.Close();
                    Note("disconnected");
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>The tool is the TCP server (its SocketType 1): call it, log in, send heartbeats, answer; call again when dropped.</summary>
        private static void Connect(Options options, Server server, string meterNo)
        {
            string failure = null;
            while (true)
            {
                try
                {
                    using (var client = new TcpClient(options.ConnectHost, options.ConnectPort))
                    {
                        Note("connected to " + options.ConnectHost + ":" + options.ConnectPort);
                        failure = null;
                        var connection = new Connection(client.GetStream(), server, options);
                        connection.SendGprs(0x0A, meterNo);
                        var heartbeat = new Timer(_ =>
                        {
                            if (options.Heartbeat > 0 && (DateTime.Now - connection.LastTraffic).TotalSeconds >= options.Heartbeat)
                            {
                                try { connection.SendGprs(0x0C, meterNo); }
                                catch (IOException) { }
                            }
                        }, null, 1000, 1000);
                        Serve(connection);
                        heartbeat.Dispose();
                    }
                    Note("disconnected");
                }
                catch (SocketException e)
                {
                    if (failure != e.Message) Note("cannot connect, trying every 3 s: " + e.Message);
                    failure = e.Message;
                }
                Thread.Sleep(3000);
            }
        }

        private static void Serve(Connection connection)
        {
            try { connection.Run(); }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }
    }
}
