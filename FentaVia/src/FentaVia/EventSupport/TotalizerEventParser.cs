/*
 * Fans totalizer messages from a single Meter out to one event per selector. getInstance(Meter)
 * builds the shared parser and subscribes meterTotalizerEvent to that Meter's TotalizerEvent. From
 * then on, every message is split on ';', its second field is compared against the case labels,
 * and the matching OnMeter raiser invokes its event with the parser as sender and the untouched
 * MeterEventArgs. Selectors form families, a base name plus numbered forms 1 to 4, alongside a few
 * stand-alone names, and each one has its own event.
 */
using I640RS232;
using static I640RS232.RS232;
using System;

namespace FentaVia.EventSupport {
    /// <summary>
    /// Singleton that maps totalizer message selectors to 33 separate events. Numbered variants
    /// such as "Totl1" to "Totl4" are distinct keys from the unnumbered one, so a "Totl" subscriber
    /// never sees "Totl2".
    /// </summary>
    public class TotalizerEventParser {
        #region Events
        /// <summary>
        /// Every event here is paired with exactly one OnMeter raiser, and every raiser is called
        /// from exactly one case in meterTotalizerEvent. Raiser names carry a Meter prefix that
        /// event names lack, so trace a key by its selector text rather than by the full member
        /// name.
        /// </summary>
        public event MeterDelegate TotalizerBuckEvent;

        /// <summary>
        /// The null check means a selector nobody subscribed to is matched and then dropped without
        /// error. Handlers run synchronously inside meterTotalizerEvent, so a slow or throwing
        /// subscriber delays or aborts delivery to the later handlers of the same event.
        /// </summary>
        protected virtual void OnMeterTotalizerBuckEvent(MeterEventArgs e) {
            if (TotalizerBuckEvent != null)
                TotalizerBuckEvent(this, e);
        }

        public event MeterDelegate TotalizerBuntEvent;

        protected virtual void OnMeterTotalizerBuntEvent(MeterEventArgs e) {
            if (TotalizerBuntEvent != null)
                TotalizerBuntEvent(this, e);
        }

        public event MeterDelegate TotalizerTuntEvent;

        protected virtual void OnMeterTotalizerTuntEvent(MeterEventArgs e) {
            if (TotalizerTuntEvent != null)
                TotalizerTuntEvent(this, e);
        }

        public event MeterDelegate TotalizerWidtEvent;

        protected virtual void OnMeterTotalizerWidtEvent(MeterEventArgs e) {
            if (TotalizerWidtEvent != null)
                TotalizerWidtEvent(this, e);
        }

        /// <summary>
        /// A view of all totals must attach to this event and the four numbered ones separately.
        /// All five hand their handlers the same parser as sender, so which one fired is known only
        /// from which handler ran or from e.Data.
        /// </summary>
        public event MeterDelegate TotalizerTotlEvent;

        protected virtual void OnMeterTotalizerTotlEvent(MeterEventArgs e) {
            if (TotalizerTotlEvent != null)
                TotalizerTotlEvent(this, e);
        }

        public event MeterDelegate TotalizerRsetEvent;

        protected virtual void OnMeterTotalizerRsetEvent(MeterEventArgs e) {
            if (TotalizerRsetEvent != null)
                TotalizerRsetEvent(this, e);
        }

        public event MeterDelegate TotalizerRset1Event;

        protected virtual void OnMeterTotalizerRset1Event(MeterEventArgs e) {
            if (TotalizerRset1Event != null)
                TotalizerRset1Event(this, e);
        }

        public event MeterDelegate TotalizerRset2Event;

        protected virtual void OnMeterTotalizerRset2Event(MeterEventArgs e) {
            if (TotalizerRset2Event != null)
                TotalizerRset2Event(this, e);
        }

        public event MeterDelegate TotalizerRset3Event;

        protected virtual void OnMeterTotalizerRset3Event(MeterEventArgs e) {
            if (TotalizerRset3Event != null)
                TotalizerRset3Event(this, e);
        }

        public event MeterDelegate TotalizerRset4Event;

        protected virtual void OnMeterTotalizerRset4Event(MeterEventArgs e) {
            if (TotalizerRset4Event != null)
                TotalizerRset4Event(this, e);
        }

        public event MeterDelegate TotalizerActvEvent;

