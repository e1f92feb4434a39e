/*
 * Forwards the meter's constants notifications to five separate events, choosing one by the second
 * ';'-separated field of the notification Data. The single shared instance is wired to the meter
 * by getInstance(Meter). The parameterless overload returns that instance, or null before that
 * call.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class MeterConstantsEventParser
    {
        public event MeterDelegate MeterConstantsAEvent;
        /// <summary>
        /// Raises its event only if something is subscribed, with this parser as sender; the four
        /// methods below repeat this for their own events.
        /// </summary>
        protected virtual void OnMeterConstantsAEvent(MeterEventArgs e)
        {
            if (MeterConstantsAEvent != null)
                MeterConstantsAEvent(this, e);
        }
        public event MeterDelegate MeterConstantsCEvent;
        protected virtual void OnMeterConstantsCEvent(MeterEventArgs e)
        {
            if (MeterConstantsCEvent != null)
                MeterConstantsCEvent(this, e);
        }
        public event MeterDelegate MeterConstantsGmciEvent;
        protected virtual void OnMeterConstantsGmciEvent(MeterEventArgs e)
        {
            if (MeterConstantsGmciEvent != null)
                MeterConstantsGmciEvent(this, e);
        }
        public event MeterDelegate MeterConstantsAGasEvent;
        protected virtual void OnMeterConstantsAGasEvent(MeterEventArgs e)
        {
            if (MeterConstantsAGasEvent != null)
                MeterConstantsAGasEvent(this, e);
        }
        public event MeterDelegate MeterConstantsCGasEvent;
        protected virtual void OnMeterConstantsCGasEvent(MeterEventArgs e)
        {
            if (MeterConstantsCGasEvent != null)
                MeterConstantsCGasEvent(this, e);
        }

        private MeterConstantsEventParser() { instance = this; }

        private static MeterConstantsEventParser instance = null;
        /// <summary>
        /// Subscribes only on the first call; later calls return the same instance and leave their
        /// mt argument unsubscribed.
        /// </summary>
        public static MeterConstantsEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new MeterConstantsEventParser();
                mt.MeterConstantsEvent += instance.MeterConstantsEvent;
            }
            return instance;
        }
        public static MeterConstantsEventParser getInstance()
        {
            return instance;
        }
        /// <summary>
        /// Handler attached to the meter; it throws IndexOutOfRangeException when Data has no ';'
        /// and NullReferenceException when Data is null.
        /// </summary>
        public void MeterConstantsEvent(object sender, MeterEventArgs e)
        {
            string[] splittedResponse = e.Data.Split(';');
            // Matching is exact, so "AGas" in "x;AGas;1" raises only MeterConstantsAGasEvent and
            // never the "A" case; unknown keys raise nothing.
            switch (splittedResponse[1])
            {
                case "A":
                    OnMeterConstantsAEvent(e);
                    break;
                case "C":
                    OnMeterConstantsCEvent(e);
                    break;
                case "Gmci":
                    OnMeterConstantsGmciEvent(e);
                    break;
                case "AGas":
                    OnMeterConstantsAGasEvent(e);
                    break;
                case "CGas":
                    OnMeterConstantsCGasEvent(e);
                    break;
            }
        }
    }
}
