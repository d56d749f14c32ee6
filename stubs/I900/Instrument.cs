// Part of the I-900 stand-in: stands in for the instrument's firmware. It keeps the
// instrument's state (identity, information page, configuration blocks A and B, bands, time zone,
// wet and dry curves, custom block, clock, service database, remote-control function) and
// answers each command from that state.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;

namespace I900_StandIn
{
    /// <summary>
    /// Handle receives one decoded frame and switches on its command code. Writes split the payload
    /// at its first zero byte into fields; Store checks the field count, fills empty fields with "
    /// " or "0", replaces the whole array, and answers CONFIG_OK, or CONFIG_ERROR when the count is
    /// wrong. Reads join the arrays back with a trailing separator. Answers go out through Reply,
    /// Raw or the DebugStream thread to the PtyLink, and are logged to the console. Once a
    /// request's name matches silentFrom, silent stays set and nothing is sent from then on.
    /// SET_DATE_TIME only moves clockOffset, so the simulated clock keeps running with the host
    /// clock. Service records sit in a SortedDictionary keyed by tag, and a tag that is not held is
    /// answered with a placeholder record built by MakeRecord.
    /// </summary>
    class Instrument
    {
        // command codes, as comPort.cs names them
        const ushort TEST_CONNECTION = 0x0000;
        const ushort SHUTDOWN = 0x0004;
        const ushort SEND_CONFIG_BLOCK_A = 0x0006;
        const ushort GET_CONFIG_BLOCK_A = 0x0007;
        const ushort CONFIG_OK = 0x0008;
        const ushort GET_DATE_TIME = 0x0009;
        const ushort SET_DATE_TIME = 0x000A;
        const ushort CONFIG_ERROR = 0x000B;
        const ushort CELL_DEBUG = 0x000C;
        const ushort ADD_SDB_RECORD = 0x000F;
        const ushort GET_SDB_RECORD = 0x0010;
        const ushort INIT_SDB_META_DATA = 0x0011;
        const ushort GET_SDB_META_DATA = 0x0012;
        const ushort SET_INFORMATION_PAGE = 0x0013;
        const ushort GET_INFORMATION_PAGE = 0x0014;
        const ushort GET_BANDS = 0x0015;
        const ushort SET_BANDS = 0x0016;
        const ushort GET_VERSIONS = 0x0017;
        const ushort REFORMAT_FLASH = 0x0018;
        const ushort FLASH_DIAGNOSTIC_GET_INFORMATION = 0x0019;
        const ushort FLASH_DIAGNOSTIC_ALL_SECTORS_INFORMATION = 0x001A;
        const ushort FLASH_DIAGNOSTIC_READ_A_SECTOR = 0x001B;
        const ushort GET_EXTENDED_CONFIG_BLOCK_B = 0x001C;
        const ushort SET_EXTENDED_CONFIG_BLOCK_B = 0x001D;
        const ushort GET_CUSTOM_EEPROM = 0x0021;
        const ushort SET_CUSTOM_EEPROM = 0x0022;
        const ushort GET_TIMEZONE = 0x0023;
        const ushort SET_TIMEZONE = 0x0024;
        const ushort GET_ENGINEERING_INFO_PAGE = 0x0025;
        const ushort RESET_ENGINEERING_INFO_PAGE = 0x0026;
        const ushort GET_COMMON_DATA = 0x0027;
        const ushort REQUEST_CALIBRATION_ADJUST = 0x0028;
        const ushort REQUEST_FLOW_CALIBRATION = 0x0029;
        const ushort REQUEST_CALIBRATION_CHECK = 0x002B;
        const ushort REQUEST_FLOW_CHECK = 0x002C;
        const ushort SET_DATE_TIME_DO_NOT_RELEASE_MUTEX = 0x002D;
        const ushort MS_SAMPLE = 0x0030;
        const ushort MS_EXIT_MODE = 0x0031;
        const ushort GET_DRY_CURVE_INFO = 0x0032;
        const ushort SET_DRY_CURVE_INFO = 0x0033;
        const ushort GET_WET_CURVE_INFO = 0x0035;
        const ushort SET_WET_CURVE_INFO = 0x0036;
        const ushort SET_ONLINE_MODE = 0x003C;
        const ushort RESET_DEFAULTS = 0x003D;
        const ushort DEBUG_ON = 0x004B;
        const ushort DEBUG_OFF = 0x004C;

