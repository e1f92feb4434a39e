/*
 * Receives the meter's pipe notifications through a single parser subscribed in getInstance(Meter)
 * and re-raises each one as one of three events, chosen by the second ';'-separated field of its
 * Data. The parameterless getInstance returns that parser, or null before the first subscribing
 * call.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class PipeEventParser
    {
        public event MeterDelegate PipeDiamEvent;
        /// <summary>
        /// Raises PipeDiamEvent only if handlers exist, with this parser as sender; the next two
        /// methods do the same for their events.
        /// </summary>
        protected virtual void OnMeterPipeDiamEvent(MeterEventArgs e)
        {
            if (PipeDiamEvent != null)
                PipeDiamEvent(this, e);
        }
        public event MeterDelegate PipeDuidEvent;
        protected virtual void OnMeterPipeDuidEvent(MeterEventArgs e)
        {
            if (PipeDuidEvent != null)
                PipeDuidEvent(this, e);
        }
        public event MeterDelegate PipeRougEvent;
        protected virtual void OnMeterPipeRougEvent(MeterEventArgs e)
        {
            if (PipeRougEvent != null)
                PipeRougEvent(this, e);
        }

        private PipeEventParser() { instance = this; }

        private static PipeEventParser instance = null;
        public static PipeEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new PipeEventParser();
                mt.PipeEvent += instance.meterPipeEvent;
            }
            return instance;
        }
        public static PipeEventParser getInstance()
        {
            return instance;
        }
        public void meterPipeEvent(object sender, MeterEventArgs e)
        {
            string[] splittedResponse = e.Data.Split(';');
            // For "m;Roug;0.1", field 1 is "Roug" and PipeRougEvent fires; unmatched keys fire
            // nothing, and Data without a ';' throws here.
            switch (splittedResponse[1])
            {
                case "Diam":
                    OnMeterPipeDiamEvent(e);
                    break;
                case "Duid":
                    OnMeterPipeDuidEvent(e);
                    break;
                case "Roug":
                    OnMeterPipeRougEvent(e);
                    break;
            }
        }
    }
}
