// Stand-in for the flow meter, a device that can't be had here. Own code written from this
// project's callers (RS232, Meter, the reply parsers and the forms that read their fields); it
// is not the meter's firmware, and where the callers don't show a meaning it says so.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MeterStandIn
{
    /// <summary>
    /// A TCP server speaking the meter protocol as RS232 sends it in network mode. Per connection
    /// it reads one frame up to CR: '?' (read), '!' (write) or '%' (factory read), then
    /// "HEAD;selector;...[;value]", two CRC bytes and CR. It answers once and closes:
    /// "01" + "HEAD;selectors;value" + two CRC bytes + CR.
    /// Values are kept by key, the header and selectors as the program sends them
    /// ("Gas_;[0];Name", "Alrm;Flow;Low"); a seed file fills them at start.
    /// </summary>
    public class StandIn
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Dictionary<string, DateTime> resetAt = new Dictionary<string, DateTime>();
        private readonly DateTime started = DateTime.Now;
        private TcpListener listener;

        /// <summary>Loads the seed file: key=value lines, '#' starts a comment line.</summary>
        /// <param name="seedFile">Defaults to seed.txt beside this assembly (CodeBase: a test
        /// runner may run a shadow copy from elsewhere).</param>
        public StandIn(string seedFile = null)
        {
            if (seedFile == null)
                seedFile = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath), "seed.txt");
            foreach (string line in File.ReadAllLines(seedFile))
            {
                int eq = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || eq < 1)
                    continue;
                values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        public void Start(string address = "127.0.0.1", int port = 80)
        {
            listener = new TcpListener(IPAddress.Parse(address), port);
            listener.Start();
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start(listener);
        }

        public void Stop()
        {
            if (listener != null)
                listener.Stop();
            listener = null;
        }

        /// <summary>The stored value of a key, or null.</summary>
        public string Get(string key)
        {
            lock (values)
            {
                string value;
                return values.TryGetValue(key, out value) ? value : null;
            }
        }

        public void Set(string key, string value)
        {
            lock (values)
                values[key] = value;
        }

        private void AcceptLoop(object state)
        {
            TcpListener l = (TcpListener)state;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = l.AcceptTcpClient();
                }
                catch
                {
                    return;  // stopped
                }
                ThreadPool.QueueUserWorkItem(Serve, client);
            }
        }

        private void Serve(object state)
        {
            using (TcpClient client = (TcpClient)state)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    // The CRC bytes may be any byte but 0x00 and 0x0D (RS232.CalcCRC), so the
                    // first CR ends the frame.
                    List<byte> frame = new List<byte>();
                    int b;
                    while ((b = stream.ReadByte()) >= 0 && b != 13)
                        frame.Add((byte)b);
                    if (frame.Count < 4)
                        return;
                    string body = Encoding.ASCII.GetString(frame.ToArray(), 1, frame.Count - 3);
                    byte[] reply = Frame("01" + Answer((char)frame[0], body));
                    stream.Write(reply, 0, reply.Length);
                    stream.Flush();
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>The reply text for one request body, e.g. "Runt;Flow" gives "Runt;Flow;12.5".</summary>
        private string Answer(char op, string body)
        {
            if (op == '!')
            {
                // A write with one selector ("Totz;Rset") is a command without a value.
                if (body.Split(';').Length <= 2)
                {
                    if (body.StartsWith("Totz;Rset"))
                        lock (resetAt)
                            resetAt[GasNumber(body.Substring(9))] = DateTime.Now;
                    return body;
                }
                int cut = body.LastIndexOf(';');
                Set(body.Substring(0, cut), body.Substring(cut + 1));
                return body;
            }
            // '?' and '%' read alike: every field the program sends is a selector.
            return body + ";" + Reading(body);
        }

        /// <summary>Computed readings first, then stored values; an unknown key answers "0".</summary>
        private string Reading(string key)
        {
            switch (key)
            {
                case "Runt;Flow":
                case "Runt;Temp":
                case "Runt;Pres":
                case "Math;T1":
                case "Math;T2":
                case "Math;T3":
                case "Math;T4":
                case "Math;W":
                    return Text(Live(key));
                case "Alrm;Stat":
                    return AlarmOn() ? "1" : "0";
                // Packets: the fields the forms index after "01Pack;Code" (field 2 on).
                case "Pack;FlTm":   // flow;unit;temp;unit (MainMenu, BasicFlow, MeterDiagnostics)
                    return Text(Live("Runt;Flow")) + ";" + Get("Pack;FlTm;Funt") + ";" + Text(Live("Runt;Temp")) + ";" + Get("Pack;FlTm;Tunt");
                case "Pack;Plt1":   // flow;velocity;temp;pres;watts (MeterPlotter's User plot; watts field 6)
                    return Join(Live("Runt;Flow"), Velocity(), Live("Runt;Temp"), Live("Runt;Pres"), Live("Math;W"));
                case "Pack;Temp":   // T1;T2;T3;T4;gas;ambient (MeterPlotter plots field 2 - field 4)
                    return Join(Live("Math;T1"), Live("Math;T2"), Live("Math;T3"), Live("Math;T4"),
                        Live("Runt;Temp"), Live("Runt;Temp"));
                case "Pack;Adc":    // eight ADC channels (MeterPlotter plots fields 2 to 9)
                    return Join(Live("Math;T1"), Live("Math;T2"), Live("Math;T3"), Live("Math;T4"),
                        Live("Math;W"), Live("Runt;Pres"), Live("Runt;Temp"), Live("Runt;Flow"));
                case "Pack;Dac":    // flow, velocity, temperature and pressure outputs (MeterPlotter's DAC plot)
                    return Join(Live("Runt;Flow"), Velocity(), Live("Runt;Temp"), Live("Runt;Pres"));
                case "Util;Gasn":   // the active gas slot's name
                    return Get("Gas_;[" + Get("User;Gasi") + "];Name");
                case "Pack;Cal1":   // fields 2 to 13 as BasicFlow and HordSpline read them
                    double flow = Live("Runt;Flow");
                    return Join(flow, Live("Runt;Temp"), Live("Runt;Pres"), Live("Math;W"), Live("Math;T1"),
                        Live("Math;T2"), Live("Math;T3"), Live("Math;T4"), Number(Get("Spln;[0];Prof")), 1, flow, flow);
            }
            if (key.StartsWith("Totz;Totl"))
                return Text(Total(key.Substring(9)));
            string value = Get(key);
            if (value != null)
                return value;
            Console.Error.WriteLine("MeterStandIn: no value for " + key);
            return "0";
        }

        /// <summary>
        /// A live reading: the stored base value, varied by up to 1%. The variation steps every
        /// 10 s, not on every read: MainMenu reads Alrm;Stat whenever the pressure text changes,
        /// and a new pressure on each 2 s poll would grow the send queue without end.
        /// </summary>
        private double Live(string key)
        {
            long step = (long)(DateTime.Now - started).TotalSeconds / 10;
            return Number(Get(key)) * (1 + 0.005 * Math.Sin(step + key.GetHashCode() % 7));
        }

        /// <summary>
        /// The live flow divided by the pipe's inside area: Pipe;Diam taken in inches, so SCFS
        /// gives ft/s.
        /// </summary>
        private double Velocity()
        {
            double feet = Number(Get("Pipe;Diam")) / 12;
            return feet > 0 ? Live("Runt;Flow") / (Math.PI * feet * feet / 4) : 0;
        }

        /// <summary>A totalizer's gas number, "1" to "4"; the unnumbered one is the active gas's (User;Gasi + 1).</summary>
        private string GasNumber(string suffix)
        {
            return suffix != "" ? suffix : (Number(Get("User;Gasi")) + 1).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Flow integrated (per minute) since start or the matching Totz;Rset.</summary>
        private double Total(string suffix)
        {
            DateTime from;
            lock (resetAt)
                if (!resetAt.TryGetValue(GasNumber(suffix), out from))
                    from = started;
            return Number(Get("Runt;Flow")) * (DateTime.Now - from).TotalMinutes;
        }

        /// <summary>
        /// Alrm;Stat from Actv, Mode and the limits. Actv 0 is off and 1 forces the relay on
        /// (MeterDiagnostics' relay test); the stand-in takes 16, 32, 64 and 128 as the flow,
        /// pressure, temperature and totalizer alarms. Mode 0 is low, 1 high, 2 window (outside
        /// Low..High). Stat "0" shows OFF in MainMenu, anything else ON.
        /// </summary>
        private bool AlarmOn()
        {
            string actv = Get("Alrm;Actv");
            if (actv == "1")
                return true;
            string func = actv == "16" ? "Flow" : actv == "32" ? "Pres" : actv == "64" ? "Temp" : actv == "128" ? "Totz" : null;
            if (func == null)
                return false;
            double v = func == "Totz" ? Total("") : Live("Runt;" + func);
            double low = Number(Get("Alrm;" + func + ";Low")), high = Number(Get("Alrm;" + func + ";High"));
            string mode = Get("Alrm;Mode");
            return mode == "0" ? v < low : mode == "1" ? v > high : v < low || v > high;
        }

        private static double Number(string text)
        {
            double d;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static string Text(double d)
        {
            return d.ToString("0.000", CultureInfo.InvariantCulture);
        }

        private static string Join(params double[] fields)
        {
            return string.Join(";", Array.ConvertAll(fields, Text));
        }

        /// <summary>Reply bytes: text, the two CRC bytes (high first) and CR.</summary>
        private static byte[] Frame(string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            uint crc = CalcCRC(data);
            byte[] frame = new byte[data.Length + 3];
            data.CopyTo(frame, 0);
            frame[data.Length] = (byte)((crc & 0xFF00) >> 8);
            frame[data.Length + 1] = (byte)(crc & 0xFF);
            frame[data.Length + 2] = 13;
            return frame;
        }

        /// <summary>The CRC as RS232.CalcCRC computes it (a private method there, so copied).</summary>
        private static uint CalcCRC(byte[] cmnd)
        {
            uint crc = 0xFFFF;
            for (int i = 0; i < cmnd.Length; i++)
            {
                crc ^= ((uint)(cmnd[i] << 8));
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x8000) == 0x8000)
                        crc = (((crc << 1) ^ 0x1021) & 0xFFFF);
                    else
                        crc = ((crc << 1) & 0xFFFF);
                }
            }
            if ((crc & 0xFF00) == 0x0D00) crc += 0x0100;
            if ((crc & 0x00FF) == 0x0D) crc++;
            if ((crc & 0xFF00) == 0x0000) crc += 0x0100;
            if ((crc & 0x00FF) == 0x00) crc++;
            return crc;
        }
    }
}
