/*
 * Routes temperature channel messages from one Meter to ten named events. getInstance(Meter)
 * creates the shared parser and hooks meterTempChannelEvent to that Meter's TempChannelEvent.
 * After that, each message is split on ';' and its third field picks exactly one raiser. The
 * raiser forwards the same MeterEventArgs with the parser, not the Meter, as sender. The
 * parameterless getInstance only reads the shared field, so it returns something usable only after
 * the Meter overload has run.
 */
using I640RS232;
using static I640RS232.RS232;
using System;

namespace FentaVia.EventSupport {
    /// <summary>
    /// Singleton for temperature channel messages. It uses the third field, like the spline parser,
    /// so messages need at least three ';'-separated parts.
    /// </summary>
    public class TempChannelEventParser {
        public event MeterDelegate TempChannelNameEvent;

        /// <summary>
        /// With no subscribers the null check skips the call, so a matched selector nobody listens
        /// to is simply dropped. Handlers run synchronously on the thread that delivered the Meter
        /// event. An exception thrown by one of them stops later handlers and propagates back
        /// through meterTempChannelEvent.
        /// </summary>
        protected virtual void OnTempChannelNameEvent(MeterEventArgs e) {
            if (TempChannelNameEvent != null)
                TempChannelNameEvent(this, e);
        }

        public event MeterDelegate TempChannelAdcVEvent;

        protected virtual void OnTempChannelAdcVEvent(MeterEventArgs e) {
            if (TempChannelAdcVEvent != null)
                TempChannelAdcVEvent(this, e);
        }

        public event MeterDelegate TempChannelAdcCEvent;

        protected virtual void OnTempChannelAdcCEvent(MeterEventArgs e) {
            if (TempChannelAdcCEvent != null)
                TempChannelAdcCEvent(this, e);
        }

        public event MeterDelegate TempChannelCresEvent;

        protected virtual void OnTempChannelCresEvent(MeterEventArgs e) {
            if (TempChannelCresEvent != null)
                TempChannelCresEvent(this, e);
        }

        public event MeterDelegate TempChannelZresEvent;

        protected virtual void OnTempChannelZresEvent(MeterEventArgs e) {
            if (TempChannelZresEvent != null)
                TempChannelZresEvent(this, e);
        }

        public event MeterDelegate TempChannelAEvent;

        protected virtual void OnTempChannelAEvent(MeterEventArgs e) {
            if (TempChannelAEvent != null)
                TempChannelAEvent(this, e);
        }

        public event MeterDelegate TempChannelBEvent;

        protected virtual void OnTempChannelBEvent(MeterEventArgs e) {
            if (TempChannelBEvent != null)
                TempChannelBEvent(this, e);
        }

        public event MeterDelegate TempChannelCEvent;

        protected virtual void OnTempChannelCEvent(MeterEventArgs e) {
            if (TempChannelCEvent != null)
                TempChannelCEvent(this, e);
        }

        public event MeterDelegate TempChannelGainEvent;

        protected virtual void OnTempChannelGainEvent(MeterEventArgs e) {
            if (TempChannelGainEvent != null)
                TempChannelGainEvent(this, e);
        }

        public event MeterDelegate TempChannelSlveEvent;

        protected virtual void OnTempChannelSlveEvent(MeterEventArgs e) {
            if (TempChannelSlveEvent != null)
                TempChannelSlveEvent(this, e);
        }

        /// <summary>
        /// Shared by every caller of both getInstance overloads. Only the constructor and the Meter
        /// overload write it, and nothing here clears it, so the first subscription is never undone
        /// by this class.
        /// </summary>
        private static TempChannelEventParser instance = null;

        private TempChannelEventParser() {
            instance = this;
        }

        public static TempChannelEventParser getInstance(Meter mt) {
            if (instance == null) {
                // The field is set before the subscription line, so the nested getInstance(mt)
                // there sees it non-null and returns the same object instead of recursing. If mt
                // is null, the subscription throws after the field is already set, and later calls
                // return an instance that no Meter feeds.
                instance = new TempChannelEventParser();
                // Subscribes only the Meter given on the first call. Later Meters are not wired
                // up.
                mt.TempChannelEvent += new MeterDelegate(getInstance(mt).meterTempChannelEvent);
            }
            return instance;
        }

        /// <summary>
        /// Null until getInstance(Meter) has run.
        /// </summary>
        public static TempChannelEventParser getInstance() {
            return instance;
        }


        public void meterTempChannelEvent(object sender, MeterEventArgs e) {
            // data[2] throws IndexOutOfRangeException when the message has fewer than three
            // fields.
            string[] data = e.Data.Split(';');

            // The comparison is exact. An unmatched selector is silently ignored.
            switch (data[2]) {
                // Example: "x;y;Name;z" splits into four fields and data[2] is "Name", so only
                // TempChannelNameEvent fires. Fields after the third are not inspected here and
                // stay available to subscribers through e.Data.
                case "Name":
                    OnTempChannelNameEvent(e);
                    break;

                case "AdcV":
                    OnTempChannelAdcVEvent(e);
                    break;

                case "AdcC":
                    OnTempChannelAdcCEvent(e);
                    break;

                case "Cres":
                    OnTempChannelCresEvent(e);
                    break;

                case "Zres":
                    OnTempChannelZresEvent(e);
                    break;

                case "A":
                    OnTempChannelAEvent(e);
                    break;

                case "B":
                    OnTempChannelBEvent(e);
                    break;

                case "C":
                    OnTempChannelCEvent(e);
                    break;

                case "Gain":
                    OnTempChannelGainEvent(e);
                    break;

                case "Slve":
                    OnTempChannelSlveEvent(e);
                    break;
            }

        }
    }
}
