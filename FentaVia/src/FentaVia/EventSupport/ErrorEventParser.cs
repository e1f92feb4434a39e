/*
 * Holds one shared instance that, on the first getInstance(Meter) call, subscribes to that meter's
 * ErrorEvent and offers its own ErrorEvent for listeners. The parameterless getInstance returns
 * null until that first call. Later calls with another meter return the same instance without
 * subscribing to that meter.
 */
using I640RS232;
using static I640RS232.RS232;

namespace FentaVia.EventSupport
{
    public class ErrorEventParser
    {
        public event MeterDelegate ErrorEvent;
        protected virtual void OnErrorEvent(MeterEventArgs e)
        {
            if (ErrorEvent != null)
                ErrorEvent(this, e);
        }

        private ErrorEventParser() { instance = this; }

        private static ErrorEventParser instance = null;
        public static ErrorEventParser getInstance(Meter mt)
        {
            if (instance == null)
            {
                instance = new ErrorEventParser();
                mt.ErrorEvent += instance.meterErrorEvent;
            }
            return instance;
        }
        public static ErrorEventParser getInstance()
        {
            return instance;
        }
        public void meterErrorEvent(object sender, MeterEventArgs e)
        {
        }
    }
}
