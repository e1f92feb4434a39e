/*
 * Tests the RS232 serial layer: a value written and read back through App.Meter and
 * PipeEventParser, ParseMessage's CRC and length checks, the bytes of the private CalcCRC result,
 * and the header filter in Parser.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using FentaVia.EventSupport;
using I640RS232;
using Xunit;
using static I640RS232.RS232;

namespace FentaVia.Tests
{
    public class MeterTests
    {
        /// <summary>
        /// The private static CalcCRC is reached by reflection; if it is missing this is null and
        /// every Crc call throws.
        /// </summary>
        private static readonly MethodInfo calcCrc = typeof(RS232).GetMethod("CalcCRC", BindingFlags.NonPublic | BindingFlags.Static);

        private static uint Crc(byte[] data)
        {
            // The boxed result is unboxed straight to uint, which needs CalcCRC to return uint
            // exactly.
            return (uint)calcCrc.Invoke(null, new object[] { data });
        }

        [Fact]
        public void WrittenValueReadsBackThroughTheParser()
        {
            string seeded = App.StandIn.Get("Pipe;Diam");
            List<string> seen = new List<string>();
            // The list is only touched under its own lock, both in this handler and in the test's
            // reads.
            MeterDelegate handler = (s, e) => { lock (seen) seen.Add(e.Data); };
            PipeEventParser.getInstance(App.Meter).PipeDiamEvent += handler;
            try
            {
                App.Meter.WriteMeter("Pipe", ";Diam;3.125");
                App.Meter.ReadMeter("Pipe", ";Diam");
                // The write's echo and the read's reply both carry the value; they queue behind
                // MainMenu's own polling.
                App.WaitFor(() => { lock (seen) return seen.FindAll(d => d == "01Pipe;Diam;3.125").Count >= 2; }, 60000);
                lock (seen)
                    Assert.True(seen.FindAll(d => d == "01Pipe;Diam;3.125").Count >= 2, string.Join(" | ", seen));
            }
            finally
            {
                // Removing the handler keeps later tests' traffic from reaching this list.
                PipeEventParser.getInstance().PipeDiamEvent -= handler;
                App.StandIn.Set("Pipe;Diam", seeded);
            }
        }

        [Fact]
        public void ReplyWithBadCrcOrNoWholeHeaderBecomesErrr()
        {
            RS232 rs = new RS232();
            byte[] text = Encoding.ASCII.GetBytes("01Pipe;Diam;2");
            uint crc = Crc(text);
            byte[] reply = new byte[text.Length + 2];
            text.CopyTo(reply, 0);
            // The reply is the text followed by the CRC, high byte then low byte.
            reply[text.Length] = (byte)(crc >> 8);
            reply[text.Length + 1] = (byte)crc;
            Assert.Equal("Pipe", rs.ParseMessage(reply).Header);

            // Flipping the low bit of the CRC's last byte makes the check fail, so the header
            // becomes "ERRR".
            reply[text.Length + 1] ^= 1;
            Assert.Equal("ERRR", rs.ParseMessage(reply).Header);
            // 0xFFFF passes any CRC check, so only the length rule stops this one.
            Assert.Equal("ERRR", rs.ParseMessage(new byte[] { (byte)'0', (byte)'1', (byte)'P', 0xFF, 0xFF }).Header);
            Assert.Equal("ERRR", rs.ParseMessage(new byte[] { (byte)'0', (byte)'1', (byte)'P', (byte)'i', 0xFF, 0xFF }).Header);
        }

        [Fact]
        public void CrcByteIsNeverZeroOrCarriageReturn()
        {
            // Two message bytes reach every raw 16-bit CRC value, 0x0000 and 0x0D0D included.
            for (int i = 0; i < 65536; i++)
            {
                // Each input is the two bytes of i, high then low; for example, i = 0 checks the
                // input 0x00, 0x00.
                uint crc = Crc(new byte[] { (byte)(i >> 8), (byte)i });
                Assert.DoesNotContain(crc >> 8, new uint[] { 0, 13 });
                Assert.DoesNotContain(crc & 0xFF, new uint[] { 0, 13 });
            }
        }

        [Fact]
        public void ParserDropsHeaderOutsideAToZ()
        {
            Parser parser = new Parser();
            List<string> got = new List<string>();
            parser.PackParser("Pipe", e => got.Add(e.Header));
            foreach (string header in new[] { "pipe", "@ipe", "[ipe", "Pipe" })
                parser.Parse(new MeterEventArgs(header, "", new byte[2]));
            Assert.Equal(new[] { "Pipe" }, got);
        }
    }
}