        static readonly Dictionary<ushort, string> names = new Dictionary<ushort, string>
        {
            { 0x0000, "TEST_CONNECTION" }, { 0x0004, "SHUTDOWN" }, { 0x0006, "SEND_CONFIG_BLOCK_A" },
            { 0x0007, "GET_CONFIG_BLOCK_A" }, { 0x0008, "CONFIG_OK" }, { 0x0009, "GET_DATE_TIME" },
            { 0x000A, "SET_DATE_TIME" }, { 0x000B, "CONFIG_ERROR" }, { 0x000C, "CELL_DEBUG" },
            { 0x000F, "ADD_SDB_RECORD" }, { 0x0010, "GET_SDB_RECORD" }, { 0x0011, "INIT_SDB_META_DATA" },
            { 0x0012, "GET_SDB_META_DATA" }, { 0x0013, "SET_INFORMATION_PAGE" }, { 0x0014, "GET_INFORMATION_PAGE" },
            { 0x0015, "GET_BANDS" }, { 0x0016, "SET_BANDS" }, { 0x0017, "GET_VERSIONS" },
            { 0x0018, "REFORMAT_FLASH" }, { 0x0019, "FLASH_DIAGNOSTIC_GET_INFORMATION" },
            { 0x001A, "FLASH_DIAGNOSTIC_ALL_SECTORS_INFORMATION" }, { 0x001B, "FLASH_DIAGNOSTIC_READ_A_SECTOR" },
            { 0x001C, "GET_EXTENDED_CONFIG_BLOCK_B" }, { 0x001D, "SET_EXTENDED_CONFIG_BLOCK_B" },
            { 0x0021, "GET_CUSTOM_EEPROM" }, { 0x0022, "SET_CUSTOM_EEPROM" }, { 0x0023, "GET_TIMEZONE" },
            { 0x0024, "SET_TIMEZONE" }, { 0x0025, "GET_ENGINEERING_INFO_PAGE" }, { 0x0026, "RESET_ENGINEERING_INFO_PAGE" },
            { 0x0027, "GET_COMMON_DATA" }, { 0x0028, "REQUEST_CALIBRATION_ADJUST" }, { 0x0029, "REQUEST_FLOW_CALIBRATION" },
            { 0x002B, "REQUEST_CALIBRATION_CHECK" }, { 0x002C, "REQUEST_FLOW_CHECK" },
            { 0x002D, "SET_DATE_TIME_DO_NOT_RELEASE_MUTEX" }, { 0x0030, "MS_SAMPLE" }, { 0x0031, "MS_EXIT_MODE" },
            { 0x0032, "GET_DRY_CURVE_INFO" }, { 0x0033, "SET_DRY_CURVE_INFO" }, { 0x0035, "GET_WET_CURVE_INFO" },
            { 0x0036, "SET_WET_CURVE_INFO" }, { 0x003C, "SET_ONLINE_MODE" }, { 0x003D, "RESET_DEFAULTS" },
            { 0x004B, "DEBUG_ON" }, { 0x004C, "DEBUG_OFF" },
        };

        // starting state
        const string DEFAULT_BLOCK_A = "2,0,20,12,11,20,1,9,1,1.0,1.0,1.0,1.0,1.0,1.0,1,1,0,0,0,300,-200,60,0,0,5,12,512,50,100,1,99,99,200,5,50,100,100,7,4,0,1,2,-5,50,15,35,0,1234,250";
        const string DEFAULT_BLOCK_B = "0,15,23,70,1,0,60,1,0,0,0,0,0,450,0,1,0,0000,1,-0.0278,2.837,0,0,60,0,1,1,0,3,200,51.415224,-3.235333,0";
        const string DEFAULT_BANDS = "1,19,0,1,Zero,Zero,1,49,1,2,Warn,Warn,0,999,0,3,Danger,Danger,0,999,1,4,Fail,Fail,1,19,0,1,Zero,Zero,1,49,1,2,Warn,Warn,0,999,0,3,Danger,Danger,0,999,1,4,Fail,Fail,0,0,0,0";
        const string DEFAULT_TIME_ZONE_RULE = "0,0,1,60,1,0,3,5,7,32,2,0,10,5,7,32";
        const string DEFAULT_CURVE = "1,0,1.000,1,10,1.000,1,20,1.000,1,30,1.000,1,40,1.000,0,0,1.000,0,0,1.000,0,0,1.000,0,0,1.000,0,0,1.000";
        const string DEFAULT_CUSTOM = "1000,31,12,2025,23,59,59,1,5,0,1";
        // the ten fields the program may write; VERSION and SUBVERSION belong to the firmware
        const string DEFAULT_INFO = "0|none|0|123456|X|1234|Dept A|Dept B|Dept C|50";

