/*
 * Dispatches temperature-control messages from a Meter to six events keyed by the second
 * ';'-separated field, forwarding the original MeterEventArgs with this parser as sender. The
 * first getInstance(mt) creates a single static instance and attaches it to the meter's
 * TempControlEvent. getInstance() just returns that instance, or null if none exists yet.
 */
using I640RS232;
using static I640RS232.RS232;
using System;

namespace FentaVia.EventSupport {
    public class TempControlEventParser {
        public event MeterDelegate TempControlDeltEvent;

        protected virtual void OnTempControlDeltEvent(MeterEventArgs e) {
            if (TempControlDeltEvent != null)
                TempControlDeltEvent(this, e);
        }

        public event MeterDelegate TempControlPEvent;

        protected virtual void OnTempControlPEvent(MeterEventArgs e) {
            if (TempControlPEvent != null)
                TempControlPEvent(this, e);
        }

        public event MeterDelegate TempControlIEvent;

        protected virtual void OnTempControlIEvent(MeterEventArgs e) {
            if (TempControlIEvent != null)
                TempControlIEvent(this, e);
        }

        public event MeterDelegate TempControlDEvent;

        protected virtual void OnTempControlDEvent(MeterEventArgs e) {
            if (TempControlDEvent != null)
                TempControlDEvent(this, e);
        }

        public event MeterDelegate TempControlT1stEvent;

        protected virtual void OnTempControlT1stEvent(MeterEventArgs e) {
            if (TempControlT1stEvent != null)
                TempControlT1stEvent(this, e);
        }

        public event MeterDelegate TempControlStalEvent;

        protected virtual void OnTempControlStalEvent(MeterEventArgs e) {
            if (TempControlStalEvent != null)
                TempControlStalEvent(this, e);
        }

        /// <summary>
        /// Shared by both getInstance overloads. The first meter passed in is the only one whose
        /// TempControlEvent feeds this parser.
        /// </summary>
        private static TempControlEventParser instance = null;

        private TempControlEventParser() {
            instance = this;
        }

        public static TempControlEventParser getInstance(Meter mt) {
            if (instance == null) {
                instance = new TempControlEventParser();
                // The handler is added only inside the null check, so repeated getInstance(mt)
                // calls do not subscribe meterTempControlEvent more than once.
                mt.TempControlEvent += new MeterDelegate(getInstance(mt).meterTempControlEvent);
            }
            return instance;
        }

        public static TempControlEventParser getInstance() {
            return instance;
        }


        public void meterTempControlEvent(object sender, MeterEventArgs e) {
            string[] data = e.Data.Split(';');

            // Example: "t;P;0.5" splits into three parts, and data[1] = "P" raises
            // TempControlPEvent. Keys are matched exactly and other keys are ignored. A message
            // with no ';' throws on data[1].
            switch (data[1]) {
                case "Delt":
                    OnTempControlDeltEvent(e);
                    break;

                case "P":
                    OnTempControlPEvent(e);
                    break;

                case "I":
                    OnTempControlIEvent(e);
                    break;

                case "D":
                    OnTempControlDEvent(e);
                    break;

                case "T1st":
                    OnTempControlT1stEvent(e);
                    break;

                case "Stal":
                    OnTempControlStalEvent(e);
                    break;

            }

        }
    }
}
