/*
 * Splits each runtime message from a Meter on ';' and re-raises it through one of three events,
 * chosen by the second field. The first getInstance(mt) call creates the shared instance and
 * subscribes it to that meter's RuntimeEvent. Before that call, getInstance() returns null.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport {
    public class RuntimeEventParser {
        public event MeterDelegate RuntimeFlowEvent;

        protected virtual void OnRuntimeFlowEvent(MeterEventArgs e) {
            if (RuntimeFlowEvent != null)
                RuntimeFlowEvent(this, e);
        }

        public event MeterDelegate RuntimeTempEvent;

        protected virtual void OnRuntimeTempEvent(MeterEventArgs e) {
            if (RuntimeTempEvent != null)
                RuntimeTempEvent(this, e);
        }

        public event MeterDelegate RuntimePresEvent;

        protected virtual void OnRuntimePresEvent(MeterEventArgs e) {
            if (RuntimePresEvent != null)
                RuntimePresEvent(this, e);
        }

        private static RuntimeEventParser instance = null;

        private RuntimeEventParser() {
            instance = this;
        }

        public static RuntimeEventParser getInstance(Meter mt) {
            if (instance == null) {
                instance = new RuntimeEventParser();
                // The nested getInstance(mt) returns the instance assigned just above, because it
                // is no longer null. Later calls that pass another meter subscribe nothing.
                mt.RuntimeEvent += new MeterDelegate(getInstance(mt).meterRuntimeEvent);
            }
            return instance;
        }

        public static RuntimeEventParser getInstance() {
            return instance;
        }


        public void meterRuntimeEvent(object sender, MeterEventArgs e)
        {
            string[] data = e.Data.Split(';');

            // Example: "a;Temp;5" gives data[1] = "Temp" and raises RuntimeTempEvent. Unmatched
            // keys raise nothing, and data with no ';' throws here.
            switch(data[1]) {
                case "Flow":
                    OnRuntimeFlowEvent(e);
                break;

                case "Temp":
                    OnRuntimeTempEvent(e);
                break;

                case "Pres":
                    OnRuntimePresEvent(e);
                break;

            }

        }
    }
}