        // field counts of the blocks
        const int BLOCK_A_FIELDS = 50;
        const int BLOCK_B_FIELDS = 33;
        const int BANDS_FIELDS = 52;
        const int TIME_ZONE_FIELDS = 17;
        const int CURVE_FIELDS = 30;
        const int CUSTOM_FIELDS = 11;
        const int INFO_FIELDS = 12;
        const int RECORD_SIZE = 256;
        const int SECTOR_SIZE = 4096;
        const int SECTOR_COUNT = 512;
        const int RECORDS_PER_SECTOR = SECTOR_SIZE / RECORD_SIZE;

        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        readonly PtyLink link;
        bool silent;
        string silentFrom;      // the request from which on nothing is answered (--silent-from)

        // identity (GET_VERSIONS)
        readonly string version;
        readonly string subVersion;
        readonly string customer;
        readonly string language;

        string[] blockA;
        string[] blockB;
        string[] bands;
        string[] timeZone;
        string[] dryCurve;
        string[] wetCurve;
        string[] custom;        // the 11 fields written; the epoch is added on reading
        string[] info;          // the 10 writable fields of the information page
        TimeSpan clockOffset;   // simulated RTC = host time + offset

        // service database
        uint oldestTag;
        uint newestTag;
        uint eraseTag;
        uint testNumber;
        readonly SortedDictionary<uint, string[]> records = new SortedDictionary<uint, string[]>();
        DateTime lastCalibration = new DateTime(2025, 12, 1, 10, 15, 0);
        DateTime lastCheck = new DateTime(2025, 12, 1, 10, 20, 0);
        DateTime nextCheck = new DateTime(2026, 6, 1, 10, 20, 0);

        // engineering information page
        int powerOnCount = 12;
        DateTime engineeringSince;
        uint testsAtEngineeringReset;

        // remote control: what the instrument was last asked to run
        string remoteFunction = "idle";

        volatile bool debugStreaming;

        public bool PoweredOff;

        public Instrument(PtyLink link, bool taiwan, bool emptyDatabase, bool silent)
        {
            this.link = link;
            this.silent = silent;
            if (taiwan)
            {
                version = "1.0.4120";
                customer = "TW";
                language = "ZH";
            }
            else
            {
                version = "1.0.1120";
                customer = "GEN";
                language = "EN";
            }
            subVersion = "1.0.7";

            SetConfigurationDefaults();
            info = DEFAULT_INFO.Split('|');
            engineeringSince = Now().AddDays(-30);

            if (!emptyDatabase)
            {
                oldestTag = 1;
                newestTag = 3;
                testNumber = 3;
                for (uint tag = oldestTag; tag <= newestTag; tag++)
                {
                    records[tag] = MakeRecord(tag, tag, Now().AddHours((int)tag - (int)newestTag - 1));
                }
            }
        }

        /// <summary>
        /// the information page's flags at start (--flags)
        /// </summary>
        public void SetFlags(string flags)
        {
            info[0] = flags;
        }

        /// <summary>
        /// an instrument lost in the middle of a job: silent from the first request of this name
        /// on (--silent-from)
        /// </summary>
        public void SetSilentFrom(string name)
        {
            silentFrom = name;
        }

        /// <summary>
        /// configuration blocks back to the starting state (start and RESET_DEFAULTS); the
        /// information page, clock and service database are kept
        /// </summary>
        void SetConfigurationDefaults()
        {
            blockA = DEFAULT_BLOCK_A.Split(',');
            blockB = DEFAULT_BLOCK_B.Split(',');
            bands = DEFAULT_BANDS.Split(',');
            timeZone = (DEFAULT_TIME_ZONE_RULE + "," + HostZoneId()).Split(',');
            dryCurve = DEFAULT_CURVE.Split(',');
            wetCurve = DEFAULT_CURVE.Split(',');
            custom = DEFAULT_CUSTOM.Split(',');
        }

