/*
 * Splits one meter alarm notification into separate events, one for each alarm kind. The first
 * getInstance(Meter) call creates the single shared parser and subscribes meterAlarmEvent to that
 * meter's AlarmEvent. meterAlarmEvent splits the event data on semicolons and picks a target from
 * the second field, and also from the third field for Flow, Pres, Temp and Totz. It then raises
 * the matching event with the original arguments, so subscribers receive the raw data and parse it
 * themselves. getInstance() returns null until getInstance(Meter) has run.
 */
using System;
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class AlarmEventParser
    {
        /// <summary>
        /// Raised for "Actv" data. As with every event here, handlers run synchronously inside
        /// meterAlarmEvent.
        /// </summary>
        public event MeterDelegate AlarmActvEvent;

        /// <summary>
        /// Passes this parser, not the meter, as the sender, and does nothing when no handler is
        /// attached.
        /// </summary>
        protected virtual void OnMeterAlarmActvEvent(
            MeterEventArgs e)
        {
            if (AlarmActvEvent != null)
                AlarmActvEvent(this, e);
        }

        public event MeterDelegate AlarmModeEvent;

        protected virtual void OnMeterAlarmModeEvent(
            MeterEventArgs e)
        {
            if (AlarmModeEvent != null)
                AlarmModeEvent(this, e);
        }

        public event MeterDelegate AlarmStatEvent;

        protected virtual void OnMeterAlarmStatEvent(
            MeterEventArgs e)
        {
            if (AlarmStatEvent != null)
                AlarmStatEvent(this, e);
        }

        /// <summary>
        /// Flow alarms are split three ways by the third data field: Low, High and Hyst.
        /// </summary>
        public event MeterDelegate AlarmFlowLowEvent;

        protected virtual void OnMeterAlarmFlowLowEvent(
            MeterEventArgs e)
        {
            if (AlarmFlowLowEvent != null)
                AlarmFlowLowEvent(this, e);
        }

        public event MeterDelegate AlarmFlowHighEvent;

        protected virtual void OnMeterAlarmFlowHighEvent(
            MeterEventArgs e)
        {
            if (AlarmFlowHighEvent != null)
                AlarmFlowHighEvent(this, e);
        }

        public event MeterDelegate AlarmFlowHystEvent;

        protected virtual void OnMeterAlarmFlowHystEvent(
            MeterEventArgs e)
        {
            if (AlarmFlowHystEvent != null)
                AlarmFlowHystEvent(this, e);
        }

        public event MeterDelegate AlarmPressureLowEvent;

        protected virtual void OnMeterAlarmPressureLowEvent(
            MeterEventArgs e)
        {
            if (AlarmPressureLowEvent != null)
                AlarmPressureLowEvent(this, e);
        }

        public event MeterDelegate AlarmPressureHighEvent;

        protected virtual void OnMeterAlarmPressureHighEvent(
            MeterEventArgs e)
        {
            if (AlarmPressureHighEvent != null)
                AlarmPressureHighEvent(this, e);
        }

        public event MeterDelegate AlarmPressureHystEvent;

        protected virtual void OnMeterAlarmPressureHystEvent(
            MeterEventArgs e)
        {
            if (AlarmPressureHystEvent != null)
                AlarmPressureHystEvent(this, e);
        }

        public event MeterDelegate AlarmTempLowEvent;

        protected virtual void OnMeterAlarmTempLowEvent(
            MeterEventArgs e)
        {
            if (AlarmTempLowEvent != null)
                AlarmTempLowEvent(this, e);
        }

        public event MeterDelegate AlarmTempHighEvent;

        protected virtual void OnMeterAlarmTempHighEvent(
            MeterEventArgs e)
        {
            if (AlarmTempHighEvent != null)
                AlarmTempHighEvent(this, e);
        }

        public event MeterDelegate AlarmTempHystEvent;

        protected virtual void OnMeterAlarmTempHystEvent(
            MeterEventArgs e)
        {
            if (AlarmTempHystEvent != null)
                AlarmTempHystEvent(this, e);
        }

        public event MeterDelegate AlarmTotalizerLowEvent;

        protected virtual void OnMeterAlarmTotalizerLowEvent(
            MeterEventArgs e)
        {
            if (AlarmTotalizerLowEvent != null)
                AlarmTotalizerLowEvent(this, e);
        }

        public event MeterDelegate AlarmTotalizerHighEvent;

        protected virtual void OnMeterAlarmTotalizerHighEvent(
            MeterEventArgs e)
        {
            if (AlarmTotalizerHighEvent != null)
                AlarmTotalizerHighEvent(this, e);
        }

        public event MeterDelegate AlarmTotalizerHystEvent;

        protected virtual void OnMeterAlarmTotalizerHystEvent(
            MeterEventArgs e)
        {
            if (AlarmTotalizerHystEvent != null)
                AlarmTotalizerHystEvent(this, e);
        }

        ////////////////////////////////////////////////////////////////////////////
        // singleton pattern only allows one instance to be used
        ////////////////////////////////////////////////////////////////////////////
        private static AlarmEventParser instance = null;

        /// <summary>
        /// The constructor stores itself in instance, so the field is already set when getInstance
        /// continues.
        /// </summary>
        private AlarmEventParser()
        {
            instance = this;
        }

        /// <summary>
        /// Only the first call creates the parser and subscribes it to mt.AlarmEvent. Later calls
        /// return the same object and ignore their argument, so a second meter passed here is never
        /// subscribed.
        /// </summary>
        public static AlarmEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new AlarmEventParser();
                // The nested getInstance(mt) finds instance already set and simply returns it, so
                // this line adds exactly one handler.
                mt.AlarmEvent +=
                  new MeterDelegate(getInstance(mt).meterAlarmEvent);
            }

            return instance;
        }

        /// <summary>
        /// Returns null until getInstance(Meter) has run once.
        /// </summary>
        public static AlarmEventParser getInstance()
        {
            return instance;
        }

        public void meterAlarmEvent(object sender,
                                    MeterEventArgs e)
        {
            // Example: data "x;Flow;High" gives sa[1] "Flow" and sa[2] "High", which raises
            // AlarmFlowHighEvent. Data with fewer than two fields throws IndexOutOfRangeException
            // on the next line.
            string[] sa = e.Data.Split(';');
            string func = sa[1];
            // Matching is case-sensitive. Unknown second fields, and unknown third fields under
            // Flow, Pres, Temp or Totz, raise nothing.
            switch (func)
            {
                case "Actv":
                    OnMeterAlarmActvEvent(e);
                    break;
                case "Mode":
                    OnMeterAlarmModeEvent(e);
                    break;
                case "Stat":
                    OnMeterAlarmStatEvent(e);
                    break;
                // Actv, Mode and Stat read only the second field. The four grouped kinds also need
                // a third field, or sa[2] throws.
                case "Flow":
                    switch (sa[2])
                    {
                        case "Low":
                            OnMeterAlarmFlowLowEvent(e);
                            break;
                        case "High":
                            OnMeterAlarmFlowHighEvent(e);
                            break;
                        case "Hyst":
                            OnMeterAlarmFlowHystEvent(e);
                            break;
                    }
                    break;
                case "Pres":
                    switch (sa[2])
                    {
                        case "Low":
                            OnMeterAlarmPressureLowEvent(e);
                            break;
                        case "High":
                            OnMeterAlarmPressureHighEvent(e);
                            break;
                        case "Hyst":
                            OnMeterAlarmPressureHystEvent(e);
                            break;
                    }
                    break;
                case "Temp":
                    switch (sa[2])
                    {
                        case "Low":
                            OnMeterAlarmTempLowEvent(e);
                            break;
                        case "High":
                            OnMeterAlarmTempHighEvent(e);
                            break;
                        case "Hyst":
                            OnMeterAlarmTempHystEvent(e);
                            break;
                    }
                    break;
                case "Totz":
                    switch (sa[2])
                    {
                        case "Low":
                            OnMeterAlarmTotalizerLowEvent(e);
                            break;
                        case "High":
                            OnMeterAlarmTotalizerHighEvent(e);
                            break;
                        case "Hyst":
                            OnMeterAlarmTotalizerHystEvent(e);
                            break;
                    }
                    break;
            }
        }
    }
}
