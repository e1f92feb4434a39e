// Stand-in for the flow meter, a device that can't be had here. Own code written from this
// project's callers (RS232, Meter and the reply parsers); it is not the meter's firmware.
using System;
using System.Threading;

namespace MeterStandIn
{
    static class Program
    {
        /// <summary>Usage: MeterStandIn.exe [address] [port]. Serves until killed.</summary>
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 80;
            new StandIn().Start(address, port);
            Console.WriteLine("Meter stand-in listening on " + address + ":" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