        /// <summary>
        /// the zone identifier must exist on the host running the program
        /// </summary>
        static string HostZoneId()
        {
            foreach (string id in new string[] { "Europe/London", "GMT Standard Time" })
            {
                try
                {
                    return TimeZoneInfo.FindSystemTimeZoneById(id).Id;
                }
                catch
                {
                }
            }
            return TimeZoneInfo.Local.Id;
        }

        DateTime Now()
        {
            return DateTime.Now + clockOffset;
        }

        public static string Name(ushort command)
        {
            string name;
            return names.TryGetValue(command, out name) ? name : "UNKNOWN";
        }

        /// <summary>
        /// acts on one request from the program
        /// </summary>
        public void Handle(Frame frame)
        {
            byte[] p = frame.Payload;
            if (Name(frame.Command) == silentFrom)
                silent = true;
            switch (frame.Command)
            {
                // identity and information page
                case GET_VERSIONS:
                    Reply(GET_VERSIONS, Join(',', "I-900", version, subVersion, "STD", customer, language));
                    break;
                case GET_INFORMATION_PAGE:
                    Reply(GET_INFORMATION_PAGE, Join('|', info) + Join('|', version, subVersion));
                    break;
                case SET_INFORMATION_PAGE:
                    SetInformationPage(p);
                    break;

                // configuration
                case GET_CONFIG_BLOCK_A:
                    Reply(GET_CONFIG_BLOCK_A, Join(',', blockA));
                    break;
                case SEND_CONFIG_BLOCK_A:
                    // 48 SUPERVISOR_PIN is the only text field
                    Store(ref blockA, p, BLOCK_A_FIELDS, new int[] { 48 }, false);
                    break;
                case GET_EXTENDED_CONFIG_BLOCK_B:
                    Reply(GET_EXTENDED_CONFIG_BLOCK_B, Join(',', blockB));
                    break;
                case SET_EXTENDED_CONFIG_BLOCK_B:
                    // the program's parser keeps empty fields; only DATE_FORMAT (12) must be a number
                    Store(ref blockB, p, BLOCK_B_FIELDS, TextFieldsExcept(BLOCK_B_FIELDS, 12), true);
                    break;
                case GET_BANDS:
                    Reply(GET_BANDS, Join(',', bands));
                    break;
                case SET_BANDS:
                    Store(ref bands, p, BANDS_FIELDS, BandTextFields(), false);
                    break;
                case GET_TIMEZONE:
                    Reply(GET_TIMEZONE, Join(',', timeZone));
                    break;
                case SET_TIMEZONE:
                    Store(ref timeZone, p, TIME_ZONE_FIELDS, new int[] { 16 }, false);
                    break;
                case GET_DRY_CURVE_INFO:
                    Reply(GET_DRY_CURVE_INFO, Join(',', dryCurve));
                    break;
                case SET_DRY_CURVE_INFO:
                    Store(ref dryCurve, p, CURVE_FIELDS, new int[0], false);
                    break;
                case GET_WET_CURVE_INFO:
                    Reply(GET_WET_CURVE_INFO, Join(',', wetCurve));
                    break;
                case SET_WET_CURVE_INFO:
                    Store(ref wetCurve, p, CURVE_FIELDS, new int[0], false);
                    break;
                case GET_CUSTOM_EEPROM:
                    Reply(GET_CUSTOM_EEPROM, CustomBlock());
                    break;
                case SET_CUSTOM_EEPROM:
                    Store(ref custom, p, CUSTOM_FIELDS, new int[0], false);
                    break;
                case RESET_DEFAULTS:
                    SetConfigurationDefaults();
                    break;

                // clock
                case GET_DATE_TIME:
                    Reply(GET_DATE_TIME, Now().ToString("dd,MM,yyyy,HH,mm,ss,", inv));
                    break;
                case SET_DATE_TIME:
                case SET_DATE_TIME_DO_NOT_RELEASE_MUTEX:
                    SetClock(p);
                    break;

                // service database
                case GET_SDB_META_DATA:
                    Reply(GET_SDB_META_DATA, Join(',', oldestTag.ToString(), newestTag.ToString(), eraseTag.ToString(),
                        RECORD_SIZE.ToString(), testNumber.ToString()));
                    break;
                case GET_COMMON_DATA:
                    Reply(GET_COMMON_DATA, Join(',', Text(info[6], " "), Text(info[7], " "), Text(info[8], " "),
                        lastCalibration.ToString("HH:mm", inv), lastCalibration.ToString("dd/MM/yy", inv),
                        lastCheck.ToString("HH:mm", inv), lastCheck.ToString("dd/MM/yy", inv),
                        nextCheck.ToString("HH:mm", inv), nextCheck.ToString("dd/MM/yy", inv)));
                    break;
                case GET_SDB_RECORD:
                    GetRecord(p);
                    break;
                case ADD_SDB_RECORD:
                    newestTag++;
                    testNumber++;
                    if (oldestTag == 0)
                        oldestTag = newestTag;
                    records[newestTag] = MakeRecord(newestTag, testNumber, Now());
                    Console.WriteLine("   record " + newestTag + " added");
                    break;
                case INIT_SDB_META_DATA:
                    eraseTag = newestTag;
                    Reply(INIT_SDB_META_DATA, "");
                    break;
                case REFORMAT_FLASH:
                    records.Clear();
                    oldestTag = 0;
                    newestTag = 0;
                    eraseTag = 0;
                    Thread.Sleep(2000);
                    Reply(INIT_SDB_META_DATA, "");
                    break;

                // remote control: no replies
                case REQUEST_CALIBRATION_ADJUST:
                    lastCalibration = Now();
                    Remote("calibration adjust, " + CalibrationRequest(p));
                    break;
                case REQUEST_CALIBRATION_CHECK:
                    lastCheck = Now();
                    nextCheck = lastCheck.AddMonths(6);
                    Remote("calibration check, " + CalibrationRequest(p));
                    break;
                case REQUEST_FLOW_CALIBRATION:
                    Remote("flow calibration, MS " + OnOff(Fields(p, ',')[0]));
                    break;
                case REQUEST_FLOW_CHECK:
                    Remote("flow check, MS " + OnOff(Fields(p, ',')[0]));
                    break;
                case SET_ONLINE_MODE:
                    Remote("on-line");
                    break;
                case MS_SAMPLE:
                    Console.WriteLine("   remote: MS sample taken (" + remoteFunction + ")");
                    break;
                case MS_EXIT_MODE:
                    Remote("idle");
                    break;
                case SHUTDOWN:
                    PoweredOff = true;
                    break;

                // debug and engineering
                case DEBUG_ON:
                    StartDebugStream();
                    break;
                case DEBUG_OFF:
                    debugStreaming = false;
                    break;
                case GET_ENGINEERING_INFO_PAGE:
                    CellDebug(
                        "I-900 engineering information",
                        "Serial " + info[3] + ", fuel cell " + info[4] + info[5],
                        "Firmware " + version + " / " + subVersion,
                        "Power-on count " + powerOnCount,
                        "Tests " + testNumber + ", since reset " + ((long)testNumber - testsAtEngineeringReset),
                        "Counters reset " + engineeringSince.ToString("dd/MM/yyyy HH:mm:ss", inv));
                    break;
                case RESET_ENGINEERING_INFO_PAGE:
                    engineeringSince = Now();
                    testsAtEngineeringReset = testNumber;
                    Raw("Engineering information reset " + engineeringSince.ToString("dd/MM/yyyy HH:mm:ss", inv) + "\n");
                    break;
                case FLASH_DIAGNOSTIC_GET_INFORMATION:
                    CellDebug(
                        "Flash " + SECTOR_COUNT + " sectors of " + SECTOR_SIZE + " bytes, record size " + RECORD_SIZE,
                        "Tags oldest " + oldestTag + ", newest " + newestTag + ", erase " + eraseTag + ", test number " + testNumber,
                        "Records held " + records.Count + ", sectors in use " + (SectorsInUse() + 1));
                    break;
                case FLASH_DIAGNOSTIC_ALL_SECTORS_INFORMATION:
                    AllSectors();
                    break;
                case FLASH_DIAGNOSTIC_READ_A_SECTOR:
                    ReadSector(p);
                    break;

                default:
                    // TEST_CONNECTION and the codes the program never sends: nothing to answer
                    break;
            }
        }

