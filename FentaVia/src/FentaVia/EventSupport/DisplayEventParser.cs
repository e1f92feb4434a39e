/*
 * Splits a meter's display notification into seven events chosen by the second semicolon-separated
 * field of the data. The first getInstance(Meter) call creates the single shared parser and
 * subscribes meterDisplayEvent to that meter's DisplayEvent. Later calls return the same object,
 * and the parameterless getInstance returns null before that first call.
 */
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class DisplayEventParser
    {
        /// <summary>
        /// Raised for "Lcnt" data, synchronously and with this parser as the sender.
        /// </summary>
        public event MeterDelegate DisplayLcntEvent;

        protected virtual void OnDisplayLcntEvent(
            MeterEventArgs e)
        {
            if (DisplayLcntEvent != null)
                DisplayLcntEvent(this, e);
        }

        public event MeterDelegate DisplayLndxEvent;

        protected virtual void OnDisplayLndxEvent(
            MeterEventArgs e)
        {
            if (DisplayLndxEvent != null)
                DisplayLndxEvent(this, e);
        }

        public event MeterDelegate DisplayLnamEvent;

        protected virtual void OnDisplayLnamEvent(
            MeterEventArgs e)
        {
            if (DisplayLnamEvent != null)
                DisplayLnamEvent(this, e);
        }

        public event MeterDelegate DisplayLdatEvent;

        protected virtual void OnDisplayLdatEvent(
            MeterEventArgs e)
        {
            if (DisplayLdatEvent != null)
                DisplayLdatEvent(this, e);
        }

        public event MeterDelegate DisplayNdx0Event;

        protected virtual void OnDisplayNdx0Event(
            MeterEventArgs e)
        {
            if (DisplayNdx0Event != null)
                DisplayNdx0Event(this, e);
        }

        public event MeterDelegate DisplayNdx1Event;

        protected virtual void OnDisplayNdx1Event(
            MeterEventArgs e)
        {
            if (DisplayNdx1Event != null)
                DisplayNdx1Event(this, e);
        }

        public event MeterDelegate DisplayNdx2Event;

        protected virtual void OnDisplayNdx2Event(
            MeterEventArgs e)
        {
            if (DisplayNdx2Event != null)
                DisplayNdx2Event(this, e);
        }

        ////////////////////////////////////////////////////////////////////////////
        // singleton pattern only allows one instance to be used
        ////////////////////////////////////////////////////////////////////////////
        private static DisplayEventParser instance = null;

        private DisplayEventParser()
        {
            instance = this;
        }

        /// <summary>
        /// Only the first call subscribes, and to that call's meter; a meter passed later is
        /// ignored.
        /// </summary>
        public static DisplayEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new DisplayEventParser();
                mt.DisplayEvent +=
                  new MeterDelegate(getInstance(mt).meterDisplayEvent);
            }

            return instance;
        }

        public static DisplayEventParser getInstance()
        {
            return instance;
        }

        public void meterDisplayEvent(object sender,
                                    MeterEventArgs e)
        {
            // Example: "x;Ndx1" raises DisplayNdx1Event with the same arguments. Data with no
            // semicolon throws IndexOutOfRangeException at sa[1].
            string[] sa = e.Data.Split(';');
            // Only the second field is used, and matching is case-sensitive. Any value other than
            // these seven raises nothing.
            switch (sa[1])
            {
                case "Lcnt":
                    OnDisplayLcntEvent(e);
                    break;
                case "Lndx":
                    OnDisplayLndxEvent(e);
                    break;
                case "Lnam":
                    OnDisplayLnamEvent(e);
                    break;
                case "Ldat":
                    OnDisplayLdatEvent(e);
                    break;
                case "Ndx0":
                    OnDisplayNdx0Event(e);
                    break;
                case "Ndx1":
                    OnDisplayNdx1Event(e);
                    break;
                case "Ndx2":
                    OnDisplayNdx2Event(e);
                    break;
            }
        }
    }
}
