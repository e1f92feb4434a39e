/*
 * Routes each spline message from a Meter to one of ten events by the third ';'-separated field,
 * passing on the unchanged MeterEventArgs with this parser as sender. As in the other parsers,
 * there is one static instance: the first getInstance(mt) creates it and subscribes it to that
 * meter's SplineEvent, and only that meter is ever subscribed. Subscribers must use the instance
 * from getInstance(mt), or call getInstance() after it; before then getInstance() yields null.
 */
using I640RS232;
using static I640RS232.RS232;
using System;

namespace FentaVia.EventSupport {
    public class SplineEventParser {
        public event MeterDelegate SplineCaliPointsEvent;

        /// <summary>
        /// Each On... method raises its event only when at least one handler is attached, so a key
        /// that nobody listens to is dropped without error.
        /// </summary>
        protected virtual void OnSplineCaliPointsEvent(MeterEventArgs e) {
            if (SplineCaliPointsEvent != null)
                SplineCaliPointsEvent(this, e);
        }

        public event MeterDelegate SplineMeasuredEvent;

        protected virtual void OnSplineMeasuredEvent(MeterEventArgs e) {
            if (SplineMeasuredEvent != null)
                SplineMeasuredEvent(this, e);
        }

        public event MeterDelegate SplineActualEvent;

        protected virtual void OnSplineActualEvent(MeterEventArgs e) {
            if (SplineActualEvent != null)
                SplineActualEvent(this, e);
        }

        public event MeterDelegate SplineAEvent;

        protected virtual void OnSplineAEvent(MeterEventArgs e) {
            if (SplineAEvent != null)
                SplineAEvent(this, e);
        }

        public event MeterDelegate SplineBEvent;

        protected virtual void OnSplineBEvent(MeterEventArgs e) {
            if (SplineBEvent != null)
                SplineBEvent(this, e);
        }

        public event MeterDelegate SplineCEvent;

        protected virtual void OnSplineCEvent(MeterEventArgs e) {
            if (SplineCEvent != null)
                SplineCEvent(this, e);
        }

        public event MeterDelegate SplineSpanEvent;

        protected virtual void OnSplineSpanEvent(MeterEventArgs e) {
            if (SplineSpanEvent != null)
                SplineSpanEvent(this, e);
        }

        public event MeterDelegate SplineProfEvent;

        protected virtual void OnSplineProfEvent(MeterEventArgs e) {
            if (SplineProfEvent != null)
                SplineProfEvent(this, e);
        }

        public event MeterDelegate SplinePrsPEvent;

        protected virtual void OnSplinePrsPEvent(MeterEventArgs e) {
            if (SplinePrsPEvent != null)
                SplinePrsPEvent(this, e);
        }

        public event MeterDelegate SplinePactEvent;

        protected virtual void OnSplinePactEvent(MeterEventArgs e) {
            if (SplinePactEvent != null)
                SplinePactEvent(this, e);
        }



        /// <summary>
        /// Set both here at creation and by the constructor, and never reset in this class, so the
        /// subscription made with the first meter stays in place.
        /// </summary>
        private static SplineEventParser instance = null;

        private SplineEventParser() {
            instance = this;
        }

        public static SplineEventParser getInstance(Meter mt) {
            if (instance == null) {
                instance = new SplineEventParser();
                // The nested getInstance(mt) finds instance already set and returns it, so it does
                // not recurse further or subscribe twice.
                mt.SplineEvent += new MeterDelegate(getInstance(mt).meterSplineEvent);
            }
            return instance;
        }

        public static SplineEventParser getInstance() {
            return instance;
        }


        public void meterSplineEvent(object sender, MeterEventArgs e) {
            // Subscribers get e rather than data, so they must split e.Data themselves to read the
            // values.
            string[] data = e.Data.Split(';');

            // Unlike the runtime, temperature-control and util parsers, this parser keys on
            // data[2]: "x;y;Span;..." raises SplineSpanEvent. A message with fewer than three
            // fields throws IndexOutOfRangeException. Unknown keys, and case differences such as
            // "span", raise nothing.
            switch (data[2]) {
                case "Pnts":
                    OnSplineCaliPointsEvent(e);
                    break;

                case "Meas":
                    OnSplineMeasuredEvent(e);
                    break;

                case "Actl":
                    OnSplineActualEvent(e);
                    break;

                case "A":
                    OnSplineAEvent(e);
                    break;

                case "B":
                    OnSplineBEvent(e);
                    break;

                case "C":
                    OnSplineCEvent(e);
                    break;

                case "Span":
                    OnSplineSpanEvent(e);
                    break;

                case "Prof":
                    OnSplineProfEvent(e);
                    break;

                case "PrsP":
                    OnSplinePrsPEvent(e);
                    break;

                case "Pact":
                    OnSplinePactEvent(e);
                    break;
            }

        }
    }
}