        // ---------------------------------------------------------------- remote control

        void Remote(string function)
        {
            remoteFunction = function;
            Console.WriteLine("   remote: " + function);
        }

        /// <summary>
        /// leg,baro,ms,unitsIdx,ratioIdx,conc as the program sends them
        /// </summary>
        static string CalibrationRequest(byte[] payload)
        {
            string[] f = Fields(payload, ',');
            if (f.Length != 6)
                return f.Length + " fields, 6 expected";
            string[] legs = { "dry", "wet", "both" };
            int leg;
            string legName = int.TryParse(f[0], out leg) && leg >= 0 && leg < legs.Length ? legs[leg] : f[0];
            return "leg " + legName + ", barometric " + OnOff(f[1]) + ", MS " + OnOff(f[2])
                + ", units " + f[3] + ", ratio " + f[4] + ", standard " + f[5];
        }

        static string OnOff(string flag)
        {
            return flag == "1" ? "on" : "off";
        }

        // ---------------------------------------------------------------- replies

        void Reply(ushort command, string text)
        {
            Reply(command, Encoding.UTF8.GetBytes(text));
        }

        void Reply(ushort command, byte[] payload)
        {
            if (silent)
            {
                Console.WriteLine("   (silent, no " + Name(command) + ")");
                return;
            }
            link.Send(command, payload);
            Console.WriteLine("-> " + Code(command) + " " + Printable(payload));
        }

