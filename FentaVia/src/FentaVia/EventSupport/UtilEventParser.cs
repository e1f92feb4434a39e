/*
 * Turns each util message from a Meter into one of eight events by matching the second
 * ';'-separated field, handing subscribers the unchanged MeterEventArgs with this parser as
 * sender. The first getInstance(mt) creates the one static instance and wires it to that meter's
 * UtilEvent. After that, both getInstance overloads return the same object and ignore any meter
 * passed.
 */
using I640RS232;
using static I640RS232.RS232;
using System;

namespace FentaVia.EventSupport {
    public class UtilEventParser {
        public event MeterDelegate UtilGasnEvent;

        /// <summary>
        /// Raises nothing when no handler is attached, so messages for unwatched keys are simply
        /// lost.
        /// </summary>
        protected virtual void OnUtilGasnEvent(MeterEventArgs e) {
            if (UtilGasnEvent != null)
                UtilGasnEvent(this, e);
        }

        public event MeterDelegate UtilDacsEvent;

        protected virtual void OnUtilDacsEvent(MeterEventArgs e) {
            if (UtilDacsEvent != null)
                UtilDacsEvent(this, e);
        }

        public event MeterDelegate UtilFlowEvent;

        protected virtual void OnUtilFlowEvent(MeterEventArgs e) {
            if (UtilFlowEvent != null)
                UtilFlowEvent(this, e);
        }

        public event MeterDelegate UtilFhigEvent;

        protected virtual void OnUtilFhigEvent(MeterEventArgs e) {
            if (UtilFhigEvent != null)
                UtilFhigEvent(this, e);
        }

        public event MeterDelegate UtilPlowEvent;

        protected virtual void OnUtilPlowEvent(MeterEventArgs e) {
            if (UtilPlowEvent != null)
                UtilPlowEvent(this, e);
        }

        public event MeterDelegate UtilPhigEvent;

        protected virtual void OnUtilPhigEvent(MeterEventArgs e) {
            if (UtilPhigEvent != null)
                UtilPhigEvent(this, e);
        }

        public event MeterDelegate UtilTlowEvent;

        protected virtual void OnUtilTlowEvent(MeterEventArgs e) {
            if (UtilTlowEvent != null)
                UtilTlowEvent(this, e);
        }

        public event MeterDelegate UtilThigEvent;

        protected virtual void OnUtilThigEvent(MeterEventArgs e) {
            if (UtilThigEvent != null)
                UtilThigEvent(this, e);
        }

        private static UtilEventParser instance = null;

        /// <summary>
        /// The constructor is private, so instances come only from getInstance(mt), which also
        /// assigns instance itself.
        /// </summary>
        private UtilEventParser() {
            instance = this;
        }

        public static UtilEventParser getInstance(Meter mt) {
            if (instance == null) {
                instance = new UtilEventParser();
                mt.UtilEvent += new MeterDelegate(getInstance(mt).meterUtilEvent);
            }
            return instance;
        }

        public static UtilEventParser getInstance() {
            return instance;
        }



        public void meterUtilEvent(object sender, MeterEventArgs e) {
            // The split result is used only to pick the event. Handlers receive e and must
            // re-split e.Data to read its values.
            string[] data = e.Data.Split(';');

            // Example: "u;Fhig;100" gives data[1] = "Fhig" and raises UtilFhigEvent. This "Flow"
            // key arrives through UtilEvent, so it is separate from RuntimeEventParser's Flow key.
            // Unmatched keys do nothing, and data without ';' throws.
            switch (data[1]) {
                case "Gasn":
                    OnUtilGasnEvent(e);
                    break;

                case "Dacs":
                    OnUtilDacsEvent(e);
                    break;

                case "Flow":
                    OnUtilFlowEvent(e);
                    break;

                case "Fhig":
                    OnUtilFhigEvent(e);
                    break;

                case "Plow":
                    OnUtilPlowEvent(e);
                    break;

                case "Phig":
                    OnUtilPhigEvent(e);
                    break;

                case "Tlow":
                    OnUtilTlowEvent(e);
                    break;

                case "Thig":
                    OnUtilThigEvent(e);
                    break;
            }

        }
    }
}
