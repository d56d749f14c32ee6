// Part of the I-900 stand-in: stands in for the instrument's USB virtual COM port.
// socat makes a pseudo-terminal pair: the program opens <port>, the stand-in opens <port>.device.
// Frames are FC | cmd(2) | FF | len(2) | FD | payload | FD | 5 ASCII CRC digits | FE, with the
// program's own Crc16 over everything between FC and the digits.

using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Support_900;

namespace I900_StandIn
{
    /// <summary>
    /// one frame received from the program
    /// </summary>
    class Frame
    {
        public ushort Command;
        public ushort Length;
        public byte[] Payload;
        public bool CrcOk;
    }

    class PtyLink
    {
        const byte START_CHAR = 0xFC;
        const byte LENGTH_DELIMITER = 0xFF;
        const byte DATA_DELIMITER = 0xFD;
        const byte END_CHAR = 0xFE;

        /// <summary>
        /// the program stores at most 255 payload bytes, the last for its terminator
        /// </summary>
        public const int MAX_PAYLOAD = 254;

        /// <summary>
        /// the program needs this gap between two frames
        /// </summary>
        const int FRAME_GAP_MS = 100;

        readonly string port;
        Process watcher;   // the shell that runs socat
        FileStream input;
        FileStream output;
        readonly object writeLock = new object();
        int lastFrameTick = Environment.TickCount - FRAME_GAP_MS;

        byte[] frameBuffer = new byte[1024];
        int frameLength;
        bool inFrame;
        byte[] chunk = new byte[4096];
        int chunkCount;
        int chunkIndex;

        /// <summary>
        /// when set, the last three checksum digits and the end of each frame follow the rest
        /// after a pause
        /// </summary>
        public bool Split;

        public PtyLink(string port)
        {
            this.port = port;
        }

        public string DevicePath
        {
            get { return port + ".device"; }
        }

