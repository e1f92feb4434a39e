/*
 * Turns the meter's output-DAC notifications into ten individual events. getInstance(Meter)
 * creates the one shared parser and subscribes meterOutDACEvent to the meter. From then on, each
 * notification's Data is split on ';' and the second field picks the event to raise, while
 * unmatched fields are dropped. The parameterless getInstance returns the same parser, or null if
 * the meter-taking overload has not been called. Listeners receive this parser as sender together
 * with the original arguments.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class OutDACEventParser
    {
        public event MeterDelegate OutDACFlw4Event;
        /// <summary>
        /// Invokes OutDACFlw4Event only when it has handlers; each On... method in this class works
        /// the same way for its own event.
        /// </summary>
        protected virtual void OnOutDACFlw4Event(MeterEventArgs e)
        {
            if (OutDACFlw4Event != null)
                OutDACFlw4Event(this, e);
        }
        public event MeterDelegate OutDACFlw2Event;
        protected virtual void OnOutDACFlw2Event(MeterEventArgs e)
        {
            if (OutDACFlw2Event != null)
                OutDACFlw2Event(this, e);
        }
        public event MeterDelegate OutDACPrs4Event;
        protected virtual void OnOutDACPrs4Event(MeterEventArgs e)
        {
            if (OutDACPrs4Event != null)
                OutDACPrs4Event(this, e);
        }
        public event MeterDelegate OutDACPrs2Event;
        protected virtual void OnOutDACPrs2Event(MeterEventArgs e)
        {
            if (OutDACPrs2Event != null)
                OutDACPrs2Event(this, e);
        }
        public event MeterDelegate OutDACTmp4Event;
        protected virtual void OnOutDACTmp4Event(MeterEventArgs e)
        {
            if (OutDACTmp4Event != null)
                OutDACTmp4Event(this, e);
        }
        public event MeterDelegate OutDACTmp2Event;
        protected virtual void OnOutDACTmp2Event(MeterEventArgs e)
        {
            if (OutDACTmp2Event != null)
                OutDACTmp2Event(this, e);
        }
        public event MeterDelegate OutDACPrslEvent;
        protected virtual void OnOutDACPrslEvent(MeterEventArgs e)
        {
            if (OutDACPrslEvent != null)
                OutDACPrslEvent(this, e);
        }
        public event MeterDelegate OutDACPrshEvent;
        protected virtual void OnOutDACPrshEvent(MeterEventArgs e)
        {
            if (OutDACPrshEvent != null)
                OutDACPrshEvent(this, e);
        }
        public event MeterDelegate OutDACTmplEvent;
        protected virtual void OnOutDACTmplEvent(MeterEventArgs e)
        {
            if (OutDACTmplEvent != null)
                OutDACTmplEvent(this, e);
        }
        public event MeterDelegate OutDACTmphEvent;
        protected virtual void OnOutDACTmphEvent(MeterEventArgs e)
        {
            if (OutDACTmphEvent != null)
                OutDACTmphEvent(this, e);
        }

        /// <summary>
        /// Private constructor: the only way to get a parser is getInstance(Meter), which keeps one
        /// per process.
        /// </summary>
        private OutDACEventParser() { instance = this; }

        private static OutDACEventParser instance = null;
        /// <summary>
        /// A second call with a different meter returns the existing parser and does not subscribe
        /// to that meter.
        /// </summary>
        public static OutDACEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new OutDACEventParser();
                mt.OutDACEvent += instance.meterOutDACEvent;
            }
            return instance;
        }
        public static OutDACEventParser getInstance()
        {
            return instance;
        }
        public void meterOutDACEvent(object sender, MeterEventArgs e)
        {
            // Null Data throws on Split, and Data with no ';' leaves only field 0, so the index
            // below throws.
            string[] splittedResponse = e.Data.Split(';');
            // Labels are compared as whole, case-sensitive strings: "a;Prsl;0" has field 1 "Prsl"
            // and raises OutDACPrslEvent, while "prsl" or "Prs" would raise nothing.
            switch (splittedResponse[1])
            {
                case "Flw4":
                    OnOutDACFlw4Event(e);
                    break;
                case "Flw2":
                    OnOutDACFlw2Event(e);
                    break;
                case "Prs4":
                    OnOutDACPrs4Event(e);
                    break;
                case "Prs2":
                    OnOutDACPrs2Event(e);
                    break;
                case "Tmp4":
                    OnOutDACTmp4Event(e);
                    break;
                case "Tmp2":
                    OnOutDACTmp2Event(e);
                    break;
                case "Prsl":
                    OnOutDACPrslEvent(e);
                    break;
                case "Prsh":
                    OnOutDACPrshEvent(e);
                    break;
                case "Tmpl":
                    OnOutDACTmplEvent(e);
                    break;
                // A field matching none of the ten labels falls through without raising any event.
                case "Tmph":
                    OnOutDACTmphEvent(e);
                    break;
            }
        }
    }
}
