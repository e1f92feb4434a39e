/*
 * Dispatches user setting messages from one Meter to five events. getInstance(Meter) creates the
 * shared parser and attaches meterUserEvent to that Meter's UserEvent. Each message is then split
 * on ';', and its second field picks the raiser, which passes the parser as sender along with the
 * original MeterEventArgs.
 */
using I640RS232;
using static I640RS232.RS232;
using System;

namespace FentaVia.EventSupport {
    /// <summary>
    /// Singleton for user setting messages, selected by the second ';'-separated field.
    /// </summary>
    public class UserEventParser {
        public event MeterDelegate UserGasiEvent;

        /// <summary>
        /// Does nothing when there are no subscribers. Handlers run synchronously on the caller's
        /// thread inside meterUserEvent.
        /// </summary>
        protected virtual void OnMeterUserGasiEvent(MeterEventArgs e) {
            if (UserGasiEvent != null)
                UserGasiEvent(this, e);
        }

        public event MeterDelegate UserTemiEvent;

        protected virtual void OnMeterUserTemiEvent(MeterEventArgs e) {
            if (UserTemiEvent != null)
                UserTemiEvent(this, e);
        }

        public event MeterDelegate UserPrsiEvent;

        protected virtual void OnMeterUserPrsiEvent(MeterEventArgs e) {
            if (UserPrsiEvent != null)
                UserPrsiEvent(this, e);
        }

        public event MeterDelegate UserGuniEvent;

        protected virtual void OnMeterUserGuniEvent(MeterEventArgs e) {
            if (UserGuniEvent != null)
                UserGuniEvent(this, e);
        }

        public event MeterDelegate UserUntsEvent;

        protected virtual void OnMeterUserUntsEvent(MeterEventArgs e) {
            if (UserUntsEvent != null)
                UserUntsEvent(this, e);
        }

        private static UserEventParser instance = null;

        private UserEventParser() {
            instance = this;
        }

        public static UserEventParser getInstance(Meter mt) {
            if (instance == null) {
                // Assigning the field before the subscription lets the nested getInstance(mt) on
                // the next line return this object instead of recursing. A null mt throws there
                // with the field already set, leaving an instance that no Meter feeds.
                instance = new UserEventParser();
                // Only the Meter from the first call is subscribed.
                mt.UserEvent += new MeterDelegate(getInstance(mt).meterUserEvent);
            }
            return instance;
        }

        /// <summary>
        /// Null until the Meter overload has run once.
        /// </summary>
        public static UserEventParser getInstance() {
            return instance;
        }


        /// <summary>
        /// Example: "u;Unts;x" gives data[1] as "Unts" and raises UserUntsEvent only. "u;" gives an
        /// empty second field, which matches nothing and raises no event.
        /// </summary>
        public void meterUserEvent(object sender, MeterEventArgs e) {
            // data[1] throws when the message contains no ';'.
            string[] data = e.Data.Split(';');

            // Unmatched selectors raise no event.
            switch (data[1]) {
                case "Gasi":
                    OnMeterUserGasiEvent(e);
                    break;

                case "Temi":
                    OnMeterUserTemiEvent(e);
                    break;

                case "Prsi":
                    OnMeterUserPrsiEvent(e);
                    break;

                case "Guni":
                    OnMeterUserGuniEvent(e);
                    break;

                case "Unts":
                    OnMeterUserUntsEvent(e);
                    break;
            }

        }
    }
}
