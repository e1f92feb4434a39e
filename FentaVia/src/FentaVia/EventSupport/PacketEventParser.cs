/*
 * Dispatches the meter's packet notifications to eight specific events by reading the second
 * ';'-separated field of each notification's Data. The single parser subscribes to the meter in
 * getInstance(Meter), which must run before any packet is routed. getInstance() then returns that
 * parser for listeners. Handlers receive the parser as sender and the meter's arguments as they
 * arrived.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class PacketEventParser
    {
        public event MeterDelegate PacketAdcEvent;
        /// <summary>
        /// Raises PacketAdcEvent when at least one handler is attached; the seven methods after it
        /// follow the same pattern.
        /// </summary>
        protected virtual void OnPacketAdcEvent(MeterEventArgs e)
        {
            if (PacketAdcEvent != null)
                PacketAdcEvent(this, e);
        }
        public event MeterDelegate PacketFlTmEvent;
        protected virtual void OnPacketFlTmEvent(MeterEventArgs e)
        {
            if (PacketFlTmEvent != null)
                PacketFlTmEvent(this, e);
        }
        public event MeterDelegate PacketPlt1Event;
        protected virtual void OnPacketPlt1Event(MeterEventArgs e)
        {
            if (PacketPlt1Event != null)
                PacketPlt1Event(this, e);
        }
        public event MeterDelegate PacketTnodEvent;
        protected virtual void OnPacketTnodEvent(MeterEventArgs e)
        {
            if (PacketTnodEvent != null)
                PacketTnodEvent(this, e);
        }
        public event MeterDelegate PacketTempEvent;
        protected virtual void OnPacketTempEvent(MeterEventArgs e)
        {
            if (PacketTempEvent != null)
                PacketTempEvent(this, e);
        }
        public event MeterDelegate PacketDacEvent;
        protected virtual void OnPacketDacEvent(MeterEventArgs e)
        {
            if (PacketDacEvent != null)
                PacketDacEvent(this, e);
        }
        public event MeterDelegate PacketPresEvent;
        protected virtual void OnPacketPresEvent(MeterEventArgs e)
        {
            if (PacketPresEvent != null)
                PacketPresEvent(this, e);
        }
        public event MeterDelegate PacketCal1Event;
        protected virtual void OnPacketCal1Event(MeterEventArgs e)
        {
            if (PacketCal1Event != null)
                PacketCal1Event(this, e);
        }

        private PacketEventParser() { instance = this; }

        private static PacketEventParser instance = null;
        /// <summary>
        /// Creates and subscribes the parser once; calls after the first ignore mt, so packets from
        /// another meter passed here are not routed.
        /// </summary>
        public static PacketEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new PacketEventParser();
                mt.PacketEvent += instance.meterPacketEvent;
            }
            return instance;
        }
        /// <summary>
        /// Returns null before the first getInstance(Meter) call.
        /// </summary>
        public static PacketEventParser getInstance()
        {
            return instance;
        }
        public void meterPacketEvent(object sender, MeterEventArgs e)
        {
            // With Data such as "p;Temp;21", field 1 is "Temp" and PacketTempEvent is raised; Data
            // lacking a ';' throws on the index below, and null Data throws on Split.
            string[] splittedResponse = e.Data.Split(';');
            // Comparison is exact and case-sensitive, and any other key raises nothing.
            switch (splittedResponse[1])
            {
                case "Adc":
                    OnPacketAdcEvent(e);
                    break;
                case "FlTm":
                    OnPacketFlTmEvent(e);
                    break;
                case "Plt1":
                    OnPacketPlt1Event(e);
                    break;
                case "Tnod":
                    OnPacketTnodEvent(e);
                    break;
                case "Temp":
                    OnPacketTempEvent(e);
                    break;
                case "Dac":
                    OnPacketDacEvent(e);
                    break;
                case "Pres":
                    OnPacketPresEvent(e);
                    break;
                case "Cal1":
                    OnPacketCal1Event(e);
                    break;
            }
        }
    }
}
