// Stand-in for System.IO.Ports.SerialPort, SerialDataReceivedEventHandler and
// SerialDataReceivedEventArgs on hosts that are not Windows (Mono on Linux).
//
// Mono's SerialPort cannot open a pseudo-terminal, throws from ReceivedBytesThreshold and never
// raises DataReceived. These types sit in namespace Support_900, so comPort.cs and
// frmProjectSettings.cs bind to them instead of System.IO.Ports without being changed.
// Only the members those files use are here. The port is the device file named by PortName
// (for the I-900 stand-in a socat pty link such as /tmp/i900), read and written with FileStream.
// A background thread reads the device; DataReceived is raised from a second thread once the
// bytes have settled (20 ms without new bytes), so a whole frame arrives in one call.

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Support_900
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
        readonly SerialData eventType;

        public SerialDataReceivedEventArgs(SerialData eventType)
        {
            this.eventType = eventType;
        }

        public SerialData EventType
        {
            get { return eventType; }
        }
    }

    public class SerialPort
    {
        public const int InfiniteTimeout = -1;

        /// <summary>
        /// quiet time after the last byte before DataReceived is raised
        /// </summary>
        const int SETTLE_MS = 20;

        string portName = "COM1";
        int baudRate = 9600;
        int dataBits = 8;
        StopBits stopBits = StopBits.One;
        Parity parity = Parity.None;
        int readTimeout = InfiniteTimeout;
        int writeTimeout = InfiniteTimeout;
        int receivedBytesThreshold = 1;
        bool rtsEnable;

        FileStream input;
        FileStream output;
        readonly object writeLock = new object();

        // bytes read from the device and not yet taken by ReadByte; guarded by receivedLock
        readonly Queue<byte> received = new Queue<byte>();
        readonly object receivedLock = new object();
        int arrivals;           // counts reads from the device
        int lastArrivalTick;    // Environment.TickCount of the last read
        int generation;         // changes on every Open and Close, so old threads stop
        bool open;

        public event SerialDataReceivedEventHandler DataReceived;

        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            try
            {
                names.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            }
            catch
            {
            }
            string i900 = HostPorts.I900Port;
            if (HostPorts.Present(i900) && !names.Contains(i900))
            {
                names.Add(i900);
            }
            return names.ToArray();
        }

        public string PortName
        {
            get { return portName; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("PortName");
                if (value.Length == 0)
                    throw new ArgumentException("The PortName cannot be empty.", "PortName");
                if (IsOpen)
                    throw new InvalidOperationException("The PortName cannot be set while the port is open.");
                portName = value;
            }
        }

        public int BaudRate
        {
            get { return baudRate; }
            set
            {
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("BaudRate");
                baudRate = value;
            }
        }

        public int DataBits
        {
            get { return dataBits; }
            set
            {
                if (value < 5 || value > 8)
                    throw new ArgumentOutOfRangeException("DataBits");
                dataBits = value;
            }
        }

        public StopBits StopBits
        {
            get { return stopBits; }
            set { stopBits = value; }
        }

        public Parity Parity
        {
            get { return parity; }
            set { parity = value; }
        }

        public int ReadTimeout
        {
            get { return readTimeout; }
            set { readTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return writeTimeout; }
            set { writeTimeout = value; }
        }

        public int ReceivedBytesThreshold
        {
            get { return receivedBytesThreshold; }
            set
            {
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("ReceivedBytesThreshold");
                receivedBytesThreshold = value;
            }
        }

        public bool RtsEnable
        {
            get { return rtsEnable; }
            set { rtsEnable = value; }
        }

        public bool IsOpen
        {
            get
            {
                lock (receivedLock)
                {
                    return open;
                }
            }
        }

        public int BytesToRead
        {
            get
            {
                lock (receivedLock)
                {
                    if (!open)
                        throw new InvalidOperationException("The port is closed.");
                    return received.Count;
                }
            }
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");

            // FileStream on a missing path throws FileNotFoundException, an IOException, as the
            // real port does for a port that does not exist.
            FileStream newInput = new FileStream(portName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            FileStream newOutput;
            try
            {
                newOutput = new FileStream(portName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
            catch
            {
                newInput.Dispose();
                throw;
            }

            int myGeneration;
            lock (receivedLock)
            {
                input = newInput;
                output = newOutput;
                received.Clear();
                open = true;
                generation++;
                myGeneration = generation;
            }

            Thread reader = new Thread(() => ReadLoop(newInput, myGeneration));
            reader.IsBackground = true;
            reader.Name = "SerialPort reader " + portName;
            reader.Start();

            Thread events = new Thread(() => EventLoop(myGeneration));
            events.IsBackground = true;
            events.Name = "SerialPort events " + portName;
            events.Start();
        }

        public void Close()
        {
            FileStream oldInput;
            FileStream oldOutput;
            lock (receivedLock)
            {
                if (!open)
                    return;
                open = false;
                generation++;
                received.Clear();
                oldInput = input;
                oldOutput = output;
                input = null;
                output = null;
                Monitor.PulseAll(receivedLock);
            }
            // A reader blocked in Read keeps its descriptor until the read returns; it then sees
            // the new generation and stops.
            try { oldOutput.Dispose(); } catch { }
            try { oldInput.Dispose(); } catch { }
        }

        public int ReadByte()
        {
            lock (receivedLock)
            {
                int start = Environment.TickCount;
                while (true)
                {
                    if (!open)
                        throw new InvalidOperationException("The port is closed.");
                    if (received.Count > 0)
                        return received.Dequeue();
                    if (readTimeout == InfiniteTimeout)
                    {
                        Monitor.Wait(receivedLock);
                    }
                    else
                    {
                        int left = readTimeout - (Environment.TickCount - start);
                        if (left <= 0)
                            throw new TimeoutException("The operation has timed out.");
                        Monitor.Wait(receivedLock, left);
                    }
                }
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            if (offset < 0 || count < 0 || buffer.Length - offset < count)
                throw new ArgumentOutOfRangeException("offset");

            FileStream stream;
            lock (receivedLock)
            {
                if (!open)
                    throw new InvalidOperationException("The port is closed.");
                stream = output;
            }
            lock (writeLock)
            {
                stream.Write(buffer, offset, count);
                stream.Flush();
            }
        }

        public void DiscardInBuffer()
        {
            lock (receivedLock)
            {
                if (!open)
                    throw new InvalidOperationException("The port is closed.");
                received.Clear();
            }
        }

        public void DiscardOutBuffer()
        {
            // Writes go straight to the device, so nothing is ever waiting to be sent.
            lock (receivedLock)
            {
                if (!open)
                    throw new InvalidOperationException("The port is closed.");
            }
        }

        void ReadLoop(FileStream stream, int myGeneration)
        {
            byte[] chunk = new byte[4096];
            while (true)
            {
                int n;
                try
                {
                    n = stream.Read(chunk, 0, chunk.Length);
                }
                catch
                {
                    // the device went away (pty hung up) or the port was closed
                    return;
                }
                if (n <= 0)
                {
                    return;
                }
                lock (receivedLock)
                {
                    if (generation != myGeneration)
                        return;
                    for (int i = 0; i < n; i++)
                    {
                        received.Enqueue(chunk[i]);
                    }
                    arrivals++;
                    lastArrivalTick = Environment.TickCount;
                    Monitor.PulseAll(receivedLock);
                }
            }
        }

        void EventLoop(int myGeneration)
        {
            int seen = 0;
            while (true)
            {
                lock (receivedLock)
                {
                    while (generation == myGeneration && (arrivals == seen || received.Count < receivedBytesThreshold))
                    {
                        Monitor.Wait(receivedLock);
                    }
                    if (generation != myGeneration)
                        return;
                }

                // wait until the device has been quiet for SETTLE_MS
                while (true)
                {
                    int quiet;
                    lock (receivedLock)
                    {
                        if (generation != myGeneration)
                            return;
                        quiet = Environment.TickCount - lastArrivalTick;
                        seen = arrivals;
                    }
                    if (quiet >= SETTLE_MS)
                        break;
                    Thread.Sleep(SETTLE_MS - quiet);
                }

                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null)
                {
                    try
                    {
                        handler(this, new SerialDataReceivedEventArgs(SerialData.Chars));
                    }
                    catch (Exception ex)
                    {
                        // On Windows an exception here would end the program; the stand-in
                        // reports it and keeps the port alive (usually the port was closed while
                        // the handler ran).
                        Console.Error.WriteLine("SerialPort stand-in: DataReceived handler threw " + ex.GetType().Name + ": " + ex.Message);
                    }
                }
            }
        }
    }
}
