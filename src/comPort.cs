/*
 * Talks to a USB serial device over a framed binary protocol. port() finds the device's COM port
 * through WMI by USB vendor and product id, Connect opens it at 115200 baud 8N1, and connected()
 * opens or closes the port as the device appears or goes away. sendCommand frames a command and
 * payload with start, delimiter, checksum and end bytes and writes it. Incoming bytes go one at a
 * time through a state machine in the DataReceived handler, which fills the public commandBuffer
 * and sets a flag that commandReceived reports when a packet is accepted. The caller must read
 * commandBuffer and then call clearReceiveFlag, because the handler stops reading while the flag
 * is set.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Management;

namespace Support_900
{
    class comPort : CircularBuffer
    {

        public readonly bool EXTRA_DEBUG = false;
        /// <summary>
        /// Form that receives debug text and alerts; while it is null, every debug echo is skipped.
        /// </summary>
        Parent mOpener = null;
        public Parent Opener 
        {
            set { mOpener = value; }
        }

        // PACKET PROTOCOL
        const byte START_CHAR = 0xFC;
        /// <summary>
        /// The four framing bytes occupy 0xFC to 0xFF. The receive handler prints these values in
        /// hex brackets and treats them as framing everywhere except inside the length and payload
        /// fields.
        /// </summary>
        const byte LENGTH_DELIMITER = 0xff;
        const byte DATA_DELIMITER = 0xFD;
        const byte END_CHAR = 0xFE;
        const ushort COMMAND_CMD_LEN = 2;
        const ushort COMMAND_DELIMITER_LEN = 1;
        const ushort COMMAND_LENGTH_LEN = 3;
        const ushort COMMAND_DATA_START_DELIM = 1;
        const ushort COMMAND_DATA_LEN = 255;
        const ushort COMMAND_DATA_END_DELIM = 1;
        /// <summary>
        /// Sums to 263 bytes, the size of the static receive buffer. That buffer holds one frame
        /// from the first command byte up to the closing data delimiter.
        /// </summary>
        const ushort PACKET_LEN =
                COMMAND_CMD_LEN +
                COMMAND_DELIMITER_LEN +
                COMMAND_LENGTH_LEN +
                COMMAND_DATA_START_DELIM +
                COMMAND_DATA_LEN +
                COMMAND_DATA_END_DELIM;
        const ushort COMMAND_BUFFER_LEN = 4;
        /// <summary>
        /// Command codes go on the wire as two bytes, high first. Every code listed here is below
        /// 0x100, so its first byte is 0x00 and neither byte falls in the framing range.
        /// </summary>
        public readonly ushort COMMAND_TEST_CONNECTION = 0x0000;
        public readonly ushort COMMAND_TOGGLE_LED1 = 0x0001;
        public readonly ushort COMMAND_TOGGLE_LED2 = 0x0002;
        public readonly ushort COMMAND_START_BOOTLOADER = 0x0003;
        public readonly ushort COMMAND_SHUTDOWN = 0x0004;
        public readonly ushort COMMAND_BUTTONS = 0x0005;
        public readonly ushort COMMAND_SEND_CONFIG_BLOCK_A = 0x0006;
        public readonly ushort COMMAND_GET_CONFIG_BLOCK_A = 0x0007;
        public readonly ushort COMMAND_CONFIG_OK = 0x0008;
        public readonly ushort COMMAND_GET_DATE_TIME = 0x0009;
        public readonly ushort COMMAND_SET_DATE_TIME = 0x000a;
        public readonly ushort COMMAND_CONFIG_ERROR = 0x000b;
        public readonly ushort COMMAND_CELL_DEBUG = 0x000c;
        public readonly ushort COMMAND_SET_TEST_PARAMETER = 0x000d;
        public readonly ushort COMMAND_GET_TEST_PARAMETER = 0x000e;
        public readonly ushort COMMAND_ADD_SDB_RECORD = 0x000f;
        public readonly ushort COMMAND_GET_SDB_RECORD = 0x0010;
        public readonly ushort COMMAND_INIT_SDB_META_DATA = 0x0011;
        public readonly ushort COMMAND_GET_SDB_META_DATA = 0x0012;
        public readonly ushort COMMAND_SET_INFORMATION_PAGE = 0x0013;
        public readonly ushort COMMAND_GET_INFORMATION_PAGE = 0x0014;
        public readonly ushort COMMAND_GET_BANDS = 0x0015;
        public readonly ushort COMMAND_SET_BANDS = 0x0016;
        public readonly ushort COMMAND_GET_VERSIONS = 0x0017;


        public readonly ushort COMMAND_REFORMAT_FLASH = 0x0018;
        public readonly ushort COMMAND_FLASH_DIAGNOSTIC_GET_INFORMATION = 0x0019;
        public readonly ushort COMMAND_FLASH_DIAGNOSTIC_ALL_SECTORS_INFORMATION = 0x001A;
        public readonly ushort COMMAND_FLASH_DIAGNOSTIC_READ_A_SECTOR = 0x001B;

        public readonly ushort COMMAND_GET_EXTENDED_CONFIG_BLOCK_B = 0x001C;
        public readonly ushort COMMAND_SET_EXTENDED_CONFIG_BLOCK_B = 0x001D;
        public readonly ushort COMMAND_GET_REDUCED_DATA_RECORD = 0x001E;
        public readonly ushort COMMAND_GET_AUTHENTICATE = 0x001F;
        public readonly ushort COMMAND_SEND_PRINTOUT = 0x0020;
        public readonly ushort COMMAND_GET_CUSTOM_EEPROM = 0x0021;
        public readonly ushort COMMAND_SET_CUSTOM_EEPROM = 0x0022;
        public readonly ushort COMMAND_GET_TIMEZONE = 0x0023;
        public readonly ushort COMMAND_SET_TIMEZONE = 0x0024;
        
        public readonly ushort COMMAND_GET_ENGINEERING_INFO_PAGE = 0x0025;
        public readonly ushort COMMAND_RESET_ENGINEERING_INFO_PAGE = 0x0026;

        public readonly ushort COMMAND_GET_COMMON_DATA = 0x0027;

        public readonly ushort COMMAND_REQUEST_CALIBRATION_ADJUST = 0x0028;
        public readonly ushort COMMAND_REQUEST_FLOW_CALIBRATION = 0x0029;
        public readonly ushort COMMAND_REQUEST_SUBJECT_TEST = 0x002a;
        public readonly ushort COMMAND_REQUEST_CALIBRATION_CHECK = 0x002b;
        public readonly ushort COMMAND_REQUEST_FLOW_CHECK = 0x002c;

        public readonly ushort COMMAND_SET_DATE_TIME_DO_NOT_RELEASE_MUTEX = 0x002d;
        public readonly ushort COMMAND_SET_PASSWORD = 0x002e;
        public readonly ushort COMMAND_READ_PASSWORD = 0x002f;

        public readonly ushort COMMAND_MS_SAMPLE = 0x0030;
        public readonly ushort COMMAND_MS_EXIT_MODE = 0x0031;

        public readonly ushort COMMAND_GET_DRY_CURVE_INFO = 0x0032;
        public readonly ushort COMMAND_SET_DRY_CURVE_INFO = 0x0033;
        public readonly ushort COMMAND_RESET_DRY_CURVE_INFO = 0x0034;

        public readonly ushort COMMAND_GET_WET_CURVE_INFO = 0x0035;
        public readonly ushort COMMAND_SET_WET_CURVE_INFO = 0x0036;
        public readonly ushort COMMAND_RESET_WET_CURVE_INFO = 0x0037;

        public readonly ushort COMMAND_SET_ONLINE_MODE = 0x003c;

        public readonly ushort COMMAND_RESET_DEFAULTS = 0x003d;

        /*
        Commands from device (no request) These fall within async mode
        */
        public readonly ushort ASYNC_READY = 0x40;
        /// <summary>
        /// These arrive through the same receive path as replies and are told apart only by the
        /// command value left in commandBuffer.
        /// </summary>
        public readonly ushort ASYNC_FLOW = 0x41;
        public readonly ushort ASYNC_SAMPLE_TAKEN = 0x42;
        public readonly ushort ASYNC_INSUFFICIENT_SAMPLE = 0x43;
        public readonly ushort ASYNC_SUCK_BACK = 0x44;
        public readonly ushort ASYNC_TEST_RESULTS = 0x45;
        public readonly ushort ASYNC_EXCEPTION = 0x46;
        public readonly ushort ASYNC_ON_LINE_MODE = 0x47;
        public readonly ushort ASYNC_FLOW_DATA = 0x48;
        public readonly ushort ASYNC_COMPLETE = 0x49;


        public readonly ushort COMMAND_GET_SYSTEM_BLOCK = 0x004a;

        public readonly ushort COMMAND_DEBUG_ON = 0x004b;
        public readonly ushort COMMAND_DEBUG_OFF = 0x004c;



        /// <summary>
        /// Collects one newline-ended line in raw debug mode. The write index stops at 254, one
        /// short of the end, so the terminating zero always fits.
        /// </summary>
        byte[] incomming_raw_debug_buffer = new byte[255];

        /// <summary>
        /// Raised with the payload index for each byte that sendCommand copies, and with the
        /// receive buffer fill after each parsed byte. With no subscriber, both are skipped.
        /// </summary>
        public event dlgProgress Progress;
        public delegate void dlgProgress(uint value);

        /// <summary>
        /// Holds one parsed packet: command and length come from the header, and data holds the
        /// payload in an array sized by the constructor argument.
        /// </summary>
        public struct COMMAND_T
        {
            public ushort command;
            public ushort length;
            public byte[] data;

            public COMMAND_T(ushort size)
            {
                command = 0;
                length = 0;
                data = new byte[size];
            }

        };

        /// <summary>
        /// Parser state is static, so it is shared by every comPort instance, while commandBuffer
        /// belongs to one instance. dataCount counts stored payload bytes. state is the parse step:
        /// 0 idle, 2 and 3 command, 6 and 7 length, 10 payload, 14 checksum digits.
        /// </summary>
        static ushort dataCount = 0;
        static byte state = 0;
        /// <summary>
        /// Keeps the frame bytes that the received checksum covers. bufIdx is its fill and is reset
        /// when a command's first byte arrives.
        /// </summary>
        static byte[] buffer = new byte[PACKET_LEN];
        static ushort bufIdx = 0;
        /// <summary>
        /// Filled by the receive handler and read by the caller once commandReceived is true. data
        /// holds 255 bytes, so longer payloads are cut.
        /// </summary>
        public COMMAND_T commandBuffer = new COMMAND_T(COMMAND_DATA_LEN);
        private System.Timers.Timer aTimer = new System.Timers.Timer();

        /// <summary>
        /// True from just before Open until a failed open, or until connected() finds the device
        /// gone. Connect does nothing while it is set.
        /// </summary>
        private bool connectedFlag = false;
        /// <summary>
        /// Set when a packet is accepted. While it is set, the receive handler stops reading, so
        /// commandBuffer is not overwritten.
        /// </summary>
        private bool commandReceivedFlag = false;

        private bool _showInstalledDrivers;
        private bool _vcpDebug;

        public comPort()
        {
            _showInstalledDrivers = false;
        }
        public bool showDriverDetails
        {
            get
            {
                return _showInstalledDrivers;
            }
            set
            {
                _showInstalledDrivers = value;
            }
        }
        public bool vcpDebug
        {
            get { return _vcpDebug; }
            set { _vcpDebug = value; }
        }

        int index_into_string_debug_buffer;
        private void debugTextToParent(string text)
        {
            if (mOpener != null)
            {
                mOpener.SetText(text + "\n");
            }
        }
        private void raiseComAlert(string text)
        {
            if (mOpener != null)
            {
                mOpener.ComAlert(text + "\n");
            }
        }
        /// <summary>
        /// Bytes past the 263-byte buffer are dropped rather than wrapped, so an overlong frame is
        /// checked against only its first 263 bytes.
        /// </summary>
        private void storePacketByte(byte ch)
        {
            if (bufIdx < buffer.Length)
            {
                buffer[bufIdx++] = ch;
            }
        }

        bool _rawdebug;
        public bool RawDebug
        {
            get
            {
                return _rawdebug;
            }
            set
            {
                _rawdebug = value;
            }
        }

        /// <summary>
        /// Frames cmd and the first len bytes of buffer and writes them in one call. Example: cmd
        /// 0x0017 with len 0 gives FC 00 17 FF 00 00 FD FD, then five ASCII checksum digits and FE.
        /// Returns true only when the port was open and Write did not throw.
        /// </summary>
        public bool sendCommand(ushort cmd, byte[] buffer, ushort len)
        // Buffer is the index for the src buffer
        // len is number of src buffer bytes to send
        {
            // Sized for the payload plus the 14 framing bytes: start, command, length delimiter,
            // length, two data delimiters, five checksum digits and end.
            byte[] outBuffer = new byte[len + 14];
            // This local array shadows the static crcString used by the receive handler, and
            // GetBytes below replaces it.
            byte[] crcString = new byte[7];

            // A null buffer sends an empty payload. outBuffer was already sized from the caller's
            // len, so its extra bytes are never written.
            if (buffer == null)
            {
                len = 0;
            }
            uint i;

            uint index = 0;
            outBuffer[index++] = START_CHAR; // start character
            // Big-endian split: cmd 0x012C gives 0x01 then 0x2C. The length below is split the
            // same way.
            outBuffer[index++] = (byte)(cmd / 256);
            outBuffer[index++] = (byte)(cmd % 256);
            outBuffer[index++] = LENGTH_DELIMITER; // packet length delimiter character
            outBuffer[index++] = (byte)(len / 256);
            outBuffer[index++] = (byte)(len % 256);
            outBuffer[index++] = DATA_DELIMITER; // data start character
                                       //copy in the data from the buffer
            if (len != 0)
            {
                for (i = 0; i < len; i++)
                {
                    outBuffer[index++] = buffer[i];

                    if (Progress != null)
                    {
                        Progress(i);
                    }
                }
            }
            outBuffer[index++] = DATA_DELIMITER; // data end character

            // The checksum covers every byte after the start byte through the closing data
            // delimiter. The receive handler keeps the same span in its buffer, so both sides
            // check the same bytes.
            ushort crcSum = Crc16.get(outBuffer, 1, (ushort)(index - 1));

            // Sent as five zero-padded ASCII decimal digits: checksum 1234 goes out as
            // '0','1','2','3','4'. A ushort never exceeds 65535, so five digits always suffice.
            crcString = Encoding.ASCII.GetBytes(Convert.ToString(crcSum).PadLeft(5, '0'));

            outBuffer[index++] = crcString[0];
            outBuffer[index++] = crcString[1];
            outBuffer[index++] = crcString[2];
            outBuffer[index++] = crcString[3];
            outBuffer[index++] = crcString[4];
            outBuffer[index++] = END_CHAR; // end character

            try
            {
                if (ComPort.IsOpen)
                {
                    ComPort.Write(outBuffer, 0, (int)index);
                    Logger.Log("--> " + Logger.bArrayToHexString(outBuffer, index, '-'));
                    return true;
                }
            }
            catch
            { }

            // The port was closed or the write failed.
            return false;
        }

        /// <summary>
        /// The single port object shared by Connect, port(), sendCommand and the receive handler.
        /// </summary>
        SerialPort ComPort = new SerialPort();
        static ushort receivedCrc = 0;

        /// <summary>
        /// Enumerates serial ports through WMI. Returns the DeviceID of the last port whose PNP id
        /// carries VID 0483 and PID 5740, or null when none does.
        /// </summary>
        private string port()
        {
            string id;

            string wmipath = @"\\.\root\cimv2";
            string wmiquery = "SELECT * FROM Win32_SerialPort";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmipath, wmiquery);
            id = null;

            ManagementObjectCollection serialPorts = searcher.Get();
            foreach (ManagementObject wmi_HD in serialPorts)
            {
                string x = wmi_HD["PNPDeviceID"].ToString();

                // The VID is read as the four characters after the first underscore and the PID as
                // the four after the last. Example: USB\VID_0483&PID_5740\1 gives VID 0483 and PID
                // 5740. An id with fewer than four characters after an underscore makes Substring
                // throw out of port().
                int idx1 = x.IndexOf('_');
                int idx2 = x.LastIndexOf('_');

                string PID;
                string VID;

                PID = x.Substring(idx2 + 1, 4);
                VID = x.Substring(idx1 + 1, 4);

                if (_showInstalledDrivers)
                {
                    debugTextToParent("PID:" + PID);
                    debugTextToParent("VID:" + VID);
                }
                // Only an exact VID 0483 and PID 5740 match counts; ports listed after it leave the
                // found id as it is.
                if (PID == "5740" && VID == "0483")
                {
                    id = wmi_HD["DeviceID"].ToString();
                    if (_showInstalledDrivers)
                    {
                        debugTextToParent("910 Detected");

                    }
                }
                if (_showInstalledDrivers)
                {
                    debugTextToParent(wmi_HD["DeviceID"].ToString());
                    debugTextToParent(wmi_HD.ToString());
                    debugTextToParent(wmi_HD["Description"].ToString());
                }
            }
            serialPorts.Dispose();
            searcher.Dispose();
            try
            {
                // Touching RtsEnable on the shared port object is used as a probe; if it throws,
                // the found id is returned unchanged. An open port keeps the RTS that Connect set.
                ComPort.RtsEnable = ComPort.IsOpen;
            }
            catch (System.UnauthorizedAccessException) // some drivers do not support setting of the RTS, then we assume 900 is not connected
            {
                if (_showInstalledDrivers)
                {
                    if (id == null)
                    {
                        debugTextToParent("exception");
                    }
                }
                return id;

            }
            if (_showInstalledDrivers)
            {
                if (id == null)
                {
                    debugTextToParent("str=null");
                }
                debugTextToParent(id);
                debugTextToParent(Convert.ToString(connectedFlag));
            }

            return id;
        }
        string portString;
        /// <summary>
        /// Opens the detected port once. Returns false when already connected, when no device is
        /// found, or when configuring or opening throws, and true only after a successful Open.
        /// </summary>
        private bool Connect()
        {
            if (!connectedFlag && port() != null)
            {
                // Set before Open; a failure to open clears it again and Connect returns false.
                connectedFlag = true;

                try
                {
                    // port() runs its WMI query a second time here rather than reusing the result
                    // of the check above.
                    portString = port();
                    ComPort.PortName = portString;
                    ComPort.BaudRate = 115200;
                    ComPort.DataBits = 8;
                    ComPort.StopBits = StopBits.One;
                    ComPort.Parity = Parity.None;
                    ComPort.ReadTimeout = 10 * 1000;
                    ComPort.WriteTimeout = 1 * 1000;
                    // A threshold of one raises DataReceived as soon as any byte arrives, and the
                    // handler reads whatever is available on each event.
                    ComPort.ReceivedBytesThreshold = 1;
                    ComPort.RtsEnable = true;

                    // Removed first, so reconnecting after a close keeps one handler on the port.
                    ComPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
                    ComPort.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);

                    ComPort.Open();
                }
                catch
                {
                    if (ComPort.IsOpen)
                    {
                        ComPort.Close();
                    }
                    connectedFlag = false;
                    return false;
                }
                return true;
            }
            return false;
        }

        // Checksum digits kept across DataReceived events, so a packet split between two events
        // still parses; the index restarts when the checksum field opens.
        static byte[] crcString = new byte[6];
        static int crcIdx = 0;

        /// <summary>
        /// Drains every available byte on each event, either into the raw debug line or through the
        /// packet state machine. Partial packets carry over between events because the parse state
        /// is kept in fields.
        /// </summary>
        void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte ch;

            if (_rawdebug)
            {
                while (ComPort.BytesToRead != 0)
                {
                    ch = (byte)ComPort.ReadByte();
                    if (index_into_string_debug_buffer < incomming_raw_debug_buffer.Length - 1)
                    {
                        incomming_raw_debug_buffer[index_into_string_debug_buffer++] = ch;
                    }
                    // A newline ends a raw debug line; only the bytes of this line are decoded.
                    if (ch == 10)
                    {
                        incomming_raw_debug_buffer[index_into_string_debug_buffer] = 0;
                        // The count includes the newline, which was stored before the check, so
                        // element ends with it. The zero written above is not part of the string.
                        element = Encoding.ASCII.GetString(incomming_raw_debug_buffer, 0, index_into_string_debug_buffer);
                        index_into_string_debug_buffer = 0;
                    }
                }
            }
            else
            {
                while (ComPort.BytesToRead != 0)
                {
                    // Reading waits here until clearReceiveFlag is called, so the next packet
                    // cannot overwrite commandBuffer before the caller has read it. DoEvents keeps
                    // pumping messages meanwhile.
                    while (commandReceivedFlag)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    ch = (byte)ComPort.ReadByte();

                    if (_vcpDebug)
                    {
                        // Framing bytes 0xFC to 0xFF print in hex brackets, control bytes as
                        // decimal in parentheses, and everything else as its character.
                        if (ch >= 0xfc)
                        {
                            debugTextToParent("[" + ch.ToString("X") + "]");
                        }

                        else if (ch < 32)
                        {
                            debugTextToParent("(" + Convert.ToString(ch) + ")");
                        }

                        else
                        {
                            debugTextToParent(Convert.ToString(Convert.ToChar(ch)));
                        }
                    }

                    // Delimiter bytes switch state before the switch below runs, except inside the
                    // length and within the payload length it gives, where 0xFC to 0xFF are content.
                    bool content = state == 6 || state == 7 || (state == 10 && dataCount < commandBuffer.length);
                    // A start byte only arms state 2. The next byte is handled by the switch as
                    // the first command byte, which resets the buffers, so a start byte in
                    // mid-frame abandons the partial packet.
                    if (ch == START_CHAR && !content)  // start of packet
                    {
                        if (_vcpDebug)
                        {
                            debugTextToParent("START");
                        }

                        state = 2;
                    }
                    else if (ch == LENGTH_DELIMITER && !content)
                    {
                        // The length delimiter is part of the checksummed span, so it is stored
                        // like content.
                        storePacketByte(ch);

                        if (_vcpDebug)
                        {
                            debugTextToParent("LEN");
                        }

                        state = 6;
                    }
                    else if (ch == DATA_DELIMITER && !content)
                    {
                        if (_vcpDebug)
                        {
                            debugTextToParent("DATA");
                        }

                        storePacketByte(ch);

                        // The first data delimiter of a frame opens the payload. A second one,
                        // seen with dataCount above zero or while still in state 10 after an empty
                        // payload, opens the checksum. Example: with length 0, the bytes FD FD
                        // move from state 0 to 10, then from 10 to 14.
                        if (dataCount == 0 && state != 10)
                        {
                            state = 10;
                        }
                        else
                        {
                            state = 14;
                            crcIdx = 0;
                        }
                    }
                    else
                    {
                        if (ch == END_CHAR && !content)
                        {
                            // The checksum is taken over buffer before anything changes it,
                            // covering the command bytes through the closing data delimiter.
                            UInt16 crc_calculated = Crc16.get(buffer, 0, bufIdx);

                            if (_vcpDebug)
                            {
                                debugTextToParent("END");
                            }
                            try
                            {
                                // crcString holds five digits and a zero byte. If parsing fails,
                                // receivedCrc is set one below the computed value so the
                                // comparison fails: a computed 0 gives 65535.
                                receivedCrc = Convert.ToUInt16(Encoding.ASCII.GetString(crcString));
                            }
                            catch
                            {
                                receivedCrc = (ushort)(crc_calculated - 1);

                            }
                            // Test connection and cell debug packets are accepted whatever their
                            // checksum, judged by the command read from this frame's header.
                            if (crc_calculated == receivedCrc || commandBuffer.command == COMMAND_TEST_CONNECTION || commandBuffer.command == COMMAND_CELL_DEBUG)
                            {
                                if (_vcpDebug)
                                {
                                    debugTextToParent("CRC OK");
                                }
                                if (commandBuffer.command == COMMAND_CELL_DEBUG)
                                {
                                    element = Encoding.ASCII.GetString(commandBuffer.data, 0, dataCount);
                                }
                                // Because of this terminator, dataCount ends one past the payload
                                // when there is room, and a 255-byte payload gets none.
                                // commandBuffer.length still holds the header length.
                                if (dataCount < commandBuffer.data.Length)
                                {
                                    commandBuffer.data[dataCount++] = 0; // we might want to terminate the buffer for debugging
                                }
                                commandReceivedFlag = true;
                            }
                            // Reset on every end byte, accepted or not, so the switch below does
                            // nothing for it.
                            state = 0;
                        }

                        switch (state)
                        {
                            case 0:
                                break;

                            case 1:
                                break;

                            case 2:   // first byte of Command
                                // A new frame starts here: the payload count and buffer fill are
                                // reset at the first command byte, not at the start byte.
                                dataCount = 0;
                                bufIdx = 0;
                                commandBuffer.command = (ushort)(ch << 8);
                                storePacketByte(ch);
                                state++;
                                break;

                            case 3:   // second byte of Command
                                commandBuffer.command += ch;
                                storePacketByte(ch);
                                // Back to idle until the length delimiter arrives; case 0 ignores
                                // any other byte in between.
                                state = 0;
                                break;

                            // Both length bytes count as content, so a length byte of 0xFC to 0xFF
                            // is kept as a number. Example: 01 2C gives length 300.
                            case 6:   // first byte of length
                                commandBuffer.length = (ushort)(ch << 8);
                                storePacketByte(ch);
                                state++;
                                break;

                            case 7:   // second byte of length
                                commandBuffer.length += ch;
                                if (_vcpDebug)
                                {
                                    debugTextToParent("LEN=" + commandBuffer.length);
                                }
                                storePacketByte(ch);
                                state = 0;
                                break;

                            case 10:  // data
                                // Only the first 255 payload bytes are kept and added to the
                                // checksum buffer; further content bytes are dropped.
                                if (dataCount < COMMAND_DATA_LEN)
                                {
                                    commandBuffer.data[dataCount++] = ch;
                                    storePacketByte(ch);
                                }
                                break;

                            case 14:
                                // Collects the five checksum digits into crcString and returns to
                                // idle after the fifth, writing the zero terminator at index 5.
                                // The end byte then triggers the check.
                                if (crcIdx <= 4)
                                {
                                    try
                                    {
                                        crcString[crcIdx] = ch;
                                    }
                                    catch
                                    {
                                        crcIdx = 0;
                                    }
                                    crcIdx++;
                                    if (crcIdx == 5)
                                    {
                                        crcString[crcIdx] = 0;
                                        state = 0;
                                    }
                                }
                                else
                                {
                                    state = 0;
                                }
                                break;
                        }
                        // Reports the checksum buffer fill after each byte that reaches the
                        // switch, the end byte included.
                        if (Progress != null)
                        {
                            Progress(bufIdx);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True from an accepted packet until clearReceiveFlag is called.
        /// </summary>
        public bool commandReceived() { return commandReceivedFlag; }

        /// <summary>
        /// Lets the receive handler parse the next packet; always returns false.
        /// </summary>
        public bool clearReceiveFlag()
        {
            commandReceivedFlag = false;
            return commandReceivedFlag;
        }

        /// <summary>
        /// Drops bytes queued in both directions. Partial parse state in the static fields is left
        /// as it is.
        /// </summary>
        public void clearBuffers()
        {
            ComPort.DiscardInBuffer();
            ComPort.DiscardOutBuffer();
        }

        /// <summary>
        /// Opens the port when the device is present, closes it when it has gone, and reports
        /// connectedFlag. Each call runs the WMI query once or twice, and any exception, including
        /// one from port(), gives false.
        /// </summary>
        public bool connected()
        {
            try
            {

                if (port() != null)
                {
                    Connect();
                }
                else
                {
                    if (port() == null && connectedFlag == true)
                    {
                        connectedFlag = false;

                        if (ComPort.IsOpen)
                        {
                            try
                            {
                                ComPort.Close();
                            }
                            catch { }
                        }

                    }
                }
                return connectedFlag;
            }
            catch { return false; }
        }
        /// <summary>
        /// Name last assigned in Connect, which is set even when the open then failed; null before
        /// any attempt.
        /// </summary>
        public string portID()
        {

            return (portString);

        }

    } // end of class
}
