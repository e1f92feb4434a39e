/*
 * Splits each pressure-channel notification from the meter on ';' and raises one of eight events
 * according to its second field. The one shared parser is created and subscribed to the meter by
 * getInstance(Meter). The parameterless overload returns it for code that only attaches listeners,
 * and gives null before that first call. Every raised event passes this parser as sender along
 * with the unchanged meter arguments.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class PressureChannelEventParser
    {
        public event MeterDelegate PressureChannelGainEvent;
        /// <summary>
        /// Raises PressureChannelGainEvent only when a handler is attached; the other seven On...
        /// methods repeat this for their own events.
        /// </summary>
        protected virtual void OnPressureChannelGainEvent(MeterEventArgs e)
        {
            if (PressureChannelGainEvent != null)
                PressureChannelGainEvent(this, e);
        }
        public event MeterDelegate PressureChannelDrvcEvent;
        protected virtual void OnPressureChannelDrvcEvent(MeterEventArgs e)
        {
            if (PressureChannelDrvcEvent != null)
                PressureChannelDrvcEvent(this, e);
        }
        public event MeterDelegate PressureChannelZercEvent;
        protected virtual void OnPressureChannelZercEvent(MeterEventArgs e)
        {
            if (PressureChannelZercEvent != null)
                PressureChannelZercEvent(this, e);
        }
        public event MeterDelegate PressureChannelFllcEvent;
        protected virtual void OnPressureChannelFllcEvent(MeterEventArgs e)
        {
            if (PressureChannelFllcEvent != null)
                PressureChannelFllcEvent(this, e);
        }
        public event MeterDelegate PressureChannelCzroEvent;
        protected virtual void OnPressureChannelCzroEvent(MeterEventArgs e)
        {
            if (PressureChannelCzroEvent != null)
                PressureChannelCzroEvent(this, e);
        }
        public event MeterDelegate PressureChannelCspnEvent;
        protected virtual void OnPressureChannelCspnEvent(MeterEventArgs e)
        {
            if (PressureChannelCspnEvent != null)
                PressureChannelCspnEvent(this, e);
        }
        public event MeterDelegate PressureChannelEnabEvent;
        protected virtual void OnPressureChannelEnabEvent(MeterEventArgs e)
        {
            if (PressureChannelEnabEvent != null)
                PressureChannelEnabEvent(this, e);
        }
        public event MeterDelegate PressureChannelXdcrEvent;
        protected virtual void OnPressureChannelXdcrEvent(MeterEventArgs e)
        {
            if (PressureChannelXdcrEvent != null)
                PressureChannelXdcrEvent(this, e);
        }

        /// <summary>
        /// Private, so getInstance(Meter) is the only way to create the parser, and it creates one
        /// at most.
        /// </summary>
        private PressureChannelEventParser() { instance = this; }

        private static PressureChannelEventParser instance = null;
        /// <summary>
        /// Only the first call subscribes to a meter; later calls return the same parser and never
        /// subscribe to their mt.
        /// </summary>
        public static PressureChannelEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new PressureChannelEventParser();
                mt.PressureChannelEvent += instance.meterPressureChannelEvent;
            }
            return instance;
        }
        public static PressureChannelEventParser getInstance()
        {
            return instance;
        }
        public void meterPressureChannelEvent(object sender, MeterEventArgs e)
        {
            // Null Data throws NullReferenceException on Split; Data with no ';' gives one field,
            // so the index below throws IndexOutOfRangeException into the meter's event call.
            string[] splittedResponse = e.Data.Split(';');
            // For example "c;Czro;0" gives field 1 "Czro" and raises PressureChannelCzroEvent;
            // labels must match exactly, including case, and any other key raises nothing.
            switch (splittedResponse[1])
            {
                case "Gain":
                    OnPressureChannelGainEvent(e);
                    break;
                case "Drvc":
                    OnPressureChannelDrvcEvent(e);
                    break;
                case "Zerc":
                    OnPressureChannelZercEvent(e);
                    break;
                case "Fllc":
                    OnPressureChannelFllcEvent(e);
                    break;
                case "Czro":
                    OnPressureChannelCzroEvent(e);
                    break;
                case "Cspn":
                    OnPressureChannelCspnEvent(e);
                    break;
                case "Enab":
                    OnPressureChannelEnabEvent(e);
                    break;
                // Xdcr is the last label checked; the switch has no default, so an unknown key
                // leaves the handler without any effect.
                case "Xdcr":
                    OnPressureChannelXdcrEvent(e);
                    break;
            }

        }
    }
}
