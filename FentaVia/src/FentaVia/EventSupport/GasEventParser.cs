/*
 * Receives the meter's gas notifications, splits each notification's Data on ';' and uses the
 * third field as a key to raise one of fourteen specific events on a single shared instance.
 * Callers must obtain the instance through getInstance(Meter) before anything is routed, because
 * that call is what subscribes meterGasEvent to the meter. After that, the parameterless
 * getInstance returns the same object for attaching listeners. Every raised event carries the
 * parser as sender and the meter's original arguments, so listeners parse the value fields
 * themselves.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class GasEventParser
    {
        public event MeterDelegate GasNameEvent;
        /// <summary>
        /// Each On... method in this class follows this pattern: it raises its event only when at
        /// least one handler is attached, and it passes this parser as sender instead of the meter.
        /// </summary>
        protected virtual void OnGasNameEvent(MeterEventArgs e)
        {
            if (GasNameEvent != null)
                GasNameEvent(this, e);
        }
        public event MeterDelegate GasFullScaleEvent;
        protected virtual void OnGasFullScaleEvent(MeterEventArgs e)
        {
            if (GasFullScaleEvent != null)
                GasFullScaleEvent(this, e);
        }
        public event MeterDelegate GasZeroCutoffEvent;
        protected virtual void OnGasZeroCutoffEvent(MeterEventArgs e)
        {
            if (GasZeroCutoffEvent != null)
                GasZeroCutoffEvent(this, e);
        }
        public event MeterDelegate GasAkEvent;
        protected virtual void OnGasAkEvent(MeterEventArgs e)
        {
            if (GasAkEvent != null)
                GasAkEvent(this, e);
        }
        public event MeterDelegate GasAMuEvent;
        protected virtual void OnGasAMuEvent(MeterEventArgs e)
        {
            if (GasAMuEvent != null)
                GasAMuEvent(this, e);
        }
        public event MeterDelegate GasBPrEvent;
        protected virtual void OnGasBPrEvent(MeterEventArgs e)
        {
            if (GasBPrEvent != null)
                GasBPrEvent(this, e);
        }
        public event MeterDelegate GasAzEvent;
        protected virtual void OnGasAzEvent(MeterEventArgs e)
        {
            if (GasAzEvent != null)
                GasAzEvent(this, e);
        }
        public event MeterDelegate GasRgEvent;
        protected virtual void OnGasRgEvent(MeterEventArgs e)
        {
            if (GasRgEvent != null)
                GasRgEvent(this, e);
        }
        public event MeterDelegate GasbEvent;
        protected virtual void OnGasbEvent(MeterEventArgs e)
        {
            if (GasbEvent != null)
                GasbEvent(this, e);
        }
        public event MeterDelegate GasCaldEvent;
        protected virtual void OnGasCaldEvent(MeterEventArgs e)
        {
            if (GasCaldEvent != null)
                GasCaldEvent(this, e);
        }
        public event MeterDelegate GasGnicEvent;
        protected virtual void OnGasGnicEvent(MeterEventArgs e)
        {
            if (GasGnicEvent != null)
                GasGnicEvent(this, e);
        }
        public event MeterDelegate GasGasrEvent;
        protected virtual void OnGasGasrEvent(MeterEventArgs e)
        {
            if (GasGasrEvent != null)
                GasGasrEvent(this, e);
        }
        public event MeterDelegate GasRhosEvent;
        protected virtual void OnGasRhosEvent(MeterEventArgs e)
        {
            if (GasRhosEvent != null)
                GasRhosEvent(this, e);
        }
        public event MeterDelegate GasColdEvent;
        protected virtual void OnGasColdEvent(MeterEventArgs e)
        {
            if (GasColdEvent != null)
                GasColdEvent(this, e);
        }

        /// <summary>
        /// Private, so instances come only from getInstance(Meter); assigning the static field here
        /// and again in getInstance stores the same object.
        /// </summary>
        private GasEventParser() { instance = this; }

        private static GasEventParser instance = null;
        /// <summary>
        /// Only the first call subscribes to the given meter; later calls ignore mt and return the
        /// existing instance, so a second meter's gas notifications are never routed here.
        /// </summary>
        public static GasEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new GasEventParser();
                mt.GasEvent += instance.meterGasEvent;
            }
            return instance;
        }
        /// <summary>
        /// Returns null if getInstance(Meter) has not run yet.
        /// </summary>
        public static GasEventParser getInstance()
        {
            return instance;
        }
        public void meterGasEvent(object sender, MeterEventArgs e)
        {
            // A null Data throws here; with fewer than three fields the index below throws
            // IndexOutOfRangeException out of the meter's event call.
            string[] splittedResponse = e.Data.Split(';');
            // This parser keys on index 2, while the other parsers in this folder key on index 1;
            // for example "a;b;Zcut;5" splits into four fields, and field 2, "Zcut", raises
            // GasZeroCutoffEvent.
            switch (splittedResponse[2])
            {
                case "Name":
                    OnGasNameEvent(e);
                    break;
                case "Flsc":
                    OnGasFullScaleEvent(e);
                    break;
                case "Ak":
                    OnGasAkEvent(e);
                    break;
                case "AMu":
                    OnGasAMuEvent(e);
                    break;
                case "BPr":
                    OnGasBPrEvent(e);
                    break;
                case "Az":
                    OnGasAzEvent(e);
                    break;
                case "Rg":
                    OnGasRgEvent(e);
                    break;
                // Case labels are compared ordinally and case-sensitively, so only a lowercase "b"
                // reaches GasbEvent and "B" matches nothing.
                case "b":
                    OnGasbEvent(e);
                    break;
                case "Zcut":
                    OnGasZeroCutoffEvent(e);
                    break;
                case "Cald":
                    OnGasCaldEvent(e);
                    break;
                case "Gnic":
                    OnGasGnicEvent(e);
                    break;
                case "Gasr":
                    OnGasGasrEvent(e);
                    break;
                case "Rhos":
                    OnGasRhosEvent(e);
                    break;
                // A key matching no case, including an empty field, falls through the switch and
                // raises nothing.
                case "Cold":
                    OnGasColdEvent(e);
                    break;
            }
        }
    }
}
