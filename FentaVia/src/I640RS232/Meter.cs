/*
 * Turns the raw reply stream of the RS232 link into nineteen typed events, one per reply header.
 * The constructor gives a private Parser one handler for each header and then subscribes it to
 * MessageReceivedEvent, so every reply is passed to Parser.Parse. A matching handler calls Raise
 * with that header's event, and Raise invokes that event's subscribers with the Meter as sender.
 */
namespace I640RS232
{
    /// <summary>
    /// The meter every form talks to: the RS232 link plus one event per reply header.
    /// Each reply (MessageReceivedEvent) goes through a Parser that hands it to the event
    /// registered for its 4-character header.
    /// </summary>
    public class Meter : RS232
    {
        public event MeterDelegate GasEvent;
        public event MeterDelegate SplineEvent;
        public event MeterDelegate TotalizerEvent;
        public event MeterDelegate InfoEvent;
        public event MeterDelegate TempChannelEvent;
        public event MeterDelegate UserEvent;
        public event MeterDelegate UtilEvent;
        public event MeterDelegate MathEvent;
        public event MeterDelegate AlarmEvent;
        public event MeterDelegate MeterConstantsEvent;
        public event MeterDelegate PressureChannelEvent;
        public event MeterDelegate OutDACEvent;
        public event MeterDelegate PipeEvent;
        public event MeterDelegate RuntimeEvent;
        public event MeterDelegate ConditionsEvent;
        public event MeterDelegate TempControlEvent;
        public event MeterDelegate PacketEvent;
        public event MeterDelegate DisplayEvent;
        public event MeterDelegate ErrorEvent;

        /// <summary>
        /// Each Meter has its own Parser, which receives the header-to-handler pairs below and is
        /// fed every reply.
        /// </summary>
        private Parser parser = new Parser();

        public Meter()
        {
            // The handlers read the event fields when a reply comes, so later subscribers are heard.
            parser.PackParser("Gas_", e => Raise(GasEvent, e));
            // Headers are the exact four-character codes listed. A new reply type needs its own
            // event and its own PackParser line here.
            parser.PackParser("Spln", e => Raise(SplineEvent, e));
            parser.PackParser("Totz", e => Raise(TotalizerEvent, e));
            parser.PackParser("Info", e => Raise(InfoEvent, e));
            parser.PackParser("Tchn", e => Raise(TempChannelEvent, e));
            parser.PackParser("User", e => Raise(UserEvent, e));
            parser.PackParser("Util", e => Raise(UtilEvent, e));
            parser.PackParser("Math", e => Raise(MathEvent, e));
            parser.PackParser("Alrm", e => Raise(AlarmEvent, e));
            parser.PackParser("Mcns", e => Raise(MeterConstantsEvent, e));
            parser.PackParser("Prch", e => Raise(PressureChannelEvent, e));
            parser.PackParser("Odac", e => Raise(OutDACEvent, e));
            parser.PackParser("Pipe", e => Raise(PipeEvent, e));
            parser.PackParser("Runt", e => Raise(RuntimeEvent, e));
            parser.PackParser("Cndt", e => Raise(ConditionsEvent, e));
            parser.PackParser("Tctr", e => Raise(TempControlEvent, e));
            parser.PackParser("Pack", e => Raise(PacketEvent, e));
            parser.PackParser("Disp", e => Raise(DisplayEvent, e));
            parser.PackParser("ERRR", e => Raise(ErrorEvent, e));
            // This subscription comes last, after every header has been registered, so no reply
            // reaches the parser before all its handlers exist.
            MessageReceivedEvent += (sender, e) => parser.Parse(e);
        }

        /// <summary>
        /// An event with no subscribers holds null. Without the null check, a reply whose event
        /// nobody subscribed to would throw NullReferenceException inside the reply path.
        /// </summary>
        private void Raise(MeterDelegate handler, MeterEventArgs e)
        {
            if (handler != null)
                handler(this, e);
        }
    }
}
