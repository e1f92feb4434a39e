/*
 * Routes device info replies from a meter to separate events, one per parameter code. The first
 * call to getInstance(Meter) creates the single shared parser and attaches meterInfoEvent to that
 * meter's InfoEvent. Both getInstance overloads then return that same object, and callers
 * subscribe to its Info events. Each time the meter raises InfoEvent, meterInfoEvent splits the
 * reply on semicolons, reads the second field and calls the matching On method, which invokes that
 * event's subscribers. Thirteen codes are recognised.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    /// <summary>
    /// One shared instance splits each device info reply and raises one event per parameter code.
    /// </summary>
    public class InfoEventParser
    {
        public event MeterDelegate InfoPasswordEvent;
        protected virtual void OnInfoPasswordEvent(MeterEventArgs e)
        {
            // Subscribers get this parser as the sender, not the meter that raised the original
            // InfoEvent, so a handler that needs the meter must get it some other way.
            if (InfoPasswordEvent != null)
                InfoPasswordEvent(this, e);
        }
        public event MeterDelegate InfoSerialNumberEvent;
        protected virtual void OnInfoSerialNumberEvent(MeterEventArgs e)
        {
            if (InfoSerialNumberEvent != null)
                InfoSerialNumberEvent(this, e);
        }
        public event MeterDelegate InfoVersionEvent;
        protected virtual void OnInfoVersionEvent(MeterEventArgs e)
        {
            if (InfoVersionEvent != null)
                InfoVersionEvent(this, e);
        }
        public event MeterDelegate InfoCaliDateEvent;
        protected virtual void OnInfoCaliDateEvent(MeterEventArgs e)
        {
            if (InfoCaliDateEvent != null)
                InfoCaliDateEvent(this, e);
        }
        public event MeterDelegate InfoCaliTimeEvent;
        protected virtual void OnInfoCaliTimeEvent(MeterEventArgs e)
        {
            if (InfoCaliTimeEvent != null)
                InfoCaliTimeEvent(this, e);
        }
        public event MeterDelegate InfoTagEvent;
        protected virtual void OnInfoTagEvent(MeterEventArgs e)
        {
            if (InfoTagEvent != null)
                InfoTagEvent(this, e);
        }
        public event MeterDelegate InfoFwdtEvent;
        protected virtual void OnInfoFwdtEvent(MeterEventArgs e)
        {
            if (InfoFwdtEvent != null)
                InfoFwdtEvent(this, e);
        }
        public event MeterDelegate InfoFwtmEvent;
        protected virtual void OnInfoFwtmEvent(MeterEventArgs e)
        {
            if (InfoFwtmEvent != null)
                InfoFwtmEvent(this, e);
        }
        public event MeterDelegate InfoMdudEvent;
        protected virtual void OnInfoMdudEvent(MeterEventArgs e)
        {
            if (InfoMdudEvent != null)
                InfoMdudEvent(this, e);
        }
        public event MeterDelegate InfoMmadEvent;
        protected virtual void OnInfoMmadEvent(MeterEventArgs e)
        {
            if (InfoMmadEvent != null)
                InfoMmadEvent(this, e);
        }
        public event MeterDelegate InfoMpcvEvent;
        protected virtual void OnInfoMpcvEvent(MeterEventArgs e)
        {
            if (InfoMpcvEvent != null)
                InfoMpcvEvent(this, e);
        }
        public event MeterDelegate InfoT1wtEvent;
        protected virtual void OnInfoT1wtEvent(MeterEventArgs e)
        {
            if (InfoT1wtEvent != null)
                InfoT1wtEvent(this, e);
        }
        public event MeterDelegate InfoTypeEvent;
        protected virtual void OnInfoTypeEvent(MeterEventArgs e)
        {
            if (InfoTypeEvent != null)
                InfoTypeEvent(this, e);
        }

        /// <summary>
        /// The constructor records itself as the shared instance, so only getInstance(Meter) should
        /// create one.
        /// </summary>
        private InfoEventParser() { instance = this; }

        /// <summary>
        /// Both the private constructor and getInstance(Meter) assign this field, so it holds the
        /// parser from the first creation for the rest of the process.
        /// </summary>
        private static InfoEventParser instance = null;
        public static InfoEventParser getInstance(Meter mt)
        {
            // Only the first call subscribes to a meter, so each reply raises its event once; a
            // meter passed on a later call is ignored.
            if (instance == null)
            {
                instance = new InfoEventParser();
                // The handler is bound to the new instance, so its events are raised by the same
                // object that later calls to either getInstance overload return.
                mt.InfoEvent += instance.meterInfoEvent;
            }
            return instance;
        }
        /// <summary>
        /// Returns null until getInstance(Meter) has run once.
        /// </summary>
        public static InfoEventParser getInstance()
        {
            // Calling this overload never subscribes to a meter.
            return instance;
        }
        /// <summary>
        /// Subscribers receive the whole reply unchanged and parse the value fields themselves.
        /// </summary>
        public void meterInfoEvent(object sender, MeterEventArgs e)
        {
            // Split keeps empty fields, so "x;;Srnm" puts an empty second field first and raises
            // nothing, while "x;Srnm;123" puts "Srnm" in the second field.
            string[] splittedResponse = e.Data.Split(';');
            // The code is the second field: "x;Srnm;..." raises InfoSerialNumberEvent. A reply
            // without a semicolon throws IndexOutOfRangeException, and an unknown code raises
            // nothing.
            switch (splittedResponse[1])
            {
                case "Pass":
                    // Every case forwards the original event args unchanged, not the split array,
                    // so each handler has to split the reply again to read its value.
                    OnInfoPasswordEvent(e);
                    break;
                case "Srnm":
                    OnInfoSerialNumberEvent(e);
                    break;
                case "Vers":
                    OnInfoVersionEvent(e);
                    break;
                // The codes "Date" and "Time" raise InfoCaliDateEvent and InfoCaliTimeEvent, so
                // the event names differ from the codes they match.
                case "Date":
                    OnInfoCaliDateEvent(e);
                    break;
                case "Time":
                    OnInfoCaliTimeEvent(e);
                    break;
                case "Tag":
                    OnInfoTagEvent(e);
                    break;
                case "Fwdt":
                    OnInfoFwdtEvent(e);
                    break;
                case "Fwtm":
                    OnInfoFwtmEvent(e);
                    break;
                case "Mdud":
                    OnInfoMdudEvent(e);
                    break;
                case "Mmad":
                    OnInfoMmadEvent(e);
                    break;
                case "Mpcv":
                    OnInfoMpcvEvent(e);
                    break;
                case "T1wt":
                    OnInfoT1wtEvent(e);
                    break;
                // Only an exact, case-sensitive match counts, so "type" or "Type " with a trailing
                // space raises no event.
                case "Type":
                    OnInfoTypeEvent(e);
                    break;
            }
        }
    }
}
