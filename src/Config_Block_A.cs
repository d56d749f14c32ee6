/*
 * Holds one device configuration record as strings and converts it to and from a comma-separated
 * byte stream. parseStreamIn decodes incoming bytes, splits them and fills each field from the
 * position given by the item enum, turning some scaled integers into decimal text.
 * PrepareStreamOut does the reverse: it scales those fields back to integers, joins all fields in
 * enum order and stores a NUL-terminated ASCII buffer in streamOut, with length set to its byte
 * count. The item order is the one layout both directions share. The Mask conversion reads _units,
 * so the units code must already be in place when either direction runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// Every field is kept as text in its display form, so callers can bind it to editable
    /// controls. Numeric scaling happens only when the stream is parsed or built.
    /// </summary>
    public class Config_Block_A : Config_Block_B
    {
        /// <summary>
        /// Bit 0 of _enablePin. It is read and written only through EnableSupervisorPin, and the
        /// other bits are left alone.
        /// </summary>
        private const uint CFG_A_PINCODE_FLAG_SUPERVISOR_ON = 0x00000001;
        /// <summary>
        /// Bit 1 of _enablePin. It is read and written only through EnableOperatorPin.
        /// </summary>
        private const uint CFG_A_PINCODE_FLAG_OPERATOR_ON = 0x00000002;

        /// <summary>
        /// Wire scale for fields carried as tenths: both minimum discard volumes and the short
        /// factor. For example, "12.5" goes out as "125", and "125" comes back as "12.5".
        /// </summary>
        public const ushort SCALE_BY_10 = 10;
        /// <summary>
        /// Wire scale for the cup factor, which is carried as hundredths. For example, "1.25" goes
        /// out as "125".
        /// </summary>
        public const ushort SCALE_BY_100 = 100;
        /// <summary>
        /// The numeric value of each member is that field's index in the comma-separated stream,
        /// for both parsing and building. Inserting, removing or reordering a member moves every
        /// later field on the wire.
        /// </summary>
        public enum item
        {
            UNITS = 0,
            RATIO,
            MASK,
            MINIMUM_FLOW_RATE,
            MINIMUM_DISCARD_VOLUME,
            FLOW_DROP,
            MANUAL_SAMPLE,
            LOW_FLOW,
            FACTORY_ON,
            WET_A,
            WET_B,
            WET_C,
            DRY_A,
            DRY_B,
            DRY_C,
            CALIBRATION_MODE_TC,
            CHECK_MODE_TC,
            ALL_MODES_OFF_TC,
            FUEL_CELL_LIVE_ON,
            ENABLE_PIN,
            CELL_CLEAR_LEVEL, //Solinoid push time
            SUCKBACK_LEVEL,
            SERVICE_PERIOD,
            UNUSED_TIME_ZONE_INDEX, //was .Net time zone index (dotNetTimeZoneIndex), now unused
            AUTO_REPEAT,
            AUTO_REPEAT_PAUSE,
            SHORT_FACTOR,
            FLAGS_A,
            VT_FACTOR,
            STABILITY_MS,
            APD_TIME,
            WET_TEMP_COMP_LIMIT,
            DRY_TEMP_COMP_LIMIT,
            STABILITY_MS_LOW_TEMPERATURE,
            STABILITY_SWITCH_TEMPERATURE,
            PERCENTAGE_AREA_BELOW,
            CLEAR_CELLLEVELHG_CALIBRATION,
            AREA_TEMPERATURE_LEVEL,
            ZT_MINIMUM_FLOW_RATE,
            ZT_MINIMUM_DISCARD_VOLUME,
            ZT_FLOW_DROP,
            ZT_MANUAL_SAMPLE,
            ZT_LOW_FLOW,
            OPERATING_TEMPERATURE_LOW,
            OPERATING_TEMPERATURE_HIGH,
            FUNCTIONING_TEMPERATURE_LOW,
            FUNCTIONING_TEMPERATURE_HIGH,
            TEXT_COLOR,
            SUPERVISOR_PIN,
            CUP_FACTOR,
            /// <summary>
            /// END_MARKER is not a field. Its value, 50, is the field count and the size of the
            /// array that PrepareStreamOut fills.
            /// </summary>
            END_MARKER
        }
        /// <summary>
        /// The other string fields also start as null. While _units is null, neither units-based
        /// conversion matches a case, so Mask converts to "0".
        /// </summary>
        public Config_Block_A()
        {
            _units = null;
            _ratio = null;
        }
        #region read accessor
        /// <summary>
        /// Setting Units does not rescale Mask. Mask keeps its decimal text and is scaled with
        /// whatever _units holds when PrepareStreamOut runs, so changing units after a parse
        /// changes the integer that is sent.
        /// </summary>
        public string Units
        {
            get { return _units; }
            set { _units = value; }
        }
        public string Ratio
        {
            get { return _ratio; }
            set { _ratio = value; }
        }
        /// <summary>
        /// Decimal text. On the wire it is an integer scaled according to the current units code,
        /// as described at convertFloatStrToIntegerStrBasedOnUnits.
        /// </summary>
        public string Mask
        {
            get { return _mask; }
            set { _mask = value; }
        }
        public string MinimumflowRate
        {
            get { return _minimumFlowRate; }
            set { _minimumFlowRate = value; }
        }
        public string LowFlow
        {
            get { return _lowFlow; }
            set { _lowFlow = value; }
        }
        /// <summary>
        /// Decimal text that travels on the wire as tenths (SCALE_BY_10).
        /// </summary>
        public string MinimumDiscardVolume
        {
            get { return _minimumDiscardVolume; }
            set { _minimumDiscardVolume = value; }
        }
        public string FlowDrop
        {
            get { return _flowDrop; }
            set { _flowDrop = value; }
        }
        public string ManualSample
        {
            get { return _manualSample; }
            set { _manualSample = value; }
        }
        public string FactoryOn
        {
            get { return _factoryOn; }
            set { _factoryOn = value; }
        }
        public string WetA
        {
            get { return _wetA; }
            set { _wetA = value; }
        }
        public string WetB
        {
            get { return _wetB; }
            set { _wetB = value; }
        }
        public string WetC
        {
            get { return _wetC; }
            set { _wetC = value; }
        }
        public string DryA
        {
            get { return _dryA; }
            set { _dryA = value; }
        }
        public string DryB
        {
            get { return _dryB; }
            set { _dryB = value; }
        }
        public string DryC
        {
            get { return _dryC; }
            set { _dryC = value; }
        }
        public string CalibrationModeTC
        {
            get { return _calibrationModeTC; }
            set { _calibrationModeTC = value; }
        }
        public string CheckModeTC
        {
            get { return _checkModeTC; }
            set { _checkModeTC = value; }
        }
        public string AllModesOffTC
        {
            get { return _allModesOffTC; }
            set { _allModesOffTC = value; }
        }
        public string FuelCellLiveOn
        {
            get { return _fuelCellLiveOn; }
            set { _fuelCellLiveOn = value; }
        }
        /// <summary>
        /// Tests and changes bit 0 only. For example, when _enablePin is 3, setting this to false
        /// leaves 2, so this getter returns false while EnableOperatorPin still returns true.
        /// </summary>
        public bool EnableSupervisorPin
        {
            get
            {
                if ((_enablePin & CFG_A_PINCODE_FLAG_SUPERVISOR_ON) == CFG_A_PINCODE_FLAG_SUPERVISOR_ON)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    _enablePin |= CFG_A_PINCODE_FLAG_SUPERVISOR_ON;
                }
                else
                {
                    _enablePin &= ~(CFG_A_PINCODE_FLAG_SUPERVISOR_ON);
                }
            }
        }
        /// <summary>
        /// Same pattern as EnableSupervisorPin, but on bit 1. Setting true on 0 gives 2; setting
        /// false on 3 gives 1.
        /// </summary>
        public bool EnableOperatorPin
        {
            get
            {
                if ((_enablePin & CFG_A_PINCODE_FLAG_OPERATOR_ON) == CFG_A_PINCODE_FLAG_OPERATOR_ON)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    _enablePin |= CFG_A_PINCODE_FLAG_OPERATOR_ON;
                }
                else
                {
                    _enablePin &= ~(CFG_A_PINCODE_FLAG_OPERATOR_ON);
                }
            }
        }
        /// <summary>
        /// This value is stored in the CELL_CLEAR_LEVEL slot of the stream.
        /// </summary>
        public string SolinoidPushTime
        {
            get { return _solinoidPushTime; }
            set { _solinoidPushTime = value; }
        }
        public string SuckBackLevel
        {
            get { return _suckBackLevel; }
            set { _suckBackLevel = value; }
        }
        public string ServicePeriod
        {
            get { return _servicePeriod; }
            set { _servicePeriod = value; }
        }
        /// <summary>
        /// Read and written in the UNUSED_TIME_ZONE_INDEX slot and passed through without
        /// conversion.
        /// </summary>
        public string UnusedTimeZoneIndex
        {
            get { return _unusedWasDotNetTimeZoneIndex; }
            set { _unusedWasDotNetTimeZoneIndex = value; }
        }
        public string AutoRepeat
        {
            get { return _autoRepeat; }
            set { _autoRepeat = value; }
        }
        public string AutoRepeatPause
        {
            get { return _autoRepeatPause; }
            set { _autoRepeatPause = value; }
        }
        /// <summary>
        /// Decimal text that travels on the wire as tenths (SCALE_BY_10).
        /// </summary>
        public string shortFactor
        {
            get { return _shortFactor; }
            set { _shortFactor = value; }
        }
        public string flags_A
        {
            get { return _flags_A; }
            set { _flags_A = value; }
        }
        public string vtFactor
        {
            get { return _vtFactor; }
            set { _vtFactor = value; }
        }
        public string StabilityMs
        {
            get { return _stabilityMs; }
            set { _stabilityMs = value; }
        }
        public string APDTime
        {
            get { return _APDTime; }
            set { _APDTime = value; }
        }
        public string WetTempCompLimit
        {
            get { return _wetTempCompLimit; }
            set { _wetTempCompLimit = value; }
        }
        public string DryTempCompLimit
        {
            get { return _dryTempCompLimit; }
            set { _dryTempCompLimit = value; }
        }
        public string StabilityMslowTemperature
        {
            get { return _stabilityMslowTemperature; }
            set { _stabilityMslowTemperature = value; }
        }
        public string StabilitySwitchTemperature
        {
            get { return _stabilitySwitchTemperature; }
            set { _stabilitySwitchTemperature = value; }
        }
        public string PercentageAreaBelow
        {
            get { return _percentageArea; }
            set { _percentageArea = value; }
        }
        public string clearCellLevelHG_calibration
        {
            get { return _clearCellLevelHG_calibration; }
            set { _clearCellLevelHG_calibration = value; }
        }
        /// <summary>
        /// This value is stored in the AREA_TEMPERATURE_LEVEL slot of the stream.
        /// </summary>
        public string clearCellLevelHG
        {
            get { return _clearCellLevelHG; }
            set { _clearCellLevelHG = value; }
        }
        public string ZTMinimumflowRate
        {
            get { return _ztMinimumFlowRate; }
            set { _ztMinimumFlowRate = value; }
        }
        public string ZTMinimumDiscardVolume
        {
            get { return _ztMinimumDiscardVolume; }
            set { _ztMinimumDiscardVolume = value; }
        }
        public string ZTFlowDrop
        {
            get { return _ztFlowDrop; }
            set { _ztFlowDrop = value; }
        }
        public string ZTManualSample
        {
            get { return _ztManualSample; }
            set { _ztManualSample = value; }
        }
        public string ZTLowFlow
        {
            get { return _ztLowFlow; }
            set { _ztLowFlow = value; }
        }
        public string OpeartingTemperatureLow
        {
            get { return _opeartingTemperatureLow; }
            set { _opeartingTemperatureLow = value; }
        }
        public string OpeartingTemperatureHigh
        {
            get { return _opeartingTemperatureHigh; }
            set { _opeartingTemperatureHigh = value; }
        }
        public string FunctioningTemperatureLow
        {
            get { return _functioningTemperatureLow; }
            set { _functioningTemperatureLow = value; }
        }
        public string FunctioningTemperatureHigh
        {
            get { return _functioningTemperatureHigh; }
            set { _functioningTemperatureHigh = value; }
        }
        public string TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }
        public string SupervisorPIN
        {
            get { return _supervisorPin; }
            set
            {
                // Only an empty string is replaced by the built-in default; null is stored as
                // given. parseStreamIn writes _supervisorPin directly, so an incoming value does
                // not pass through this substitution.
                if (value == "")
                {
                    value = "1234"; //default supervisor pincode
                }
                _supervisorPin = value;
            }
        }
        /// <summary>
        /// Decimal text that travels on the wire as hundredths (SCALE_BY_100).
        /// </summary>
        public string CupFactor
        {
            get { return _cupFactor; }
            set { _cupFactor = value; }
        }
        /// <summary>
        /// Memo, AppVersion and TimeZoneStandardIdentifier are not part of the stream. Neither
        /// parseStreamIn nor PrepareStreamOut reads or writes them.
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public string AppVersion
        {
            get { return _appversion; }
            set { _appversion = value; }
        }
        public string TimeZoneStandardIdentifier
        {
            get { return _timeZoneStandardIdentifier; }
            set { _timeZoneStandardIdentifier = value; }
        }

        /// <summary>
        /// The byte count of the last buffer built by PrepareStreamOut or getConfigParameter,
        /// including its trailing 0 byte. The backing field is declared outside this class.
        /// </summary>
        public int Length
        {
            get { return length; }
        }
        /// <summary>
        /// Returns the array reference itself. Each successful build replaces streamOut with a new
        /// array, so a reference taken earlier keeps the old bytes.
        /// </summary>
        public byte[] BufferOut
        {
            get { return streamOut; }
        }
        #endregion

        #region privateVariables
        /* Units Configuration */
        private string _units;
        private string _ratio;
        private string _mask;
        private string _minimumFlowRate;
        private string _lowFlow;
        private string _minimumDiscardVolume;
        private string _flowDrop;

        /* Factory Configuration */
        private string _manualSample;
        private string _factoryOn;
        private string _wetA;
        private string _wetB;
        private string _wetC;
        private string _dryA;
        private string _dryB;
        private string _dryC;
        private string _calibrationModeTC;
        private string _checkModeTC;
        private string _allModesOffTC;
        private string _fuelCellLiveOn;

        /* Miscellaneous Configuration */
        private string _enablePinStr;
        /// <summary>
        /// The pin-enable flags in numeric form. _enablePinStr holds the text form taken from or
        /// written to the stream.
        /// </summary>
        private uint _enablePin;
        private string _solinoidPushTime;
        private string _suckBackLevel;
        private string _servicePeriod;
        private string _unusedWasDotNetTimeZoneIndex;
        private string _autoRepeat;
        private string _autoRepeatPause;
        private string _shortFactor;
        private string _flags_A;
        private string _vtFactor;
        private string _stabilityMs;
        private string _APDTime;
        private string _wetTempCompLimit;
        private string _dryTempCompLimit;
        private string _stabilityMslowTemperature;
        private string _stabilitySwitchTemperature;
        private string _memo;
        private string _percentageArea;
        private string _clearCellLevelHG_calibration;
        private string _clearCellLevelHG;

        /* ZT Configuration */
        private string _ztMinimumFlowRate;
        private string _ztLowFlow;
        private string _ztMinimumDiscardVolume;
        private string _ztFlowDrop;
        private string _ztManualSample;

        /* Operating Configuration */
        private string _opeartingTemperatureLow;
        private string _opeartingTemperatureHigh;
        private string _functioningTemperatureLow;
        private string _functioningTemperatureHigh;

        /* Overall */
        private string _appversion;

        private string _textColor;
        private string _supervisorPin;
        private string _cupFactor;
        private string _timeZoneStandardIdentifier;

        /// <summary>
        /// Starts as 500 zero bytes. It is replaced by a fresh, exactly sized array whenever
        /// PrepareStreamOut succeeds or getConfigParameter runs.
        /// </summary>
        private byte[] streamOut = new byte[500];

        #endregion

        #region privateMethods

        /// <summary>
        /// Parses with the current culture, multiplies by Scale and casts to uint, which drops any
        /// fraction. For example, "12.57" with scale 10 gives 125.7 and returns "125". Non-numeric
        /// text throws.
        /// </summary>
        private string convertFloatStrToIntegerStr(string value, ushort Scale)
        {
            uint valueInt = 0;
            float valueFloat = Convert.ToSingle(value);

            float valueFloatScaled = valueFloat * Scale;

            valueInt = (uint)valueFloatScaled;

            return Convert.ToString(valueInt);
        }
        /// <summary>
        /// Inverse of convertFloatStrToIntegerStr. For example, "125" with scale 10 gives "12.5",
        /// and "120" gives "12". The output uses the current culture's number format, so it parses
        /// back on the same machine.
        /// </summary>
        private string convertIntegerStrToFloatStr(string value, ushort Scale)
        {
            float valueResult = 0;
            float valueSent = Convert.ToSingle(value);

            valueResult = valueSent / Scale;

            return Convert.ToString(valueResult);
        }
        /// <summary>
        /// Picks the scale from the units code: "0", "2" and "3" are unscaled; "1", "6", "7" and
        /// "8" use ×100; "4" and "5" use ×1000. For example, units "1" with "2.5" gives "250". Any
        /// other code, including null, leaves 0 and returns "0". Cases "4" to "8" cast through
        /// ushort, so the scaled value has to fit in 0..65535; for units "4" that means at most
        /// 65.535.
        /// </summary>
        private string convertFloatStrToIntegerStrBasedOnUnits(string value)
        {
            uint valueInt = 0;
            float valueFloat = Convert.ToSingle(value);

            switch (_units)
            {
                case "0": valueInt = (uint)valueFloat; break;
                case "1":
                    float valueFloatScaled = valueFloat * 100;
                    valueInt = (uint)valueFloatScaled;
                    break;
                case "2": valueInt = (uint)valueFloat; break;
                case "3": valueInt = (uint)valueFloat; break;
                case "4":
                    valueFloatScaled = valueFloat * 1000;
                    valueInt = (ushort)valueFloatScaled;
                    break;
                case "5":
                    valueFloatScaled = valueFloat * 1000;
                    valueInt = (ushort)valueFloatScaled;
                    break;
                case "6":
                    valueFloatScaled = valueFloat * 100;
                    valueInt = (ushort)valueFloatScaled;
                    break;
                case "7":
                    valueFloatScaled = valueFloat * 100;
                    valueInt = (ushort)valueFloatScaled;
                    break;
                case "8":
                    valueFloatScaled = valueFloat * 100;
                    valueInt = (ushort)valueFloatScaled;
                    break;
            }
            return Convert.ToString(valueInt);
        }
        /// <summary>
        /// Inverse of the method above, dividing by the same factor. For example, units "4" with
        /// "1234" gives "1.234". An unknown or null units code returns "0" whatever the input is.
        /// </summary>
        private string convertIntegerStrToFloatStrBasedOnUnits(string value)
        {
            float valueResult = 0;
            float valueSent = Convert.ToSingle(value);

            switch (_units)
            {
                case "0": valueResult = valueSent; break;
                case "1": valueResult = valueSent / 100; break;
                case "2": valueResult = valueSent; break;
                case "3": valueResult = valueSent; break;
                case "4": valueResult = valueSent / 1000; break;
                case "5": valueResult = valueSent / 1000; break;
                case "6": valueResult = valueSent / 100; break;
                case "7": valueResult = valueSent / 100; break;
                case "8": valueResult = valueSent / 100; break;
            }
            return Convert.ToString(valueResult);
        }



        #endregion

        #region PublicMethods

        /// <summary>
        /// Fills every field from one received buffer. Returns true only when all 50 positions were
        /// read and converted. Otherwise it shows a warning box and returns false.
        /// </summary>
        public bool parseStreamIn(byte[] processArray)
        {
            string serialPortString = null;

            try
            {
                // The whole array is decoded, so any trailing bytes in processArray become part of
                // the final field's text.
                serialPortString = System.Text.Encoding.UTF8.GetString(processArray);
                // RemoveEmptyEntries drops an empty field between two commas, which shifts every
                // later field one position left. For example, "5,,7" yields two entries. Entries
                // past CUP_FACTOR are ignored.
                string[] config = serialPortString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // _units must be assigned before the Mask conversion just below, because that
                // conversion reads _units.
                _units = config[(int)(item.UNITS)];
                _ratio = config[(int)(item.RATIO)];
                _mask = convertIntegerStrToFloatStrBasedOnUnits(config[(int)(item.MASK)]);
                _minimumFlowRate = config[(int)(item.MINIMUM_FLOW_RATE)];
                // The wire value is in tenths. For example, "125" becomes "12.5".
                _minimumDiscardVolume = convertIntegerStrToFloatStr(config[(int)(item.MINIMUM_DISCARD_VOLUME)], SCALE_BY_10);
                _flowDrop = config[(int)(item.FLOW_DROP)];
                _manualSample = config[(int)(item.MANUAL_SAMPLE)];
                _lowFlow = config[(int)(item.LOW_FLOW)];
                _factoryOn = config[(int)(item.FACTORY_ON)];
                _wetA = config[(int)(item.WET_A)];
                _wetB = config[(int)(item.WET_B)];
                _wetC = config[(int)(item.WET_C)];
                _dryA = config[(int)(item.DRY_A)];
                _dryB = config[(int)(item.DRY_B)];
                _dryC = config[(int)(item.DRY_C)];
                _calibrationModeTC = config[(int)(item.CALIBRATION_MODE_TC)];
                _checkModeTC = config[(int)(item.CHECK_MODE_TC)];
                _allModesOffTC = config[(int)(item.ALL_MODES_OFF_TC)];
                _fuelCellLiveOn = config[(int)(item.FUEL_CELL_LIVE_ON)];
                _enablePinStr = config[(int)(item.ENABLE_PIN)];
                // Convert.ToUInt16 accepts 0..65535. A larger number or non-numeric text throws
                // and ends in the catch below.
                _enablePin = Convert.ToUInt16(_enablePinStr);
                _solinoidPushTime = config[(int)(item.CELL_CLEAR_LEVEL)];
                _suckBackLevel = config[(int)(item.SUCKBACK_LEVEL)];
                _servicePeriod = config[(int)(item.SERVICE_PERIOD)];
                _unusedWasDotNetTimeZoneIndex = config[(int)(item.UNUSED_TIME_ZONE_INDEX)];
                _autoRepeat = config[(int)(item.AUTO_REPEAT)];
                _autoRepeatPause = config[(int)(item.AUTO_REPEAT_PAUSE)];
                _shortFactor = convertIntegerStrToFloatStr(config[(int)(item.SHORT_FACTOR)], SCALE_BY_10);
                _flags_A = config[(int)(item.FLAGS_A)];

                _vtFactor = config[(int)(item.VT_FACTOR)];
                _stabilityMs = config[(int)(item.STABILITY_MS)];
                _APDTime = config[(int)(item.APD_TIME)];
                _wetTempCompLimit = config[(int)(item.WET_TEMP_COMP_LIMIT)];
                _dryTempCompLimit = config[(int)(item.DRY_TEMP_COMP_LIMIT)];
                _stabilityMslowTemperature = config[(int)(item.STABILITY_MS_LOW_TEMPERATURE)];
                _stabilitySwitchTemperature = config[(int)(item.STABILITY_SWITCH_TEMPERATURE)];
                _percentageArea = config[(int)(item.PERCENTAGE_AREA_BELOW)];
                _clearCellLevelHG_calibration = config[(int)(item.CLEAR_CELLLEVELHG_CALIBRATION)];
                _clearCellLevelHG = config[(int)(item.AREA_TEMPERATURE_LEVEL)];

                _ztMinimumFlowRate = config[(int)(item.ZT_MINIMUM_FLOW_RATE)];
                _ztMinimumDiscardVolume = convertIntegerStrToFloatStr(config[(int)(item.ZT_MINIMUM_DISCARD_VOLUME)], SCALE_BY_10);
                _ztFlowDrop = config[(int)(item.ZT_FLOW_DROP)];
                _ztManualSample = config[(int)(item.ZT_MANUAL_SAMPLE)];
                _ztLowFlow = config[(int)(item.ZT_LOW_FLOW)];

                _opeartingTemperatureLow = config[(int)(item.OPERATING_TEMPERATURE_LOW)];
                _opeartingTemperatureHigh = config[(int)(item.OPERATING_TEMPERATURE_HIGH)];
                _functioningTemperatureLow = config[(int)(item.FUNCTIONING_TEMPERATURE_LOW)];
                _functioningTemperatureHigh = config[(int)(item.FUNCTIONING_TEMPERATURE_HIGH)];
                _textColor = config[(int)(item.TEXT_COLOR)];
                _supervisorPin = config[(int)(item.SUPERVISOR_PIN)];
                // The wire value is in hundredths. For example, "125" becomes "1.25".
                _cupFactor = convertIntegerStrToFloatStr(config[(int)(item.CUP_FACTOR)], SCALE_BY_100);
            }
            catch
            {
                // Reached on any exception, such as too few entries (index out of range) or
                // non-numeric text in a converted slot. Fields assigned before the failing one
                // keep their new values and later ones keep their old values, so the object can be
                // left partly updated.
                MessageBox.Show("This is probably caused by the incomming stream not supporting all parameters to be parsed\n", "Error! Config", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the outbound buffer from the current field values. It returns false if any
        /// conversion throws, in which case streamOut and length keep the result of the previous
        /// build.
        /// </summary>
        public bool PrepareStreamOut()
        {
            // Holds one slot per field, 50 in all, indexed by item.
            string[] configParam = new string[(int)item.END_MARKER];
            int lastIndex = 0;
            string configuration;
            StringBuilder str = new StringBuilder();

            try
            {
                configParam[(int)(item.UNITS)] = _units;
                configParam[(int)(item.RATIO)] = _ratio;
                // Uses the units code held now, not the one present when Mask was parsed.
                configParam[(int)(item.MASK)] = convertFloatStrToIntegerStrBasedOnUnits(_mask);
                configParam[(int)(item.MINIMUM_FLOW_RATE)] = _minimumFlowRate;
                configParam[(int)(item.MINIMUM_DISCARD_VOLUME)] = convertFloatStrToIntegerStr(_minimumDiscardVolume, SCALE_BY_10);
                configParam[(int)(item.FLOW_DROP)] = _flowDrop;
                configParam[(int)(item.MANUAL_SAMPLE)] = _manualSample;
                configParam[(int)(item.LOW_FLOW)] = _lowFlow;
                configParam[(int)(item.FACTORY_ON)] = _factoryOn;
                configParam[(int)(item.WET_A)] = _wetA;
                configParam[(int)(item.WET_B)] = _wetB;
                configParam[(int)(item.WET_C)] = _wetC;
                configParam[(int)(item.DRY_A)] = _dryA;
                configParam[(int)(item.DRY_B)] = _dryB;
                configParam[(int)(item.DRY_C)] = _dryC;
                configParam[(int)(item.CALIBRATION_MODE_TC)] = _calibrationModeTC;
                configParam[(int)(item.CHECK_MODE_TC)] = _checkModeTC;
                configParam[(int)(item.ALL_MODES_OFF_TC)] = _allModesOffTC;
                configParam[(int)(item.FUEL_CELL_LIVE_ON)] = _fuelCellLiveOn;
                try
                {
                    _enablePinStr = Convert.ToString(_enablePin);
                }
                catch
                {
                    // If the text conversion throws, the marker text from Constants is appended to
                    // the previous _enablePinStr, and that is what gets sent.
                    _enablePinStr += Constants.errorParserMessage;
                }
                // The value sent comes from the numeric _enablePin, so flag changes made through
                // EnableSupervisorPin and EnableOperatorPin reach the stream here.
                configParam[(int)(item.ENABLE_PIN)] = _enablePinStr;
                configParam[(int)(item.CELL_CLEAR_LEVEL)] = _solinoidPushTime;
                configParam[(int)(item.SUCKBACK_LEVEL)] = _suckBackLevel;
                configParam[(int)(item.SERVICE_PERIOD)] = _servicePeriod;
                configParam[(int)(item.UNUSED_TIME_ZONE_INDEX)] = _unusedWasDotNetTimeZoneIndex;
                configParam[(int)(item.AUTO_REPEAT)] = _autoRepeat;
                configParam[(int)(item.AUTO_REPEAT_PAUSE)] = _autoRepeatPause;
                configParam[(int)(item.SHORT_FACTOR)] = convertFloatStrToIntegerStr(_shortFactor, SCALE_BY_10);
                configParam[(int)(item.FLAGS_A)] = _flags_A;
                configParam[(int)(item.VT_FACTOR)] = _vtFactor;
                configParam[(int)(item.STABILITY_MS)] = _stabilityMs;
                configParam[(int)(item.APD_TIME)] = _APDTime;
                configParam[(int)(item.STABILITY_MS)] = _stabilityMs;
                configParam[(int)(item.WET_TEMP_COMP_LIMIT)] = _wetTempCompLimit;
                configParam[(int)(item.DRY_TEMP_COMP_LIMIT)] = _dryTempCompLimit;
                configParam[(int)(item.STABILITY_MS_LOW_TEMPERATURE)] = _stabilityMslowTemperature;
                configParam[(int)(item.STABILITY_SWITCH_TEMPERATURE)] = _stabilitySwitchTemperature;
                configParam[(int)(item.PERCENTAGE_AREA_BELOW)] = _percentageArea;
                configParam[(int)(item.CLEAR_CELLLEVELHG_CALIBRATION)] = _clearCellLevelHG_calibration;
                configParam[(int)(item.AREA_TEMPERATURE_LEVEL)] = _clearCellLevelHG;
                configParam[(int)(item.ZT_MINIMUM_FLOW_RATE)] = _ztMinimumFlowRate;
                configParam[(int)(item.ZT_MINIMUM_DISCARD_VOLUME)] = convertFloatStrToIntegerStr(_ztMinimumDiscardVolume, SCALE_BY_10);
                configParam[(int)(item.ZT_FLOW_DROP)] = _ztFlowDrop;
                configParam[(int)(item.ZT_MANUAL_SAMPLE)] = _ztManualSample;
                configParam[(int)(item.ZT_LOW_FLOW)] = _ztLowFlow;
                configParam[(int)(item.OPERATING_TEMPERATURE_LOW)] = _opeartingTemperatureLow;
                configParam[(int)(item.OPERATING_TEMPERATURE_HIGH)] = _opeartingTemperatureHigh;
                configParam[(int)(item.FUNCTIONING_TEMPERATURE_LOW)] = _functioningTemperatureLow;
                configParam[(int)(item.FUNCTIONING_TEMPERATURE_HIGH)] = _functioningTemperatureHigh;
                configParam[(int)(item.TEXT_COLOR)] = _textColor;
                configParam[(int)(item.SUPERVISOR_PIN)] = _supervisorPin;
                configParam[(int)(item.CUP_FACTOR)] = convertFloatStrToIntegerStr(_cupFactor, SCALE_BY_100);

                // lastIndex is 49. The loop writes slots 0 to 48, each followed by a comma, then
                // slot 49 without one, giving 50 fields and 49 commas. A null or empty slot adds
                // nothing and leaves an empty field, which parseStreamIn's split would then drop.
                lastIndex = (int)item.END_MARKER - 1;
                for (int i = 0; i < lastIndex; i++)
                {
                    str.Append(configParam[i]).Append(",");
                }
                str.Append(configParam[lastIndex]);

                configuration = str.ToString();
                // ASCII encoding replaces any non-ASCII character with '?', so one character
                // always maps to one byte.
                streamOut = Encoding.ASCII.GetBytes(configuration);

                // Adds one byte for a 0 terminator. For example, a 120-character string becomes
                // 121 bytes, length becomes 121 and streamOut[120] is 0.
                Array.Resize(ref streamOut, streamOut.Length + 1);
                length = streamOut.Length;
                streamOut[length - 1] = 0;
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Decodes processArray as ASCII, splits it on spaces and returns the entry at the enum
        /// index of parameter as NUL-terminated bytes. It also replaces streamOut and length with
        /// that result. For example, "a b c" with RATIO gives the bytes 'b' and 0, and length 2.
        /// There is no try block, so an index past the last entry throws to the caller.
        /// </summary>
        public byte[] getConfigParameter(item parameter, byte[] processArray)
        {
            string serialPortString = null;
            serialPortString = Encoding.ASCII.GetString(processArray);
            string[] config = serialPortString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            streamOut = Encoding.ASCII.GetBytes(config[(int)(parameter)]);
            Array.Resize(ref streamOut, streamOut.Length + 1);
            length = streamOut.Length;
            streamOut[length - 1] = 0;
            return streamOut;
        }

        public string parseConfigParameter(float value, int scale)
        {
            string result = null;
            result = "1";
            return result;
        }



        #endregion
    }
}
