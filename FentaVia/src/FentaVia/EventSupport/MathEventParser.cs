/*
 * Routes the meter's math notifications to ten finer-grained events. Once getInstance(Meter)
 * subscribes meterMathEvent to the meter, each notification's Data is split on ';' and its second
 * field selects which event to raise. One shared instance serves all callers, and the
 * parameterless getInstance hands it to code that only needs to attach listeners. Listeners get
 * the parser as sender and the unchanged meter arguments.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class MathEventParser
    {
        public event MeterDelegate MathT1Event;
        /// <summary>
        /// Raises MathT1Event only when a handler is attached; the other On... methods below do the
        /// same for their own events.
        /// </summary>
        protected virtual void OnMathT1Event(MeterEventArgs e)
        {
            if (MathT1Event != null)
                MathT1Event(this, e);
        }
        public event MeterDelegate MathT2Event;
        protected virtual void OnMathT2Event(MeterEventArgs e)
        {
            if (MathT2Event != null)
                MathT2Event(this, e);
        }
        public event MeterDelegate MathT3Event;
        protected virtual void OnMathT3Event(MeterEventArgs e)
        {
            if (MathT3Event != null)
                MathT3Event(this, e);
        }
        public event MeterDelegate MathT4Event;
        protected virtual void OnMathT4Event(MeterEventArgs e)
        {
            if (MathT4Event != null)
                MathT4Event(this, e);
        }
        public event MeterDelegate MathBoxcEvent;
        protected virtual void OnMathBoxcEvent(MeterEventArgs e)
        {
            if (MathBoxcEvent != null)
                MathBoxcEvent(this, e);
        }
        public event MeterDelegate MathT1mxEvent;
        protected virtual void OnMathT1mxEvent(MeterEventArgs e)
        {
            if (MathT1mxEvent != null)
                MathT1mxEvent(this, e);
        }
        public event MeterDelegate MathWEvent;
        protected virtual void OnMathWEvent(MeterEventArgs e)
        {
            if (MathWEvent != null)
                MathWEvent(this, e);
        }
        public event MeterDelegate MathSimuEvent;
        protected virtual void OnMathSimuEvent(MeterEventArgs e)
        {
            if (MathSimuEvent != null)
                MathSimuEvent(this, e);
        }
        public event MeterDelegate MathMthrEvent;
        protected virtual void OnMathMthrEvent(MeterEventArgs e)
        {
            if (MathMthrEvent != null)
                MathMthrEvent(this, e);
        }
        public event MeterDelegate MathWhysEvent;
        protected virtual void OnMathWhysEvent(MeterEventArgs e)
        {
            if (MathWhysEvent != null)
                MathWhysEvent(this, e);
        }

        private MathEventParser() { instance = this; }

        private static MathEventParser instance = null;
        /// <summary>
        /// The first call creates the instance and subscribes it to mt; any later call returns that
        /// instance and does not subscribe to the meter it is given.
        /// </summary>
        public static MathEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new MathEventParser();
                mt.MathEvent += instance.meterMathEvent;
            }
            return instance;
        }
        /// <summary>
        /// Null until getInstance(Meter) has been called once.
        /// </summary>
        public static MathEventParser getInstance()
        {
            return instance;
        }
        public void meterMathEvent(object sender, MeterEventArgs e)
        {
            // Data without a ';' yields one field, so the index below throws; null Data throws on
            // Split.
            string[] splittedResponse = e.Data.Split(';');
            // For example "x;T1mx;42" gives field 1 "T1mx", which raises MathT1mxEvent and not
            // MathT1Event, because labels must match the whole field exactly and with the same
            // case.
            switch (splittedResponse[1])
            {
                case "T1":
                    OnMathT1Event(e);
                    break;
                case "T2":
                    OnMathT2Event(e);
                    break;
                case "T3":
                    OnMathT3Event(e);
                    break;
                case "T4":
                    OnMathT4Event(e);
                    break;
                case "Boxc":
                    OnMathBoxcEvent(e);
                    break;
                case "T1mx":
                    OnMathT1mxEvent(e);
                    break;
                case "W":
                    OnMathWEvent(e);
                    break;
                case "Simu":
                    OnMathSimuEvent(e);
                    break;
                case "Mthr":
                    OnMathMthrEvent(e);
                    break;
                // Keys outside these ten labels are ignored without error.
                case "Whys":
                    OnMathWhysEvent(e);
                    break;
            }
        }
    }
}