        protected virtual void OnMeterTotalizerActvEvent(MeterEventArgs e) {
            if (TotalizerActvEvent != null)
                TotalizerActvEvent(this, e);
        }

        public event MeterDelegate TotalizerActv1Event;

        protected virtual void OnMeterTotalizerActv1Event(MeterEventArgs e) {
            if (TotalizerActv1Event != null)
                TotalizerActv1Event(this, e);
        }

        public event MeterDelegate TotalizerActv2Event;

        protected virtual void OnMeterTotalizerActv2Event(MeterEventArgs e) {
            if (TotalizerActv2Event != null)
                TotalizerActv2Event(this, e);
        }

        public event MeterDelegate TotalizerActv3Event;

        protected virtual void OnMeterTotalizerActv3Event(MeterEventArgs e) {
            if (TotalizerActv3Event != null)
                TotalizerActv3Event(this, e);
        }

        public event MeterDelegate TotalizerActv4Event;

        protected virtual void OnMeterTotalizerActv4Event(MeterEventArgs e) {
            if (TotalizerActv4Event != null)
                TotalizerActv4Event(this, e);
        }

        /// <summary>
        /// Declared ahead of Test and Canr while Bcnt1 to Bcnt4 come later. Declaration order has
        /// no effect on dispatch, which depends only on the case labels.
        /// </summary>
        public event MeterDelegate TotalizerBcntEvent;

        protected virtual void OnMeterTotalizerBcntEvent(MeterEventArgs e) {
            if (TotalizerBcntEvent != null)
                TotalizerBcntEvent(this, e);
        }

        public event MeterDelegate TotalizerTestEvent;

        protected virtual void OnMeterTotalizerTestEvent(MeterEventArgs e) {
            if (TotalizerTestEvent != null)
                TotalizerTestEvent(this, e);
        }

        public event MeterDelegate TotalizerCanrEvent;

        protected virtual void OnMeterTotalizerCanrEvent(MeterEventArgs e) {
            if (TotalizerCanrEvent != null)
                TotalizerCanrEvent(this, e);
        }

        public event MeterDelegate TotalizerBcnt1Event;

        protected virtual void OnMeterTotalizerBcnt1Event(MeterEventArgs e) {
            if (TotalizerBcnt1Event != null)
                TotalizerBcnt1Event(this, e);
        }

        public event MeterDelegate TotalizerBcnt2Event;

        protected virtual void OnMeterTotalizerBcnt2Event(MeterEventArgs e) {
            if (TotalizerBcnt2Event != null)
                TotalizerBcnt2Event(this, e);
        }

        public event MeterDelegate TotalizerBcnt3Event;

        protected virtual void OnMeterTotalizerBcnt3Event(MeterEventArgs e) {
            if (TotalizerBcnt3Event != null)
                TotalizerBcnt3Event(this, e);
        }

        public event MeterDelegate TotalizerBcnt4Event;

        protected virtual void OnMeterTotalizerBcnt4Event(MeterEventArgs e) {
            if (TotalizerBcnt4Event != null)
                TotalizerBcnt4Event(this, e);
        }

        public event MeterDelegate TotalizerBuck1Event;

        protected virtual void OnMeterTotalizerBuck1Event(MeterEventArgs e) {
            if (TotalizerBuck1Event != null)
                TotalizerBuck1Event(this, e);
        }

        public event MeterDelegate TotalizerBuck2Event;

        protected virtual void OnMeterTotalizerBuck2Event(MeterEventArgs e) {
            if (TotalizerBuck2Event != null)
                TotalizerBuck2Event(this, e);
        }

        public event MeterDelegate TotalizerBuck3Event;

        protected virtual void OnMeterTotalizerBuck3Event(MeterEventArgs e) {
            if (TotalizerBuck3Event != null)
                TotalizerBuck3Event(this, e);
        }

        public event MeterDelegate TotalizerBuck4Event;

        protected virtual void OnMeterTotalizerBuck4Event(MeterEventArgs e) {
            if (TotalizerBuck4Event != null)
                TotalizerBuck4Event(this, e);
        }

        /// <summary>
        /// Each raiser is protected virtual, but the constructor is private, so only a type nested
        /// in this class could derive from it and override them.
        /// </summary>
        public event MeterDelegate TotalizerWidt1Event;