        /// <summary>
        /// Starts socat and opens the instrument's end. A small shell watches this process, so
        /// socat (and with it the port) goes away however the stand-in ends.
        /// </summary>
        public void Start()
        {
            if (File.Exists(port))
                throw new IOException(port + " already exists; is another stand-in running?");
            // a link left behind by a killed socat points nowhere; remove it
            File.Delete(port);
            File.Delete(DevicePath);

            string script =
                "socat pty,raw,echo=0,link=\"$1\" pty,raw,echo=0,link=\"$1.device\" & s=$!; " +
                "trap \"kill $s 2>/dev/null; wait $s; exit 0\" TERM INT; " +
                "while kill -0 $2 2>/dev/null && kill -0 $s 2>/dev/null; do sleep 0.2; done; " +
                "kill $s 2>/dev/null; wait $s";
            ProcessStartInfo psi = new ProcessStartInfo("sh");
            psi.Arguments = "-c '" + script + "' sh '" + port + "' " + Process.GetCurrentProcess().Id;
            psi.UseShellExecute = false;
            watcher = Process.Start(psi);

            int start = Environment.TickCount;
            while (!(File.Exists(port) && File.Exists(DevicePath)))
            {
                if (watcher.HasExited || Environment.TickCount - start > 5000)
                    throw new IOException("socat did not create " + port);
                Thread.Sleep(20);
            }
            input = new FileStream(DevicePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(DevicePath, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        /// <summary>
        /// Ends socat, so the port and its link disappear (the instrument is unplugged).
        /// </summary>
        public void Stop()
        {
            if (watcher == null)
                return;
            try
            {
                if (!watcher.HasExited)
                {
                    Process kill = Process.Start("kill", "-TERM " + watcher.Id);
                    kill.WaitForExit();
                    if (!watcher.WaitForExit(3000))
                        watcher.Kill();
                }
            }
            catch
            {
            }
            watcher = null;
            try { File.Delete(port); } catch { }
            try { File.Delete(DevicePath); } catch { }
        }

        /// <summary>
        /// Waits for the next whole frame. Bytes outside a frame are ignored.
        /// Returns null when the port has gone.
        /// </summary>
        public Frame ReadFrame()
        {
            while (true)
            {
                if (chunkIndex >= chunkCount)
                {
                    try
                    {
                        chunkCount = input.Read(chunk, 0, chunk.Length);
                    }
                    catch
                    {
                        return null;
                    }
                    chunkIndex = 0;
                    if (chunkCount <= 0)
                        return null;
                }
                byte ch = chunk[chunkIndex++];
                // the two length bytes may have a delimiter's value (a payload of 252 to 255 bytes)
                bool lengthByte = inFrame && (frameLength == 4 || frameLength == 5);

                if (ch == START_CHAR && !lengthByte)
                {
                    inFrame = true;
                    frameLength = 0;
                }
                if (!inFrame)
                    continue;
                if (frameLength < frameBuffer.Length)
                    frameBuffer[frameLength++] = ch;
                if (ch == END_CHAR && !lengthByte)
                {
                    inFrame = false;
                    Frame frame = Decode(frameBuffer, frameLength);
                    if (frame != null)
                        return frame;
                }
            }
        }

        /// <summary>
        /// Splits FC cmd cmd FF len len FD payload FD d d d d d FE; null if it is not that shape.
        /// </summary>
        static Frame Decode(byte[] b, int n)
        {
            if (n < 14 || b[3] != LENGTH_DELIMITER || b[6] != DATA_DELIMITER)
            {
                Console.WriteLine("   malformed frame ignored: " + Hex(b, n));
                return null;
            }
            int dataEnd = Array.IndexOf(b, DATA_DELIMITER, 7, n - 7);
            if (dataEnd < 0 || n != dataEnd + 7)
            {
                Console.WriteLine("   malformed frame ignored: " + Hex(b, n));
                return null;
            }
            Frame frame = new Frame();
            frame.Command = (ushort)(b[1] * 256 + b[2]);
            frame.Length = (ushort)(b[4] * 256 + b[5]);
            frame.Payload = new byte[dataEnd - 7];
            Array.Copy(b, 7, frame.Payload, 0, frame.Payload.Length);

            ushort crc = Crc16.get(b, 1, dataEnd);
            string digits = Encoding.ASCII.GetString(b, dataEnd + 1, 5);
            frame.CrcOk = digits == crc.ToString().PadLeft(5, '0');
            if (!frame.CrcOk)
                Console.WriteLine("   bad CRC " + digits + ", expected " + crc.ToString().PadLeft(5, '0') + " (acted on anyway)");
            if (frame.Length != frame.Payload.Length)
                Console.WriteLine("   length field " + frame.Length + " but " + frame.Payload.Length + " payload bytes");
            return frame;
        }

        /// <summary>
        /// Builds one frame exactly as comPort.sendCommand does.
        /// </summary>
        public static byte[] BuildFrame(ushort command, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 14];
            int i = 0;
            frame[i++] = START_CHAR;
            frame[i++] = (byte)(command / 256);
            frame[i++] = (byte)(command % 256);
            frame[i++] = LENGTH_DELIMITER;
            frame[i++] = (byte)(payload.Length / 256);
            frame[i++] = (byte)(payload.Length % 256);
            frame[i++] = DATA_DELIMITER;
            Array.Copy(payload, 0, frame, i, payload.Length);
            i += payload.Length;
            frame[i++] = DATA_DELIMITER;
            ushort crc = Crc16.get(frame, 1, i - 1);
            byte[] digits = Encoding.ASCII.GetBytes(crc.ToString().PadLeft(5, '0'));
            Array.Copy(digits, 0, frame, i, 5);
            i += 5;
            frame[i] = END_CHAR;
            return frame;
        }

        /// <summary>
        /// Sends one frame in one write, at least FRAME_GAP_MS after the previous one.
        /// </summary>
        public void Send(ushort command, byte[] payload)
        {
            if (payload.Length > MAX_PAYLOAD)
            {
                Console.WriteLine("   payload of " + payload.Length + " bytes cut to " + MAX_PAYLOAD);
                Array.Resize(ref payload, MAX_PAYLOAD);
            }
            for (int i = 0; i < payload.Length; i++)
            {
                if (payload[i] >= 0xFC)
                    payload[i] = (byte)'?';
            }
            byte[] frame = BuildFrame(command, payload);
            lock (writeLock)
            {
                int wait = FRAME_GAP_MS - (Environment.TickCount - lastFrameTick);
                if (wait > 0)
                    Thread.Sleep(wait);
                int first = Split ? frame.Length - 4 : frame.Length;
                output.Write(frame, 0, first);
                output.Flush();
                if (Split)
                {
                    Thread.Sleep(500);
                    output.Write(frame, first, 4);
                    output.Flush();
                }
                lastFrameTick = Environment.TickCount;
            }
        }

        /// <summary>
        /// Sends plain text, no frame (debug output while the program is in raw mode).
        /// </summary>
        public void SendRaw(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            lock (writeLock)
            {
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
            }
        }

        public static string Hex(byte[] b, int n)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                if (i > 0)
                    sb.Append('-');
                sb.Append(b[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
