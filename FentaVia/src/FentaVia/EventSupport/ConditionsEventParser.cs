/*
 * Splits a meter's conditions notification into eight events, one for each pair of group and item.
 * The first getInstance(Meter) call creates the single shared parser and subscribes
 * meterConditionsEvent to that meter's ConditionsEvent. The handler splits the data on semicolons,
 * uses the second field (Stdr or Nrml) and the third (Temp, Tuid, Pres or Puid) to pick the event,
 * and forwards the original arguments unchanged.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class ConditionsEventParser
    {
        /// <summary>
        /// Raised for Stdr;Temp data. Handlers run synchronously inside meterConditionsEvent, and
        /// this parser is the sender.
        /// </summary>
        public event MeterDelegate ConditionsStandardTempEvent;

        protected virtual void OnConditionsStandardTempEvent(
            MeterEventArgs e)
        {
            if (ConditionsStandardTempEvent != null)
                ConditionsStandardTempEvent(this, e);
        }

        public event MeterDelegate ConditionsStandardTuidEvent;

        protected virtual void OnConditionsStandardTuidEvent(
            MeterEventArgs e)
        {
            if (ConditionsStandardTuidEvent != null)
                ConditionsStandardTuidEvent(this, e);
        }

        public event MeterDelegate ConditionsStandardPressureEvent;

        protected virtual void OnConditionsStandardPressureEvent(
            MeterEventArgs e)
        {
            if (ConditionsStandardPressureEvent != null)
                ConditionsStandardPressureEvent(this, e);
        }

        public event MeterDelegate ConditionsStandardPuidEvent;

        protected virtual void OnConditionsStandardPuidEvent(
            MeterEventArgs e)
        {
            if (ConditionsStandardPuidEvent != null)
                ConditionsStandardPuidEvent(this, e);
        }

        public event MeterDelegate ConditionsNormalTempEvent;

        protected virtual void OnConditionsNormalTempEvent(
            MeterEventArgs e)
        {
            if (ConditionsNormalTempEvent != null)
                ConditionsNormalTempEvent(this, e);
        }

        public event MeterDelegate ConditionsNormalTuidEvent;

        protected virtual void OnConditionsNormalTuidEvent(
            MeterEventArgs e)
        {
            if (ConditionsNormalTuidEvent != null)
                ConditionsNormalTuidEvent(this, e);
        }

        public event MeterDelegate ConditionsNormalPressureEvent;

        protected virtual void OnConditionsNormalPressureEvent(
            MeterEventArgs e)
        {
            if (ConditionsNormalPressureEvent != null)
                ConditionsNormalPressureEvent(this, e);
        }

        public event MeterDelegate ConditionsNormalPuidEvent;

        protected virtual void OnConditionsNormalPuidEvent(
            MeterEventArgs e)
        {
            if (ConditionsNormalPuidEvent != null)
                ConditionsNormalPuidEvent(this, e);
        }

        ////////////////////////////////////////////////////////////////////////////
        // singleton pattern only allows one instance to be used
        ////////////////////////////////////////////////////////////////////////////
        private static ConditionsEventParser instance = null;

        /// <summary>
        /// Stores itself in instance so that the nested getInstance call in getInstance(Meter)
        /// returns this object.
        /// </summary>
        private ConditionsEventParser()
        {
            instance = this;
        }

        /// <summary>
        /// Only the first call subscribes, and to that call's meter; later calls ignore mt and
        /// return the same parser.
        /// </summary>
        public static ConditionsEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new ConditionsEventParser();
                mt.ConditionsEvent +=
                  new MeterDelegate(getInstance(mt).meterConditionsEvent);
            }

            return instance;
        }

        /// <summary>
        /// Returns null until getInstance(Meter) has run.
        /// </summary>
        public static ConditionsEventParser getInstance()
        {
            return instance;
        }

        public void meterConditionsEvent(object sender,
                                    MeterEventArgs e)
        {
            // Example: "x;Nrml;Puid" raises ConditionsNormalPuidEvent. Every branch reads sa[2],
            // so data with fewer than three fields throws IndexOutOfRangeException.
            string[] sa = e.Data.Split(';');
            // Matching is case-sensitive, and an unknown group or item raises nothing.
            switch (sa[1])
            {
                case "Stdr":
                    switch (sa[2])
                    {
                        case "Temp":
                            OnConditionsStandardTempEvent(e);
                            break;
                        case "Tuid":
                            OnConditionsStandardTuidEvent(e);
                            break;
                        case "Pres":
                            OnConditionsStandardPressureEvent(e);
                            break;
                        case "Puid":
                            OnConditionsStandardPuidEvent(e);
                            break;
                    }
                    break;
                case "Nrml":
                    switch (sa[2])
                    {
                        case "Temp":
                            OnConditionsNormalTempEvent(e);
                            break;
                        case "Tuid":
                            OnConditionsNormalTuidEvent(e);
                            break;
                        case "Pres":
                            OnConditionsNormalPressureEvent(e);
                            break;
                        case "Puid":
                            OnConditionsNormalPuidEvent(e);
                            break;
                    }
                    break;
            }
        }
    }
}