        protected virtual void OnMeterTotalizerWidt1Event(MeterEventArgs e) {
            if (TotalizerWidt1Event != null)
                TotalizerWidt1Event(this, e);
        }

        public event MeterDelegate TotalizerWidt2Event;

        protected virtual void OnMeterTotalizerWidt2Event(MeterEventArgs e) {
            if (TotalizerWidt2Event != null)
                TotalizerWidt2Event(this, e);
        }

        public event MeterDelegate TotalizerWidt3Event;

        protected virtual void OnMeterTotalizerWidt3Event(MeterEventArgs e) {
            if (TotalizerWidt3Event != null)
                TotalizerWidt3Event(this, e);
        }

        public event MeterDelegate TotalizerWidt4Event;

        protected virtual void OnMeterTotalizerWidt4Event(MeterEventArgs e) {
            if (TotalizerWidt4Event != null)
                TotalizerWidt4Event(this, e);
        }

        public event MeterDelegate TotalizerTotl1Event;

        protected virtual void OnMeterTotalizerTotl1Event(MeterEventArgs e) {
            if (TotalizerTotl1Event != null)
                TotalizerTotl1Event(this, e);
        }

        public event MeterDelegate TotalizerTotl2Event;

        protected virtual void OnMeterTotalizerTotl2Event(MeterEventArgs e) {
            if (TotalizerTotl2Event != null)
                TotalizerTotl2Event(this, e);
        }

        public event MeterDelegate TotalizerTotl3Event;

        protected virtual void OnMeterTotalizerTotl3Event(MeterEventArgs e) {
            if (TotalizerTotl3Event != null)
                TotalizerTotl3Event(this, e);
        }

        public event MeterDelegate TotalizerTotl4Event;

        protected virtual void OnMeterTotalizerTotl4Event(MeterEventArgs e) {
            if (TotalizerTotl4Event != null)
                TotalizerTotl4Event(this, e);
        }

        public event MeterDelegate TotalizerClipEvent;

        protected virtual void OnMeterTotalizerClipEvent(MeterEventArgs e) {
            if (TotalizerClipEvent != null)
                TotalizerClipEvent(this, e);
        }

        public event MeterDelegate TotalizerLockEvent;

        protected virtual void OnMeterTotalizerLockEvent(MeterEventArgs e) {
            if (TotalizerLockEvent != null)
                TotalizerLockEvent(this, e);
        }

        /// <summary>
        /// Shared by all callers of both getInstance overloads. Only the private constructor and
        /// the Meter overload write it, and nothing here clears it, so the first Meter subscription
        /// is never undone by this class.
        /// </summary>
        private static TotalizerEventParser instance = null;

        /// <summary>
        /// Private, so instances come only from getInstance(Meter). The assignment makes the field
        /// non-null as soon as construction finishes.
        /// </summary>
        private TotalizerEventParser() {
            instance = this;
        }

        public static TotalizerEventParser getInstance(Meter mt) {
            if (instance == null) {
                // The field is set before the subscription line, so that line's nested
                // getInstance(mt) finds it non-null and returns the same object. Moving the
                // subscription above this assignment would make the nested call recurse without
                // end. If mt is null, the subscription throws after the field is set, and every
                // later call returns the unsubscribed instance.
                instance = new TotalizerEventParser();
                // Subscribes only the Meter from the first call. Other Meters passed later get no
                // handler.
                mt.TotalizerEvent += new MeterDelegate(getInstance(mt).meterTotalizerEvent);
            }
            return instance;
        }

        /// <summary>
        /// Returns null until getInstance(Meter) has been called.
        /// </summary>
        public static TotalizerEventParser getInstance() {
            // Before the Meter overload has run this returns null, so a caller that attaches
            // handlers through it gets a NullReferenceException rather than a silent no-op.
            return instance;
        }
        #endregion