        void Raw(string text)
        {
            if (silent)
                return;
            link.SendRaw(text);
            Console.WriteLine("-> raw " + Printable(Encoding.ASCII.GetBytes(text)));
        }

        /// <summary>
        /// debug text for the program's debug pane, one CELL_DEBUG frame a line; each payload is
        /// padded with zero bytes so no stale text of an earlier frame follows the line
        /// </summary>
        void CellDebug(params string[] lines)
        {
            foreach (string line in lines)
            {
                byte[] payload = new byte[PtyLink.MAX_PAYLOAD];
                byte[] text = Encoding.ASCII.GetBytes(line + "\n");
                Array.Copy(text, payload, Math.Min(text.Length, payload.Length - 1));
                Reply(CELL_DEBUG, payload);
            }
        }

        /// <summary>
        /// a refused write: CONFIG_ERROR with the reason, the only answer to that write
        /// </summary>
        void Reject(string reason)
        {
            Console.WriteLine("   refused: " + reason);
            Reply(CONFIG_ERROR, reason);
        }

        static string Join(char separator, params string[] fields)
        {
            // every reply ends with the separator
            return string.Join(separator.ToString(), fields) + separator;
        }

        // ---------------------------------------------------------------- writes

        /// <summary>
        /// text of a write: up to the first zero byte, split on the separator keeping empty fields
        /// </summary>
        static string[] Fields(byte[] payload, char separator)
        {
            string text = Encoding.UTF8.GetString(payload).Split('\0')[0];
            return text.Split(separator);
        }

        /// <summary>
        /// Stores a whole block the program wrote and answers CONFIG_OK, or refuses a wrong field
        /// count. Empty fields become " " (text) or "0" (numbers), so the program's parsers that
        /// drop empty entries read the block back in place; keepEmptyText leaves empty text as it
        /// is, for blocks whose parser keeps empty fields.
        /// </summary>
        void Store(ref string[] block, byte[] payload, int count, int[] textFields, bool keepEmptyText)
        {
            string[] fields = Fields(payload, ',');
            if (fields.Length != count)
            {
                Reject(fields.Length + " fields received, " + count + " expected");
                return;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                if (Array.IndexOf(textFields, i) >= 0)
                {
                    if (fields[i].Length == 0 && !keepEmptyText)
                        fields[i] = " ";
                }
                else if (fields[i].Trim().Length == 0)
                {
                    fields[i] = "0";
                }
            }
            block = fields;
            Reply(CONFIG_OK, "");
        }

        static int[] BandTextFields()
        {
            // text lines 1 and 2 of each of the eight bands
            List<int> list = new List<int>();
            for (int band = 0; band < 8; band++)
            {
                list.Add(band * 6 + 4);
                list.Add(band * 6 + 5);
            }
            return list.ToArray();
        }

        static int[] TextFieldsExcept(int count, int numberField)
        {
            List<int> list = new List<int>();
            for (int i = 0; i < count; i++)
            {
                if (i != numberField)
                    list.Add(i);
            }
            return list.ToArray();
        }

