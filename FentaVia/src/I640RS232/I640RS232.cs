using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace I640RS232
{
    /// <summary>
    /// Matches a command string to the corresponding function.
    /// The function can then parse the assortment of commands with similar
    /// beginning characters.
    /// </summary>
    public class CmndPair
    {
        public string cmndString;
        public CmndFunction cmndFunction;

        /// <summary>
        /// Takes in a command String with the associated function.
        /// </summary>
        /// <param name="cStr">the command string being connected to the function.</param>
        /// <param name="cFunct">the function to parse commands.</param>
        public CmndPair(string cStr, CmndFunction cFunct)
        {
            cmndString = cStr;
            cmndFunction = cFunct;
        }
    }

    /// <summary>
    /// Is a container for multiple commands with a similar starting character.
    /// The Parse function takes in the raw command and the matching command 
    /// function will process the response.
    /// </summary>
    public class SubParser
    {
        private List<CmndPair> cmndList;

        public SubParser()
        {
            cmndList = new List<CmndPair>();
        }

        /// <summary>
        /// Adds a command pair (match up between the command string and the 
        /// corresponding function.
        /// </summary>
        /// <param name="cl">the command pair to add to the list</param>
        public void Add(CmndPair cl)
        {
            cmndList.Add(cl);
        }

        /// <summary>
        /// Takes in the raw command from the meter and passes the response
        /// to the correct function.
        /// </summary>
        /// <param name="e">The command string to parse</param>
        public void Parse(RS232.MeterEventArgs e)
        {
            foreach (CmndPair c in cmndList)
            {
                // Only the first pair registered for a header runs; later duplicates are never
                // called.
                if (e.Header == c.cmndString)
                {
                    c.cmndFunction(e);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// A command parser for the 640iTA.  It processes any raw command from the 
    /// meter.
    /// </summary>
    public class Parser
    {
        private SubParser[] subParser = new SubParser[26];

        public Parser()
        {
            for (int i = 0; i < 26; i++)
                subParser[i] = new SubParser();
        }

        /// <summary>
        /// Add a command to the parser.
        /// </summary>
        /// <param name="cmnd">The string to recognize.</param>
        /// <param name="cFunc">The function to handle that string response</param>
        public void PackParser(string cmnd, CmndFunction cFunc)
        {
            // The first character must be 'A' to 'Z'. Anything else indexes outside the 26
            // sub-parsers and throws.
            int i = cmnd[0] - 'A';
            subParser[i].Add(new CmndPair(cmnd, cFunc));
        }

        /// <summary>
        /// Parse the raw command and send it to the correct function.
        /// </summary>
        /// <param name="e">The raw string to process.</param>
        public void Parse(RS232.MeterEventArgs e)
        {
            // Headers outside 'A' to 'Z' are dropped here. This includes the "ERRR" header only
            // when it does not start with a capital letter, so "ERRR" does reach the 'E'
            // sub-parser.
            int i = e.Header[0] - 'A';
            if (i < 0 || i > 25)
                return;  // not a valid command, cannot parse.
            subParser[i].Parse(e);
        }
    }

    /// <summary>
    /// Defines a RS-232 protocol to a meter.
    /// This class has a SerialPort object (inheriting from IDispose) and 
    /// two queues: one for sending and the other for received data.
    /// Commands are pushed into and popped off the queues by the class thread.
    /// 
    /// </summary>
    public class RS232 : IDisposable
    {
        #region RS 232 Protocol variables
        private System.IO.Ports.SerialPort mPort;
        private string ipAddress;
        private int ipPort;
        private bool ipActiveFlag;
        #endregion

        private const int RX_BUFFER_SIZE = 1024;
        private byte[] rxBuf;
        private int rxBufP;
        public System.Text.ASCIIEncoding AE;
        public string decimalString;
        

        #region Queing variables
        /// <value>This is a FIFO queue of commands awaiting sending to the meter.</value>
        private volatile Queue<byte[]> mSendQueue;

        /// <value>This is a FIFO queue of raw commands from the SerialPort component
        /// that are then parsed and sent as a event to the form for display
        /// and processing.</value>
        private volatile Queue<byte[]> mReceiveQueue;

        /// <value>This is a thread for processing data in the SendQueue.</value>
        private System.Threading.Thread SendQueueThread;

        /// <value>This is a thread for processing data in the ReceiveQueue.</value>
        private System.Threading.Thread ReceiveQueueThread;

        /// <value>This is the raw command pulled off the ReceiveQueue.</value>
        private byte[] queuedMessage;

        /// <value>This is the "message" portion of the command (4 bytes starting at byte 2).</value>
        private string mHeader;

        /// <value>This is the command text without the CRC.</value>
        private string mData;
        #endregion

        #region Events
        public System.Threading.AutoResetEvent messageEvent = new System.Threading.AutoResetEvent(false);
        public System.Threading.AutoResetEvent queuedReceivedEvent = new System.Threading.AutoResetEvent(false);
        #endregion

        #region data Exchange Variables
        
        /// <value>This is the CRC code for the raw command</value>
        private byte[] mCRC = new byte[2];
        #endregion

        /// <summary>
        /// Sets up the serial port, the buffers and the queues.
        /// </summary>
        public RS232()
        {
            mPort = new System.IO.Ports.SerialPort("COM1", 38400, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
            mPort.DataReceived += mPort_DataReceived;
            rxBuf = new byte[RX_BUFFER_SIZE];
            rxBufP = 0;
            AE = new System.Text.ASCIIEncoding();
            decimalString = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            mSendQueue = new Queue<byte[]>();
            mReceiveQueue = new Queue<byte[]>();
            mHeader = "none";
            mData = "";
            mMeterEventArgs = new MeterEventArgs(mHeader, mData, mCRC);
        }

        #region RS232 Class Manipulators
        public bool QueueEmpty { get { return mSendQueue.Count == 0; } }
        public int QueueSize { get { return mSendQueue.Count; } }

        public delegate void MessageReceivedHandler(object sender, MeterEventArgs e);

        private void mPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            bool done = false;
            // The loop stops at the first terminator, so bytes after it stay in the port for the
            // next DataReceived event.
            while (mPort.BytesToRead > 0 && !done)
            {
                rxBuf[rxBufP] = (byte)mPort.ReadByte();
                if (rxBuf[rxBufP] == 13 || rxBuf[rxBufP] == 0)
                {
                    done = true;
                }
                rxBufP++;
                // When the buffer fills without a terminator, the write position wraps to 0 and
                // the port's pending input is thrown away, so partial bytes already in rxBuf are
                // overwritten by the next frame.
                if (rxBufP > RX_BUFFER_SIZE - 1)
                {
                    rxBufP = 0;
                    mPort.DiscardInBuffer();
                }
            }
            if (done)
            {
                // The CR or 0 that ended the frame is dropped. A frame such as "AB\r" leaves
                // rxBufP at 3 and copies 2 bytes.
                byte[] qMessage = new byte[rxBufP - 1];
                Array.Copy(rxBuf, qMessage, rxBufP - 1);
                rxBufP = 0;
                lock (mReceiveQueue)
                    mReceiveQueue.Enqueue(qMessage);
                messageEvent.Set();  // let the Receive timer process the new data.
            }
        }

        /// <summary>
        /// This method terminates the threads associated with reading and 
        /// writing
        /// from/to the meter.
        /// </summary>
        public void Dispose()
        {
            if (SendQueueThread != null)
                SendQueueThread.Abort();
            if (ReceiveQueueThread != null)
                ReceiveQueueThread.Abort();
        }

        /// <summary>
        /// This flushes out the queues and clears pending commands.
        /// This is very handy in the case of multiple requests to the same
        /// command where only the last should be honored.
        /// </summary>
        public void Flush()
        {
            lock (mReceiveQueue)
                mReceiveQueue.Clear();
            lock (mSendQueue)
                mSendQueue.Clear();
        }


        /// <summary>
        /// This is the "Message" portion of the RS232 command.
        /// </summary>
        public string Header { get { return mHeader; } }

        /// <summary>
        /// This is the "Value" portion of the RS232 command.
        /// </summary>
        public string Data { get { return mData; } }

        /// <summary>
        /// This is the raw command from the Meter.
        /// </summary>
        public byte[] Packet { get { return queuedMessage; } }

        /// <summary>
        /// This is the CRC from the Meter command.
        /// </summary>
        public byte[] CRC { get { return mCRC; }}

        /// <summary>
        /// This content is passed to the Form1 for processing.
        /// This enables this class to be used with other Forms.
        /// </summary>
        protected MeterEventArgs mMeterEventArgs;
        public class MeterEventArgs : EventArgs
        {
            private string mHeader;
            private string mData;
            private byte[] mCRC;

            public MeterEventArgs(string header, string data, byte[] crc)
            {
                mHeader = header;
                mData = data;
                mCRC = crc;
            }

            public string Header { get { return mHeader; } }
            public string Data { get { return mData;} }
            public byte[] CRC { get { return mCRC; } }
        }

        /// <summary>
        /// This uses the CRC and decodes the command for display in the form.
        /// </summary>
        public MeterEventArgs MeterEventArg { get { return mMeterEventArgs; } }

        public event MessageReceivedHandler MessageReceivedEvent;

        protected virtual void OnMessageReceivedEvent(MeterEventArgs e)
        {
            if (MessageReceivedEvent != null)
                MessageReceivedEvent(this, e);
        }
        #endregion

        #region RS-232 properties
        public System.IO.Ports.SerialPort Port {get {return mPort;}}
        public string PortName { get { return mPort.PortName; } }
        public bool IsOpen { get { return mPort.IsOpen || ipActiveFlag; } }

        public void Close()
        {
            if (SendQueueThread != null)
            {
                SendQueueThread.Abort();
                ReceiveQueueThread.Abort();
            }
            if (mPort.IsOpen)
                mPort.Close();
            ipActiveFlag = false;
        }

        /// <summary>This opens up the RS232 and creates two threads for the Send
        /// and Receive queues.</summary>
        /// <param name="nName">Name of the Serial Port for the meter.</param>
        public void Open(string nName)
        {
            ipActiveFlag = false;
            try
            {
                if (mPort.IsOpen)
                {
                    mPort.Close();
                }
                mPort.PortName = nName;
                // Names starting with "COM" open the serial port. Any other name is treated as an
                // IP address on port 80.
                if (nName.IndexOf("COM") == 0)
                {
                    mPort.Open();
                }
                else
                {
                    ipAddress = nName;
                    ipPort = 80;
                    ipActiveFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw new System.IO.IOException("Open error: " + ex.Message);
            }

            // New threads are started on every successful Open; threads from an earlier Open are
            // not stopped here.
            SendQueueThread = new System.Threading.Thread(SendQueueTimer);
            SendQueueThread.Name = "SendQueue" + nName;
            SendQueueThread.Start(this);

            ReceiveQueueThread = new System.Threading.Thread(ReceiveQueueTimer);
            ReceiveQueueThread.Name = "ReceiveQueue" + nName;
            ReceiveQueueThread.Start(this);
        }
        #endregion

        #region RS232 Thread Timers
        static private void SendQueueTimer(Object mf232)
        {
            
            // The thread runs only while the serial port is open or network mode is active. Close
            // ends it by clearing those states as well as by aborting it.
            while (((RS232)mf232).mPort.IsOpen || ((RS232)mf232).ipActiveFlag)
            {
                if (((RS232)mf232).mSendQueue.Count > 0)
                {
                    byte[] message;
                    // The queues are shared with the callers' threads and Flush, so each use
                    // holds the queue's lock; a Flush after the count above leaves nothing to send.
                    lock (((RS232)mf232).mSendQueue)
                    {
                        if (((RS232)mf232).mSendQueue.Count == 0)
                            continue;
                        message = ((RS232)mf232).mSendQueue.Dequeue();
                    }
                    // In network mode the serial port is not used, even if it is open.
                    if (!((RS232)mf232).ipActiveFlag)
                    {
                        try
                        {
                            ((RS232)mf232).mPort.Write(message, 0, message.Length);
                        }

                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            // Each queued command opens a new TCP connection, sends the command,
                            // does one read, and closes the connection. The bytes received, less the
                            // terminating CR, are queued as the reply. The read already waits for the
                            // meter, so no pause follows while commands are waiting (below): with
                            // pauses the link fell behind the main window's own polling.
                            System.Net.Sockets.TcpClient socket = new System.Net.Sockets.TcpClient();
                            socket.Connect(((RS232)mf232).ipAddress, ((RS232)mf232).ipPort);
                            System.Net.Sockets.NetworkStream stream = socket.GetStream();
                            stream.Write(message, 0, message.Length);
                            stream.Flush();
                            byte[] rxBuf = new byte[10025];
                            int num = stream.Read(rxBuf, 0, rxBuf.Length);
                            socket.Close();
                            socket = null;
                            if (num > 0 && rxBuf[num - 1] == 13)
                                num--;
                            byte[] reply = new byte[num];
                            Array.Copy(rxBuf, reply, num);
                            lock (((RS232)mf232).mReceiveQueue)
                                ((RS232)mf232).mReceiveQueue.Enqueue(reply);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                try
                {
                    if (!((RS232)mf232).ipActiveFlag || ((RS232)mf232).mSendQueue.Count == 0)
                        System.Threading.Thread.Sleep(200);
                }
                catch(System.Threading.ThreadInterruptedException ex)  // thread process aborted - clean out the queue.
                {
                    lock (((RS232)mf232).mSendQueue)
                        ((RS232)mf232).mSendQueue.Clear();
                }
            }
        }
     
        static private void ReceiveQueueTimer(Object mf232)
        {
            RS232 mf = (RS232)mf232;

            while ((mf.mPort.IsOpen || mf.ipActiveFlag))
            {   
                // Only a serial link blocks here until DataReceived signals a frame. In network
                // mode this loop polls every 10 ms instead.
                if (mf.mPort.IsOpen && !mf.ipActiveFlag) 
                {
                   mf.messageEvent.WaitOne();
                }
               
                System.Threading.Thread.Sleep(10);                                 
                while (mf.mReceiveQueue.Count > 0)
                {
                    // The shared fields are updated before both signals fire, so anyone woken by
                    // queuedReceivedEvent or MessageReceivedEvent sees this reply in Header, Data
                    // and CRC.
                    lock (mf.mReceiveQueue)
                    {
                        if (mf.mReceiveQueue.Count == 0)
                            break;
                        mf.queuedMessage = mf.mReceiveQueue.Dequeue();
                    }
                    mf.mMeterEventArgs = mf.ParseMessage(mf.queuedMessage);
                    mf.mHeader = mf.mMeterEventArgs.Header;
                    mf.mData = mf.mMeterEventArgs.Data;
                    mf.mCRC = mf.mMeterEventArgs.CRC;

                    mf.queuedReceivedEvent.Set();
                    mf.OnMessageReceivedEvent(mf.mMeterEventArgs);
                }
            }
        }

        public MeterEventArgs ParseMessage(byte[] message)
        {
            string data, header;
            byte[] crc = new byte[2];
            if (message.Length < 8)
            {
                // this is not long enough to hold the 2 leading bytes, the 4-byte header and the CRC.
                crc[0] = 0;
                crc[1] = 0;
                return new MeterEventArgs("ERRR", "", crc);
            }

            // The message arrives without its terminator, so the last two bytes are the CRC, high
            // byte first. For example, the bytes 0x12 0x34 give 0x1234.
            byte[] crcByte = new byte[message.Length - 2];
            System.Array.Copy(message, crcByte, message.Length - 2);
            string capture = Encoding.UTF8.GetString(crcByte);

            // calculate the CRC from the received message.
            uint calc = CalcCRC(crcByte);

            // get the CRC from the passed message.
            uint mine = (uint)(message[message.Length-2] * 256 + message[message.Length-1]);

            // compare the two - if they compare, end parse, otherwise return another message.
            if (((calc == mine) || (mine == 0xFFFF)))
            {
                // the meter event args is the header and value to be passed on to the Form with the raw CRC.
                    header = AE.GetString(crcByte, 2, 4);
                    // Data holds the whole payload without the CRC, including the header, not just
                    // the value that follows it.
                    data = AE.GetString(crcByte);
                    crc[0] = message[message.Length-2];
                    crc[1] = message[message.Length-1];
            }
            else
            {
                header = "ERRR";
                data = "";
                crc[0] = 0;
                crc[1] = 0;
            }
            return new MeterEventArgs(header, data, crc);
        }

        #endregion

        #region Queing Operations
        /// <summary>This is the CRC algorithm from the meter.</summary>
        static private uint CalcCRC(byte[] cmnd)
        {
            int i, j;
            uint crc = 0xFFFF;

            for (i = 0; i < cmnd.Length; i++)
            {
                // Each byte is folded into the high byte and then shifted eight times with
                // polynomial 0x1021, starting from 0xFFFF, all masked to 16 bits.
                crc ^= ((uint)(cmnd[i] << 8));
                for (j = 0; j < 8; j++)
                {
                    if ((crc & 0x8000) == 0x8000)
                        crc = (((crc << 1) ^ 0x1021) & 0xFFFF);
                    else
                        crc = ((crc << 1) & 0xFFFF);
                }
            }
            // The two CRC bytes are sent before the terminating CR, and the receiver stops a frame
            // at byte 13 or 0. These adjustments keep either CRC byte from being 0x0D or 0x00, so
            // a CRC can never end a frame early.
            if ((crc & 0xFF00) == 0x0D00) crc += 0x0100;
            if ((crc & 0x00FF) == 0x0D) crc++;
            // This runs after the 0x0D check, so a high byte of 0x00 becomes 0x01 rather than
            // 0x0D. Likewise a low byte of 0x0C is left alone, and 0x0D only ever moves up to
            // 0x0E.
            if ((crc & 0xFF00) == 0x0000) crc += 0x0100;
            if ((crc & 0x00FF) == 0x00) crc++;

            return crc;
        }

        /// <summary>This method builds the command for the meter with the CRC calculations.</summary>
        /// <param name="header">This is the Command portion to be sent.</param>
        /// <param name="mValue">This is the associated data portion to the command.</param>
        private void QueueMeterCommand(String header, String mValue)
        {
            uint crc;

            // The command is header and value, then two CRC bytes, then a CR. For example, "?AB"
            // with value "1" gives 4 bytes covered by the CRC and a 7-byte frame.
            byte[] crcSet = new byte[header.Length + mValue.Length];
            byte[] cmndSet = new byte[crcSet.Length + 3];

            // Convert the local decimal separator to the '.' expected by the meter.
            mValue = mValue.Replace(decimalString, ".");

            AE.GetBytes(header, 0, header.Length, crcSet, 0);
            if (mValue.Length > 0)
            {
                AE.GetBytes(mValue, 0, mValue.Length, crcSet, header.Length);
            }

            crc = CalcCRC(crcSet);
            // CRC calculated - add CR to form command set.
            // cmndSet = crcSet + crc + '\r'

            for (int i = 0; i < crcSet.Length; i++)
            {
                cmndSet[i] = crcSet[i];
            }
            cmndSet[cmndSet.Length - 3] = (byte)((crc & 0xFF00) >> 8);
            cmndSet[cmndSet.Length - 2] = (byte)(crc & 0xFF);
            cmndSet[cmndSet.Length - 1] = (byte)('\r');
            lock (mSendQueue)
                mSendQueue.Enqueue(cmndSet);
        }

        /// <summary>This is the Send command to the SerialPort.</summary>
        public void SendMeter(String cmnd, String mValue)
        {
            if (mPort.IsOpen || ipActiveFlag)
            {
                QueueMeterCommand("?" + cmnd, mValue);
            }
        }

        /// <summary>This is the Write command format for the SerialPort.</summary>
        /// <param name="cmnd">Command to the tx.</param>
        /// <param name="mValue">Pass on any meter value with the command.</param>
        public void WriteMeter(string cmnd, string mValue)
        {
            if (mPort.IsOpen || ipActiveFlag)
            {
                QueueMeterCommand("!" + cmnd, mValue);
                // Writes block the calling thread for 400 ms after queueing. Reads return at once.
                System.Threading.Thread.Sleep(400);  // allow the meter time to process.
            }
        }

        /// <summary>This is the Read command format for the SerialPort.</summary>
        /// <param name="cmnd">Command to be read from the tx.</param>
        /// <param name="mValue">Pass on any meter value with the command.</param>
        public void ReadMeter(String cmnd, String mValue)
        {
            if (mPort.IsOpen || ipActiveFlag)
            {
                QueueMeterCommand("?" + cmnd, mValue);
            }
        }

        /// <summary>This is the Read Factory command format for the SerialPort.
        /// Requests for meter factory settings.</summary>
        /// <param name="cmnd">Command to be read from the tx.</param>
        /// <param name="mValue">Pass on any meter value with the command.</param>
        public void ReadFactoryMeter(String cmnd, String mValue)
        {
            if (mPort.IsOpen || ipActiveFlag)
            {
                QueueMeterCommand("%" + cmnd, mValue);
            }
        }
        #endregion
    }
}