        /// <summary>
        /// Example: "7;Totl3;120" splits into three fields, data[1] is "Totl3", and only
        /// TotalizerTotl3Event fires, with e unchanged. Split does not trim, so "7; Totl3" gives
        /// data[1] as " Totl3", which matches nothing. A null e.Data throws before any case is
        /// tested.
        /// </summary>
        public void meterTotalizerEvent(object sender, MeterEventArgs e) {
            // The selector is the second field, so a message without ';' throws on data[1].
            string[] data = e.Data.Split(';');

            // Matching is on the whole string. "Buck5" or "buck" matches no case and is dropped.
            switch (data[1]) {
                // Each base name and its numbered forms are listed together. Adding a new numbered
                // key needs its own event, raiser and case.
                case "Buck":
                    // Each case breaks right after its raiser, so exactly one event fires per
                    // message.
                    OnMeterTotalizerBuckEvent(e);
                    break;

                case "Buck1":
                    OnMeterTotalizerBuck1Event(e);
                    break;

                case "Buck2":
                    OnMeterTotalizerBuck2Event(e);
                    break;

                case "Buck3":
                    OnMeterTotalizerBuck3Event(e);
                    break;

                case "Buck4":
                    OnMeterTotalizerBuck4Event(e);
                    break;

                // Bunt and Tunt have no numbered forms either, so "Bunt1" or "Tunt2" matches no
                // case.
                case "Bunt":
                    OnMeterTotalizerBuntEvent(e);
                    break;

                case "Tunt":
                    OnMeterTotalizerTuntEvent(e);
                    break;

                case "Widt":
                    OnMeterTotalizerWidtEvent(e);
                    break;

                case "Widt1":
                    OnMeterTotalizerWidt1Event(e);
                    break;

                case "Widt2":
                    OnMeterTotalizerWidt2Event(e);
                    break;

                case "Widt3":
                    OnMeterTotalizerWidt3Event(e);
                    break;

                case "Widt4":
                    OnMeterTotalizerWidt4Event(e);
                    break;

                // Totl and Totl1 are distinct strings here. A value such as "Totl01" matches
                // neither and raises nothing.
                case "Totl":
                    OnMeterTotalizerTotlEvent(e);
                    break;

                case "Totl1":
                    OnMeterTotalizerTotl1Event(e);
                    break;

                case "Totl2":
                    OnMeterTotalizerTotl2Event(e);
                    break;

                case "Totl3":
                    OnMeterTotalizerTotl3Event(e);
                    break;

                case "Totl4":
                    OnMeterTotalizerTotl4Event(e);
                    break;

                // Rset messages dispatch the same way as Totl. Nothing in this class resets any
                // count; the parser only forwards the message to whoever subscribed.
                case "Rset":
                    OnMeterTotalizerRsetEvent(e);
                    break;

                case "Rset1":
                    OnMeterTotalizerRset1Event(e);
                    break;

                case "Rset2":
                    OnMeterTotalizerRset2Event(e);
                    break;

                case "Rset3":
                    OnMeterTotalizerRset3Event(e);
                    break;

                case "Rset4":
                    OnMeterTotalizerRset4Event(e);
                    break;

                // A message carrying "Actv" raises only TotalizerActvEvent. To react to any Actv
                // form, a caller attaches the same handler to all five events.
                case "Actv":
                    OnMeterTotalizerActvEvent(e);
                    break;

                case "Actv1":
                    OnMeterTotalizerActv1Event(e);
                    break;

                case "Actv2":
                    OnMeterTotalizerActv2Event(e);
                    break;

                case "Actv3":
                    OnMeterTotalizerActv3Event(e);
                    break;

                case "Actv4":
                    OnMeterTotalizerActv4Event(e);
                    break;

                case "Bcnt":
                    OnMeterTotalizerBcntEvent(e);
                    break;

                case "Bcnt1":
                    OnMeterTotalizerBcnt1Event(e);
                    break;

                case "Bcnt2":
                    OnMeterTotalizerBcnt2Event(e);
                    break;

                case "Bcnt3":
                    OnMeterTotalizerBcnt3Event(e);
                    break;

                case "Bcnt4":
                    OnMeterTotalizerBcnt4Event(e);
                    break;

                // "Test", "Canr", "Clip" and "Lock" have no numbered variants.
                case "Test":
                    // Test is routed like every other key, and no branch does anything before or
                    // after its raiser.
                    OnMeterTotalizerTestEvent(e);
                    break;

                case "Canr":
                    OnMeterTotalizerCanrEvent(e);
                    break;

                case "Clip":
                    OnMeterTotalizerClipEvent(e);
                    break;

                // Lock is the last label. A selector matching no label leaves the switch without
                // raising anything, and that includes an empty second field, as in "x;", which
                // splits into "x" and "".
                case "Lock":
                    OnMeterTotalizerLockEvent(e);
                    break;
            }

        }
    }
}