        void SetInformationPage(byte[] payload)
        {
            string[] fields = Fields(payload, '|');
            ushort flags;
            if (fields.Length != INFO_FIELDS || !UInt16.TryParse(fields[0], out flags))
            {
                // the instrument's own answer to a page it cannot parse: the program then resets
                // the page; zero padding keeps stale bytes out of the program's compare
                Console.WriteLine("   refused: information page with " + fields.Length + " fields, flags '" + fields[0] + "'");
                byte[] error = new byte[PtyLink.MAX_PAYLOAD];
                Encoding.ASCII.GetBytes("<!WRITE_INFO_PARSE_ERROR").CopyTo(error, 0);
                Reply(CONFIG_ERROR, error);
                return;
            }
            for (int i = 0; i < info.Length; i++)
            {
                info[i] = fields[i];
            }
            // CONFIG_CRC and LCD_CONTRAST are numbers
            if (info[2].Trim().Length == 0)
                info[2] = "0";
            if (info[9].Trim().Length == 0)
                info[9] = "0";
            Reply(CONFIG_OK, "");
        }

        void SetClock(byte[] payload)
        {
            // dd,MM,yyyy,HH,mm,ss and two zero bytes
            string[] f = Fields(payload, ',');
            try
            {
                DateTime time = new DateTime(int.Parse(f[2]), int.Parse(f[1]), int.Parse(f[0]),
                    int.Parse(f[3]), int.Parse(f[4]), int.Parse(f[5]));
                clockOffset = time - DateTime.Now;
            }
            catch
            {
                Reject("Date/time not valid");
                return;
            }
            Reply(CONFIG_OK, "");
        }

