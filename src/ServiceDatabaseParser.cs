/*
 * Turns comma-separated text from a service database into typed and labelled values, and builds
 * the one outgoing request. ServiceDatabaseMetaParser reads a header of five numbers and can
 * encode a record tag as a zero-terminated ASCII request. ServiceDatabaseContentParser holds a
 * reference to a meta parser and uses its erase tag to mark deleted test numbers, so the header
 * should be parsed before any record. A record is split into 44 positional fields, several of
 * which are scaled or reformatted at parse time, while flags and codes are decoded into labels
 * when they are read. If a record has too few fields, a message box is shown and false is
 * returned; a field whose conversion fails keeps its raw text with Constants.errorParserMessage
 * appended.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// Keeps the header fields as strings and converts them on each property read. A bad number
    /// therefore surfaces when a property is read, not when the header is parsed.
    /// </summary>
    public class ServiceDatabaseMetaParser
    {
        /// <summary>
        /// These values are positions in the header after empty pieces have been dropped.
        /// END_MARKER only counts the entries and is never read as a field.
        /// </summary>
        public enum item
        {
            OLDEST_TAG, NEWEST_TAG, ERASE_TAG, SIZE_OF_RECORD,
            CURRENT_TEST_NUMBER, END_MARKER
        }

        /// <summary>
        /// RECORD_TAG is position 0, and END_MARKER (1) sizes the outgoing field array. An entry
        /// added before END_MARKER would become another comma-joined field.
        /// </summary>
        public  enum outgoingItem : uint
        {
            RECORD_TAG, END_MARKER
        }
        
        private string _oldestTag;
        private string _newestTag;
        private string _eraseTag;
        private string _sizeOfRecord;
        private string _currentTestNumber;
        /// <summary>
        /// This field is set only by SDBMPPrepareStreamOut, so it stays 0 until that method first
        /// succeeds.
        /// </summary>
        public int length;
        /// <summary>
        /// The buffer starts as 500 zero bytes. A successful SDBMPPrepareStreamOut replaces it with
        /// a new array of exactly the request's size.
        /// </summary>
        private byte[] streamOut = new byte[500];

        #region Input parameters
        /// <summary>
        /// Before any parse the string is null, and Convert.ToUInt32 returns 0 for null.
        /// Non-numeric text throws here, because the parse step does not validate numbers.
        /// </summary>
        public uint OldestTag
        {
            get
            {
                return Convert.ToUInt32(_oldestTag);
            }
        }

        public uint NewestTag
        {
            get
            {
                return Convert.ToUInt32(_newestTag);
            }
        }

        public uint EraseTag
        {
            get
            {
                return Convert.ToUInt32(_eraseTag);
            }
        }

        /// <summary>
        /// The record size is converted to Int16, so header values above 32767 throw an overflow on
        /// read.
        /// </summary>
        public short SizeOfRecord
        {
            get
            {
                return Convert.ToInt16(_sizeOfRecord);
            }
        }

        public ushort CurrentTestNumber
        {
            get
            {
                return Convert.ToUInt16(_currentTestNumber);
            }
        }
        #endregion
        #region outgoing parameters
        public int Length
        {
            get
            {
                return length;
            }
        }

        public byte[] BufferOut
        {
            get
            {
                return streamOut;
            }
        }
        #endregion

        /// <summary>
        /// Decodes the bytes as UTF-8, splits them on commas and keeps the first five pieces as
        /// text. Any extra pieces are ignored.
        /// </summary>
        public bool SDBMPparseStreamIn(byte[] processArray)
        {
            String stringStream = null;

            try
            {
                stringStream = Encoding.UTF8.GetString(processArray);

                // RemoveEmptyEntries drops empty pieces, so later fields shift left. For example,
                // "5,,9,0,64,3" yields 5, 9, 0, 64 and 3 as the five fields.
                String[] fields = stringStream.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // With fewer than five pieces, indexing throws at the first missing position.
                // Fields assigned before that point keep their new values, and the catch shows a
                // message and returns false. A null array also lands in the catch.
                _oldestTag = fields[(int)item.OLDEST_TAG];
                _newestTag = fields[(int)item.NEWEST_TAG];
                _eraseTag = fields[(int)item.ERASE_TAG];
                _sizeOfRecord = fields[(int)item.SIZE_OF_RECORD];
                _currentTestNumber = fields[(int)item.CURRENT_TEST_NUMBER];
            }
            catch
            {
                MessageBox.Show("Error parsing service database meta data\n", "Error!",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks a test number as deleted when it is at or below the erase tag. With EraseTag 100,
        /// "100" becomes "100(D)" and "101" is returned unchanged.
        /// </summary>
        public string markupIfDeleted(string tag)
        {
            // Non-numeric text throws from here to the caller. EraseTag is re-converted from the
            // stored header text on every call.
            uint tagValue = Convert.ToUInt32(tag);
            if (!(tagValue > EraseTag))
            {
                return tag + "(D)";
            }
            else
            {
                return tag;
            }
        }

        /// <summary>
        /// Builds the request sent for one record: the decimal tag in ASCII followed by a zero
        /// byte. It returns false only if building the request throws.
        /// </summary>
        public bool SDBMPPrepareStreamOut(uint recordTag)
        {
            string[] arrayTostringOut = new string[(int)outgoingItem.END_MARKER];
            string stringOut;
            int i;

            StringBuilder sbCommandArray = new StringBuilder();

            try
            {
                arrayTostringOut[(int)outgoingItem.RECORD_TAG] = recordTag.ToString();

                // The loop appends a comma after every field except the last. With END_MARKER at 1
                // it runs zero times, i stays 0, and only the tag is written.
                for (i = 0; i < (int)outgoingItem.END_MARKER - 1; i++)
                {
                    sbCommandArray.Append(arrayTostringOut[i]).Append(",");
                }
                sbCommandArray.Append(arrayTostringOut[i]);

                stringOut = sbCommandArray.ToString();
                // The field now points to a new array. Callers that took BufferOut earlier still
                // hold the old buffer.
                streamOut = Encoding.ASCII.GetBytes(stringOut);

                // Resize adds one byte for the terminator. For tag 42 the bytes are '4', '2' and
                // 0, and length becomes 3.
                Array.Resize<byte>(ref streamOut, (streamOut.Length) + (sizeof(byte)));
                length = streamOut.Length;
                streamOut[length - 1] = 0;
            }
            catch
            {
                return false;
            }

            return true;
        }

    }

    /// <summary>
    /// Stores one service database record as strings taken from fixed comma positions. Some fields
    /// are scaled when parsed, and flag bits and codes are turned into labels by the getters. Every
    /// getter reflects the most recent call to SDBCPparseStreamIn.
    /// </summary>
    public class ServiceDatabaseContentParser
    {
        /// <summary>
        /// These values are positions in the split record, where empty pieces are kept. FREE_TXT_3
        /// at 43 is the last field read, so a record needs at least 44 fields; END_MARKER is never
        /// read as a field.
        /// </summary>
        public enum item
        {
            SERIAL_NUMBER,
            LIFE_TIME_TEST_NUMBER,
            ALCOHOL_RESULT,
            DATE,
            TIME,
            TYPE,
            RESPONSE_TIME,
            TIME_TO_PEAK,
            PEAK_OUTPUT,
            AREA,
            FC_OFFSET_USED,
            FC_OFFSET_ON_READY,
            SAMPLE_DURATION,
            SAMPLE_VOLUME,
            TEMPERATURE,
            SOFTWARE_VERSION_MAJOR,
            SOFTWARE_VERSION_MID,
            SOFTWARE_VERSION_MINOR,
            CELL_NUMBER_PREFIX,
            CELL_NUMBER,
            BATTERY_VOLTAGE,
            FLAGS,
            TEST_NUMBER_RESETTABLE,
            GENDER,
            REASON_CODE,
            LATITUDE,
            LONGITUDE,
            NUMBER_OF_ATTEMPS,
            BAROMETRIC_SENSOR,
            PEAK_OUTPUT_HIGH_GAIN,
            AREA_HIGH_GAIN,
            FC_OFFSET_USED_HIGH_GAIN,
            FC_OFFSET_ON_READY_HIGH_GAIN,
            FC_CHANNEL_USED,
            PEAK_FLOW_RATE,
            ERROR,
            CF_NUMBER,
            CF16BIT_CRC,
            UNITS,
            BANDS,
            HEATER_EMPERATURE,
            FREE_TXT_1,
            FREE_TXT_2,
            FREE_TXT_3,
            END_MARKER
        }

        /// <summary>
        /// Each constant is one bit of the 16-bit flags field, and each bool getter below tests
        /// exactly one of them.
        /// </summary>
        const uint BLOWING_TOO_HARD = 1U;
        const uint OVERRANGE = 2U;
        const uint SUCKBACK = 4U;
        const uint INSUFFICIENT_SAMPLE = 8U;
        const uint FLAG_GPS_STATUS_A = 0x0010U;
        const uint FLAG_GPS_STATUS_B = 0x0020U;
        const uint INCOMPLETE_SAMPLE = 0x0040U;
        const uint CORRECTION_TYPE = 0x0080U;
        const uint FLAG_GPS_FIX_FOUND_ONCE = 0x0100U;
        const uint MANUAL_SAMPLE = 0x0200U;
        const uint SERVICE_DATABASE_FLAG_EXTRA_DIGIT_ON_RESULT = 0x0400U;
        const uint SERVICE_DATABASE_FLAG_FAILURE_TO_PROVIDE = 0x0800U;
        const uint GPS_FIX = 0x1000U;
        const uint TEMPERATURE_UNITS = 0x2000U;
        const uint AIR_BLANK_TEST = 0x4000U;
        const uint CORRECTION_TYPE_NONE = 0x8000U;


        private string _serialNumber;
        private string _lifeTimeTestNumber;
        private string _alcoholResult;
        private string _date;
        private string _time;
        private string _type;
        private string _responseTime;
        private string _timeToPeak;
        private string _peakOutput;
        private string _area;
        private string _fcOffsetUsed;
        private string _fcOffsetOnReady;
        private string _sampleDuration;
        private string _sampleVolume;
        private string _temperature;
        private string _softwareVersionMajor;
        private string _softwareVersionMid;
        private string _softwareVersionMinor;
        private string _cellNumberPrefix;
        private string _cellNumber;
        private string _batteryVoltage;
        private string _flags;
        /// <summary>
        /// This holds the numeric copy of _flags, set by SDBCPparseStreamIn. It stays 0 before the
        /// first parse and after a flags field that will not convert.
        /// </summary>
        private uint _flagsByte;
        private string _testNumberResttable;
        private string _gender;
        private string _reasonCode;
        private string _latitude;
        private string _longitude;
        private string _numberOfAttempts;
        private string _barometricSensor;
        private string _peakOutputHighGain;
        private string _areaHighGain;
        private string _fcOffsetUsedHighGain;
        private string _fcOffsetOnReadyHighGain;
        private string _fcChannelUsed;
        private string _peakFlowRate;
        private string _error;
        private string _cfNumber;
        private string _cf16BitCRC;
        private string _units;
        private string _bands;
        private string _heaterTemperature;
        private string _free_txt_1;
        private string _free_txt_2;
        private string _free_txt_3;

        public int length;
        /// <summary>
        /// The shared meta parser supplies the erase tag. Its header has to be current before
        /// records are parsed, or deletion marks follow an older erase tag.
        /// </summary>
        private ServiceDatabaseMetaParser theSDBMetaParser;
        private byte[] streamOut = new byte[500];

        /// <summary>
        /// No null check is made here. A null parser makes the next SDBCPparseStreamIn fail inside
        /// its first try, which shows the message and returns false.
        /// </summary>
        public ServiceDatabaseContentParser(ServiceDatabaseMetaParser SDBMparser)
        {
            theSDBMetaParser = SDBMparser;
        }

        #region Input parameters
        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
        }

        public string LifeTimeTestNumber
        {
            get
            {
                return _lifeTimeTestNumber;
            }
        }



        public string AlcoholResult
        {
            get
            {
                return _alcoholResult;
            }
        }

        public string Date
        {
            get
            {
                return _date;
            }
        }

        public string Time
        {
            get
            {
                return _time;
            }
        }

        /// <summary>
        /// Maps the one-letter test type to a label. Any other letter, an empty string or null
        /// gives "No type".
        /// </summary>
        public string Type
        {
            get
            {
                if (_type == "A")
                {
                    return "Mouthpiece";
                }
                else if (_type == "C")
                {
                    return "Calibration check";
                }
                else if (_type == "W")
                {
                    return "Passive-A";
                }
                else if (_type == "X")
                {
                    return "Calibration";
                }
                else if (_type == "Y")
                {
                    return "Passive-B";
                }
                else if (_type == "Z")
                {
                    return "Cup";
                }
                else
                {
                    return "No type";
                }

            }
        }

        /// <summary>
        /// Returns true for exactly the six letters that Type maps to a label, and false wherever
        /// Type would give "No type".
        /// </summary>
        public bool AppendDryWetLabel
        {
            get
            {
                if (_type == "A")
                {
                    return true;
                }
                else if (_type == "Z")
                {
                    return true;
                }
                else if (_type == "C")
                {
                    return true;
                }
                else if (_type == "X")
                {
                    return true;
                }
                else if (_type == "W")
                {
                    return true;
                }
                else if (_type == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
        }

        public string ResponseTime
        {
            get
            {
                return _responseTime;
            }
        }

        public string PeakOutput
        {
            get
            {
                return _peakOutput;
            }
        }

        public string TimeToPeak
        {
            get
            {
                return _timeToPeak;
            }
        }

        public string Area
        {
            get
            {
                return _area;
            }
        }

        public string FcOffsetUsed
        {
            get
            {
                return _fcOffsetUsed;
            }
        }

        public string FcOffsetOnReady
        {
            get
            {
                return _fcOffsetOnReady;
            }
        }

        public string SampleDuration
        {
            get
            {
                return _sampleDuration;
            }
        }

        public string SampleVolume
        {
            get
            {
                return _sampleVolume;
            }
        }

        public string Temperature
        {
            get
            {
                return _temperature;
            }
        }

        public string SoftwareVersionMajor
        {
            get
            {
                return _softwareVersionMajor;
            }
        }

        public string SoftwareVersionMid
        {
            get
            {
                return _softwareVersionMid;
            }
        }

        public string SoftwareVersionMinor
        {
            get
            {
                return _softwareVersionMinor;
            }
        }

        public string CellNumberPrefix
        {
            get
            {
                return _cellNumberPrefix;
            }
        }

        public string CellNumber
        {
            get
            {
                return _cellNumber;
            }
        }

        public string BatteryVoltage
        {
            get
            {
                return _batteryVoltage;
            }
        }

        /// <summary>
        /// This tests the same GPS_FIX bit as GpsLiveFix, so the two always agree.
        /// </summary>
        public bool GoodFix
        {
            get
            {
                if ((_flagsByte & GPS_FIX) == GPS_FIX)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public string BlowingTooHard
        {
            get
            {
                if ((_flagsByte & BLOWING_TOO_HARD) == BLOWING_TOO_HARD)
                {
                    return "Yes";
                }
                else
                {
                    return "No";
                }
            }
        }

        /// <summary>
        /// Prints _flagsByte as 16 binary digits, highest bit first, and does not read the raw
        /// _flags text. For example, 0x1005 gives "0001000000000101".
        /// </summary>
        public string Flags
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = (1 << 15); i != 0; i >>= 1)
                {
                    sb.Append((_flagsByte & i) != 0 ? '1' : '0');
                }
                return sb.ToString();
            }
        }

        public bool InsufficientSample
        {
            get
            {
                if ((_flagsByte & INSUFFICIENT_SAMPLE) == INSUFFICIENT_SAMPLE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool SuckBack
        {
            get
            {
                if ((_flagsByte & SUCKBACK) == SUCKBACK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool Overrange
        {
            get
            {
                if ((_flagsByte & OVERRANGE) == OVERRANGE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool IncompleteSample
        {
            get
            {
                if ((_flagsByte & INCOMPLETE_SAMPLE) == INCOMPLETE_SAMPLE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool GpsStatusA
        {
            get
            {
                if ((_flagsByte & FLAG_GPS_STATUS_A) == FLAG_GPS_STATUS_A)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool GpsStatusB
        {
            get
            {
                if ((_flagsByte & FLAG_GPS_STATUS_B) == FLAG_GPS_STATUS_B)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool CorrectionType
        {
            get
            {
                if ((_flagsByte & CORRECTION_TYPE) == CORRECTION_TYPE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool GPSFixOnce
        {
            get
            {
                if ((_flagsByte & FLAG_GPS_FIX_FOUND_ONCE) == FLAG_GPS_FIX_FOUND_ONCE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool ExtraDigit
        {
            get
            {
                if ((_flagsByte & SERVICE_DATABASE_FLAG_EXTRA_DIGIT_ON_RESULT) == SERVICE_DATABASE_FLAG_EXTRA_DIGIT_ON_RESULT)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool GpsLiveFix
        {
            get
            {
                if ((_flagsByte & GPS_FIX) == GPS_FIX)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool ManualSample
        {
            get
            {
                if ((_flagsByte & MANUAL_SAMPLE) == MANUAL_SAMPLE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool AreTemperatureUnitsInFahrenheit
        {
            get
            {
                // If CELSIUS flag is set we must return false
                // setting means no conversion should take place
                if ((_flagsByte & TEMPERATURE_UNITS) == TEMPERATURE_UNITS)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

        }

        public bool AirBlankTest
        {
            get
            {

                if ((_flagsByte & AIR_BLANK_TEST) == AIR_BLANK_TEST)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }

        }

        /// <summary>
        /// This reads the SERVICE_DATABASE_FLAG_FAILURE_TO_PROVIDE bit (0x0800).
        /// </summary>
        public bool FTP
        {
            get
            {
                if ((_flagsByte & SERVICE_DATABASE_FLAG_FAILURE_TO_PROVIDE) == SERVICE_DATABASE_FLAG_FAILURE_TO_PROVIDE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public string TestNumberResttable
        {
            get
            {
                return _testNumberResttable;
            }
        }

        /// <summary>
        /// Codes 1 to 3 get labels. Anything else, including null, shows the dash placeholder.
        /// </summary>
        public string Gender
        {
            get
            {
                switch (_gender)
                {
                    case "1":
                        return "Male";
                    case "2":
                        return "Female";
                    case "3":
                        return "unknown";
                    default:
                        return "-------";
                }
            }
        }

        /// <summary>
        /// Only codes 4, 17, 18 and 19 get labels. Every other value shows dashes.
        /// </summary>
        public string ReasonCode
        {
            get
            {
                switch (_reasonCode)
                {
                    case "4":
                        return "Crash";
                    case "17":
                        return "Intercept";
                    case "18":
                        return "Bus RBT";
                    case "19":
                        return "Car RBT";
                    default:
                        return "---------";
                }
            }
        }

        public string Latitude
        {
            get
            {
                return _latitude;
            }
        }

        public string Longitude
        {
            get
            {
                return _longitude;
            }
        }

        /// <summary>
        /// Combines the two status bits into a value from 0 to 3, where status A adds 1 and status
        /// B adds 2. With both bits set the code is 3.
        /// </summary>
        public ushort GPSFixCode
        {
            get
            {
                ushort code = 0;
                if (GpsStatusA)
                {
                    code++;
                }
                if (GpsStatusB)
                {
                    code += 2;
                }
                return code;
            }
        }

        /// <summary>
        /// The live-fix bit wins first. Otherwise the last three digits of the major version choose
        /// between two readings of the status code. For example, major "1120" with flags 0x0110
        /// gives 120, which takes the newer path; fix-once is set and the code is 1, so the result
        /// is "Last fix &lt;= 2 mins".
        /// </summary>
        public string GPSFix
        {
            get
            {
                // Int32.Parse throws on null or non-numeric version text, and nothing here catches
                // it.
                int testV = Int32.Parse(SoftwareVersionMajor);
                // Keeps the last three digits: 2113 becomes 113, which is below 114 and so takes
                // the older path.
                testV = testV % 1000;

                string zeroData = "0.000000";
                string statusResult = "";

                if (GpsLiveFix)
                {
                    statusResult = "Live fix";
                }
                else
                {
                    if (testV < 114)
                    {
                        switch (GPSFixCode)
                        {
                            case 0:
                                // With code 0, the older path uses the coordinates instead. Only
                                // when both are exactly the text "0.000000" does it report "No
                                // fix"; a value such as "0.0" counts as a past fix.
                                if ((string.Compare(zeroData, Latitude) == 0) && (string.Compare(zeroData, Longitude) == 0))
                                {
                                    statusResult = "No fix";
                                }
                                else
                                {
                                    statusResult = "Last fix > 2 mins";
                                }
                                break;
                            case 1:
                                statusResult = "Last fix <= 2 mins";
                                break;
                            case 2:
                                statusResult = "Last fix <= 1 min";
                                break;
                            case 3:
                                statusResult = "Live fix";
                                break;
                        }
                    }
                    else
                    {
                        // On the newer path the fix-once bit decides between "No fix" and a past
                        // fix, and the coordinates are not consulted. Here code 0 means a fix
                        // older than 2 minutes.
                        if (GPSFixOnce)
                        {
                            switch (GPSFixCode)
                            {
                                case 0:
                                    statusResult = "Last fix > 2 mins";
                                    break;
                                case 1:
                                    statusResult = "Last fix <= 2 mins";
                                    break;
                                case 2:
                                    statusResult = "Last fix <= 1 min";
                                    break;
                                case 3:
                                    statusResult = "Live fix";
                                    break;
                            }
                        }
                        else
                        {
                            statusResult = "No fix";
                        }
                    }
                }

                return statusResult;
            }
        }

        public string NumberOfAttempts
        {
            get
            {
                return _numberOfAttempts;
            }
        }

        public string BarometricSensor
        {
            get
            {
                return _barometricSensor;
            }
        }

        public string PeakOutputHighGain
        {
            get
            {
                return _peakOutputHighGain;
            }
        }

        public string AreaHighGain
        {
            get
            {
                return _areaHighGain;
            }
        }

        public string FcOffsetUsedHighGain
        {
            get
            {
                return _fcOffsetUsedHighGain;
            }
        }

        public string FcOffsetOnReadyHighGain
        {
            get
            {
                return _fcOffsetOnReadyHighGain;
            }
        }

        /// <summary>
        /// The getter writes the label back into the field. Because "High Gain" is accepted as
        /// input, repeated reads keep returning the same label. Any value other than "1", including
        /// "0" and null, becomes "Low Gain".
        /// </summary>
        public string FcChannelUsed
        {
            get
            {
                if (_fcChannelUsed == "1" || _fcChannelUsed == "High Gain")
                {
                    _fcChannelUsed = "High Gain";
                }
                else
                {
                    _fcChannelUsed = "Low Gain";
                }

                return _fcChannelUsed;
            }
        }

        public string PeakFlowRate
        {
            get
            {
                return _peakFlowRate;
            }
        }
        public string Error
        {
            get
            {
                return _error;
            }
        }

        public string CfNumber
        {
            get
            {
                return _cfNumber;
            }
        }

        public string Free_txt_1
        {
            get
            {
                return _free_txt_1;
            }
        }
        public string Free_txt_2
        {
            get
            {
                return _free_txt_2;
            }
        }
        public string Free_txt_3
        {
            get
            {
                return _free_txt_3;
            }
        }

        /// <summary>
        /// Pads the value to five digits and stores the result, so "42" becomes "00042", and a
        /// second read converts "00042" back to the same text. Null gives "00000". Non-numeric text
        /// or a value above 65535 throws, and nothing here catches it.
        /// </summary>
        public string Cf16BitCRC
        {
            get
            {
                _cf16BitCRC = string.Format("{0:D5}", Convert.ToUInt16(_cf16BitCRC));
                return _cf16BitCRC;
            }
        }

        /// <summary>
        /// Codes 0 to 8 are replaced by their unit text and written back. Later reads match no case
        /// and return that text unchanged. Unknown codes are returned as they are.
        /// </summary>
        public string Units
        {
            get
            {
                switch (_units)
                {
                    case "0":
                        _units = "ug/100mL";
                        break;
                    case "1":
                        _units = "mg/L";
                        break;
                    case "2":
                        _units = "ug/L";
                        break;
                    case "3":
                        _units = "mg/100mL";
                        break;
                    case "4":
                        _units = "%BAC";
                        break;
                    case "5":
                        _units = "g/210L";
                        break;
                    case "6":
                        _units = "promille w/w";
                        break;
                    case "7":
                        _units = "promille w/v";
                        break;
                    case "8":
                        _units = "g/L";
                        break;
                }

                return _units;
            }
        }

        /// <summary>
        /// A value of "9" is replaced by "--" and stored. Every other value passes through
        /// unchanged.
        /// </summary>
        public string Bands
        {
            get
            {
                if (_bands == "9")
                {
                    _bands = "--";
                }
                return _bands;
            }
        }

        public string HeaterTemperature
        {
            get
            {
                return _heaterTemperature;
            }
        }

        #endregion

        /// <summary>
        /// Reorders the slash-separated date by bits 6 and 7 of the attempts field, the
        /// instrument's date format (Constants.dateFormat*): 2 means the input is yy/mm/dd, 1 means
        /// mm/dd/yy and anything else means dd/mm/yy. The output is always dd/mm/yy.
        /// </summary>
        private string convert_to_dd_mm_yy(UInt16 number, string date_in)
        {

            string string_yy = "";
            string string_mm = "";
            string string_dd = "";


            // Keeps only bits 6 and 7 as the format code. For example, 0x85 masks to 0x80, which
            // shifts down to 2.
            number &= (0xc0);
            number >>= 6;

            string[] split1 = { "/" };
            // A date with fewer than three pieces throws when indexed. The call in
            // SDBCPparseStreamIn has no try around it, so the exception reaches that method's
            // caller.
            string[] splitResult = date_in.Split(split1, StringSplitOptions.RemoveEmptyEntries);

            if (number == Constants.dateFormatYearMonthDay)
            {
                string_yy = splitResult[0];
                string_mm = splitResult[1];
                string_dd = splitResult[2];
            }
            else if (number == Constants.dateFormatMonthDayYear)
            {
                string_mm = splitResult[0];
                string_dd = splitResult[1];
                string_yy = splitResult[2];

            }
            else
            {
                string_dd = splitResult[0];
                string_mm = splitResult[1];
                string_yy = splitResult[2];
            }

            // For example, with format 2 the input "24/03/15" is read as yy/mm/dd and returned as
            // "15/03/24".
            return (string_dd + "/" + string_mm + "/" + string_yy);
        }



        /// <summary>
        /// Parses a record in fixed stages: first copy the fields, then convert the numbers one at
        /// a time, then handle the date and attempts. It returns false only when the record has too
        /// few fields. Conversion failures in later stages still return true.
        /// </summary>
        public bool SDBCPparseStreamIn(string record, Constants.ChangeDateForTx changeDateFormat)
        {

            // The added comma does not change the result, because it only adds an empty piece
            // after the last field read.
            record += ",";

            try
            {
                // StringSplitOptions.None keeps empty pieces, so an empty field holds its position
                // instead of shifting later fields the way the header split does.
                String[] fields = record.Split(new Char[] { ',' }, StringSplitOptions.None);

                _serialNumber = fields[(int)item.SERIAL_NUMBER];
                _lifeTimeTestNumber = fields[(int)item.LIFE_TIME_TEST_NUMBER];
                // The deletion mark is applied as soon as the field is read. Non-numeric text
                // throws here and is caught below like a short record.
                _lifeTimeTestNumber = theSDBMetaParser.markupIfDeleted(_lifeTimeTestNumber);

                _alcoholResult = fields[(int)item.ALCOHOL_RESULT];
                _time = fields[(int)item.TIME];
                _date = fields[(int)item.DATE];
                _type = fields[(int)item.TYPE];
                _responseTime = fields[(int)item.RESPONSE_TIME];
                _timeToPeak = fields[(int)item.TIME_TO_PEAK];
                _peakOutput = fields[(int)item.PEAK_OUTPUT];
                _area = fields[(int)item.AREA];
                _fcOffsetUsed = fields[(int)item.FC_OFFSET_USED];
                _fcOffsetOnReady = fields[(int)item.FC_OFFSET_ON_READY];
                _sampleDuration = fields[(int)item.SAMPLE_DURATION];
                _sampleVolume = fields[(int)item.SAMPLE_VOLUME];
                _temperature = fields[(int)item.TEMPERATURE];
                _softwareVersionMajor = fields[(int)item.SOFTWARE_VERSION_MAJOR];
                _softwareVersionMid = fields[(int)item.SOFTWARE_VERSION_MID];
                _softwareVersionMinor = fields[(int)item.SOFTWARE_VERSION_MINOR];
                _cellNumberPrefix = fields[(int)item.CELL_NUMBER_PREFIX];
                _cellNumber = fields[(int)item.CELL_NUMBER];
                _batteryVoltage = fields[(int)item.BATTERY_VOLTAGE];
                _flags = fields[(int)item.FLAGS];
                _testNumberResttable = fields[(int)item.TEST_NUMBER_RESETTABLE];
                _gender = fields[(int)item.GENDER];
                _reasonCode = fields[(int)item.REASON_CODE];
                _latitude = fields[(int)item.LATITUDE];
                _longitude = fields[(int)item.LONGITUDE];
                _numberOfAttempts = fields[(int)item.NUMBER_OF_ATTEMPS];
                _barometricSensor = fields[(int)item.BAROMETRIC_SENSOR];
                _peakOutputHighGain = fields[(int)item.PEAK_OUTPUT_HIGH_GAIN];
                _areaHighGain = fields[(int)item.AREA_HIGH_GAIN];
                _fcOffsetUsedHighGain = fields[(int)item.FC_OFFSET_USED_HIGH_GAIN];
                _fcOffsetOnReadyHighGain = fields[(int)item.FC_OFFSET_ON_READY_HIGH_GAIN];
                _fcChannelUsed = fields[(int)item.FC_CHANNEL_USED];
                _peakFlowRate = fields[(int)item.PEAK_FLOW_RATE];
                _error = fields[(int)item.ERROR];
                _cfNumber = fields[(int)item.CF_NUMBER];
                _cf16BitCRC = fields[(int)item.CF16BIT_CRC];
                _units = fields[(int)item.UNITS];
                _bands = fields[(int)item.BANDS];
                _heaterTemperature = fields[(int)item.HEATER_EMPERATURE];
                _free_txt_1 = fields[(int)item.FREE_TXT_1];
                _free_txt_2 = fields[(int)item.FREE_TXT_2];
                _free_txt_3 = fields[(int)item.FREE_TXT_3];

            }
            catch
            {
                // The catch leaves any fields assigned before the failure in place, together with
                // values from the previous record.
                MessageBox.Show("Error parsing service database meta data\n", "Error!",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);
                return false;
            }

            try
            {
                // On failure _flagsByte is cleared, so the flag getters show no bits rather than
                // those of the last record.
                _flagsByte = Convert.ToUInt16(_flags);
            }
            catch
            {
                _flagsByte = 0;
                // The error text goes into the raw _flags string only. The Flags getter shows the
                // cleared _flagsByte, not this text.
                _flags += Constants.errorParserMessage;
            }

            try
            {
                // The raw value is in hundredths, so "250" becomes "2.5".
                _responseTime = Convert.ToString(Convert.ToDouble(_responseTime) / 100);
            }
            catch
            {
                _responseTime += Constants.errorParserMessage;
            }

            try
            {
                // Rounds to a whole number, so "23.6" becomes "24".
                _temperature = string.Format("{0:0}", Convert.ToDouble(_temperature));
            }
            catch
            {
                _temperature += Constants.errorParserMessage;
            }

            try
            {
                // The raw value is in tenths, so "35" becomes "3.5".
                _sampleDuration = Convert.ToString(Convert.ToDouble(_sampleDuration) / 10);
            }
            catch
            {
                _sampleDuration += Constants.errorParserMessage;
            }

            try
            {
                // The raw value is in hundredths, so "120" becomes "1.2".
                _sampleVolume = Convert.ToString(Convert.ToDouble(_sampleVolume) / 100);
            }
            catch
            {
                _sampleVolume += Constants.errorParserMessage;
            }

            try
            {
                // The raw value is in hundredths, so "75" becomes "0.75".
                _timeToPeak = Convert.ToString(Convert.ToDouble(_timeToPeak) / 100);
            }
            catch
            {
                _timeToPeak += Constants.errorParserMessage;
            }

            // A raw value of 1810 gives 1810 × 580 / 1810 = 580, which divided by 100 is shown as
            // "5.80".
            try
            {
                // Convert to volts and format
                _batteryVoltage = string.Format("{0:0.00}", (Convert.ToDouble(_batteryVoltage) * 580 / 1810) / 100);
            }
            catch
            {
                _batteryVoltage += Constants.errorParserMessage;
            }

            try
            {
                // Serial numbers up to 999999 are zero-padded to six digits, so 1234 becomes
                // "001234". Larger values switch to hexadecimal, so 1048576 becomes "100000".
                if (Convert.ToInt32(_serialNumber) > 999999)
                    _serialNumber = string.Format("{0:X}", Convert.ToInt32(_serialNumber));
                else
                    _serialNumber = string.Format("{0:D6}", Convert.ToInt32(_serialNumber));
            }
            catch
            {
                _serialNumber += Constants.errorParserMessage;
            }

            bool successTry;
            UInt16 numberOfAttemptsUint;

            // If the attempts field is not a 16-bit unsigned number, both it and the date keep
            // their raw text, and no date reordering happens.
            successTry = ushort.TryParse(_numberOfAttempts, out numberOfAttemptsUint);

            if (successTry)
            {
                // The date conversion has to run before the mask below, because the mask clears
                // bits 6 and 7, which carry the date format.
                if(changeDateFormat == Constants.ChangeDateForTx.CHANGE_TO_DD_MM_YY)
                {
                    _date = convert_to_dd_mm_yy(numberOfAttemptsUint, _date);
                }

                // Keeps the low six bits as the attempt count (0 to 63). For example, 133 (0x85)
                // gives 5.
                numberOfAttemptsUint &= 0x3f;

                _numberOfAttempts = Convert.ToString(numberOfAttemptsUint);
            }

            // Reaching this point means all 44 fields were present, even if some conversions above
            // added Constants.errorParserMessage.
            return true;
        }
    }
}