        /// <summary>
        /// the 12 fields read: the 11 written with the locking time as a Unix epoch inserted at 7
        /// </summary>
        string CustomBlock()
        {
            string epoch = "0";
            try
            {
                DateTime locking = DateTime.ParseExact(
                    custom[1] + "/" + custom[2] + "/" + custom[3] + " " + custom[4] + ":" + custom[5] + ":" + custom[6],
                    "dd/MM/yyyy HH:mm:ss", inv, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
                epoch = ((long)(locking - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
            }
            catch
            {
            }
            List<string> fields = new List<string>(custom);
            fields.Insert(7, epoch);
            return Join(',', fields.ToArray());
        }

        // ---------------------------------------------------------------- service database

        void GetRecord(byte[] payload)
        {
            uint tag;
            if (!uint.TryParse(Fields(payload, ',')[0].Trim(), out tag))
                tag = 0;
            string[] record;
            if (!records.TryGetValue(tag, out record))
            {
                // the program asks for every tag down to the erase tag (or 0 after a reformat);
                // an unanswered tag would stop the download
                record = MakeRecord(tag, tag, Now());
                Console.WriteLine("   no record " + tag + ", placeholder sent");
            }
            Reply(GET_SDB_RECORD, Join(',', record));
        }

        /// <summary>
        /// one mouthpiece test record, 44 fields, from the instrument's present settings
        /// </summary>
        string[] MakeRecord(uint tag, uint test, DateTime when)
        {
            string[] v = version.Split('.');
            string[] s = subVersion.Split('.');
            ushort crc;
            if (!UInt16.TryParse(info[2], out crc))
                crc = 0;
            string configName = Text(info[1], "none");
            if (configName.Length > 20)
                configName = configName.Substring(0, 20);

            return new string[]
            {
                Text(info[3], "0"),                 // 0 serial number
                tag.ToString(),                     // 1 life time test number (the tag)
                "0",                                // 2 alcohol result
                when.ToString("dd/MM/yy", inv),     // 3 date
                when.ToString("HH:mm", inv),        // 4 time
                "A",                                // 5 type: mouthpiece
                "250", "120", "1500", "30000",      // 6-9 response time, time to peak, peak, area
                "12", "10", "35", "120", "22",      // 10-14 offsets, duration, volume, temperature
                v[2], s[1], s[2],                   // 15-17 software version
                Text(info[4], "-"), Text(info[5], "0"), // 18-19 fuel cell
                "1850", "0",                        // 20-21 battery, flags
                test.ToString(),                    // 22 test number
                "1", "17",                          // 23-24 gender, reason
                "0.000000", "0.000000",             // 25-26 no GPS fix
                "1", "1013",                        // 27-28 attempts, barometer
                "0", "0", "0", "0", "0",            // 29-33 high gain values, channel
                "25", "0",                          // 34-35 peak flow, error
                configName, crc.ToString(),         // 36-37 configuration
                blockA[0], "1", "23",               // 38-40 units, bands, heater temperature
                "-", "-", "-",                      // 41-43 free text
            };
        }

        /// <summary>
        /// a text field for a comma separated reply: no commas, never empty
        /// </summary>
        static string Text(string value, string whenEmpty)
        {
            if (value == null || value.Trim().Length == 0)
                return whenEmpty;
            return value.Replace(',', ' ').Replace('|', ' ');
        }

        /// <summary>
        /// the last sector holding records (sector 0 holds the meta data)
        /// </summary>
        int SectorsInUse()
        {
            return (int)((newestTag + RECORDS_PER_SECTOR - 1) / RECORDS_PER_SECTOR);
        }

        void AllSectors()
        {
            List<string> lines = new List<string>();
            lines.Add("Sector 0: meta data " + oldestTag + "," + newestTag + "," + eraseTag);
            int used = SectorsInUse();
            for (int sector = 1; sector <= used && lines.Count < 8; sector++)
            {
                uint first = (uint)((sector - 1) * RECORDS_PER_SECTOR + 1);
                uint last = Math.Min(newestTag, first + RECORDS_PER_SECTOR - 1);
                lines.Add("Sector " + sector + ": tags " + first + "-" + last);
            }
            lines.Add("Sectors " + (used + 1) + "-" + (SECTOR_COUNT - 1) + ": erased");
            CellDebug(lines.ToArray());
        }

        /// <summary>
        /// the first 64 bytes of a sector as hex lines, plain text (the program is in raw mode)
        /// </summary>
        void ReadSector(byte[] payload)
        {
            int sector;
            if (!int.TryParse(Encoding.ASCII.GetString(payload).Split('\0')[0].Trim(), out sector))
                sector = 0;

            byte[] content = new byte[64];
            for (int i = 0; i < content.Length; i++)
                content[i] = 0xFF;      // erased flash
            byte[] data;
            if (sector == 0)
                data = Encoding.ASCII.GetBytes(oldestTag + "," + newestTag + "," + eraseTag + "," + testNumber);
            else
            {
                string[] record;
                uint tag = (uint)((sector - 1) * RECORDS_PER_SECTOR + 1);
                data = records.TryGetValue(tag, out record) ? Encoding.ASCII.GetBytes(string.Join(",", record)) : new byte[0];
            }
            Array.Copy(data, content, Math.Min(data.Length, content.Length));

            StringBuilder sb = new StringBuilder();
            sb.Append("Sector " + sector + "\n");
            for (int row = 0; row < content.Length; row += 16)
            {
                sb.Append((sector * SECTOR_SIZE + row).ToString("X6")).Append(':');
                for (int i = row; i < row + 16; i++)
                    sb.Append(' ').Append(content[i].ToString("X2"));
                sb.Append('\n');
            }
            Raw(sb.ToString());
        }

        // ---------------------------------------------------------------- debug stream

        void StartDebugStream()
        {
            if (debugStreaming)
                return;
            debugStreaming = true;
            Thread thread = new Thread(DebugStream);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// raw debug lines twice a second until DEBUG_OFF (at most ten minutes)
        /// </summary>
        void DebugStream()
        {
            int start = Environment.TickCount;
            while (debugStreaming && Environment.TickCount - start < 600000)
            {
                try
                {
                    string line = Now().ToString("HH:mm:ss", inv) + " FC 0 mV, T 22.0 C, BAT 1850, BARO 1013, FLOW 0, TESTS " + testNumber + "\n";
                    if (!silent)
                        link.SendRaw(line);
                }
                catch
                {
                    break;
                }
                Thread.Sleep(500);
            }
            debugStreaming = false;
        }

        // ---------------------------------------------------------------- log

        public static string Code(ushort command)
        {
            return "0x" + command.ToString("X4") + " " + Name(command);
        }

        public static string Printable(byte[] payload)
        {
            StringBuilder sb = new StringBuilder("\"");
            int end = payload.Length;
            // zero padding shows as one \0
            while (end > 1 && payload[end - 1] == 0 && payload[end - 2] == 0)
                end--;
            for (int i = 0; i < end; i++)
            {
                byte b = payload[i];
                if (b == 0)
                    sb.Append("\\0");
                else if (b == '\n')
                    sb.Append("\\n");
                else if (b < 32 || b > 126)
                    sb.Append("\\x").Append(b.ToString("X2"));
                else
                    sb.Append((char)b);
            }
            return sb.Append('"').ToString();
        }
    }
}
