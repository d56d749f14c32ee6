using System;
using System.Text;
using System.Windows.Forms;

namespace Support_900
{
    /// <summary>
    /// The instrument's extended configuration block B. It sits between the band parser and
    /// Config_Block_A in the parser chain, so a Config_Block_A also holds the custom block, the
    /// curves and the bands. Like every class of the chain it has its own parseStreamIn and
    /// PrepareStreamOut for its own block: comma separated text, booleans as 1 and 0, sent with a
    /// trailing zero byte.
    /// </summary>
    public class Config_Block_B : BandParser
    {
        /// <summary>
        /// Each member's number is the zero-based position of its field in the device's text.
        /// END_MARKER is the field count and must stay last.
        /// </summary>
        public enum item
        {
            HEATER_ENABLED,
            HEATER_USE_BELOW,
            HEATER_TARGET,
            HEATER_FORCED_READY,
            USE_STATUS_LEDS,
            DERATING_FACTOR,
            HOLD_TIME_BEFORE_FIX,
            NUMBER_OF_PRINTS,
            GPS_ON,
            BLUETOOTH_ON,
            BAROMETRIC_COMPENSATION_CAL,
            BAROMETRIC_COMPENSATION_CHK,
            DATE_FORMAT,
            STANDARD_X_10K,
            LANGUAGE,
            SERVICE_SET_BY_CALIBRATION,
            ON_POSITIVE_FOLLOW_ON_MOUTHPIECE_TEST,
            OPERATOR_PIN,
            DISPLAY_CENTIGRADE,
            MINIMUM_CELL_PERIOD_FACTOR,
            MINIMUM_CELL_PERIOD_CONSTANT,
            PRINT_FUEL_CELL_NUMBER,
            UPDATE_RTC_FROM_GPS_ON,
            RTC_MAX_DRIFT_FROM_GPS,
            ENABLE_START_IN_TEST,
            ENABLE_CUP_TEST,
            ENABLE_PASSIVE_TEST,
            PASSIVE_TEST_A_OR_B,
            PASSIVE_NUMBER_OF_SAMPLES,
            PASSIVE_FAIL_LEVEL,
            GEOFENCE_LATITUDE,
            GEOFENCE_LONGITUDE,
            INGRESS_ADJUSTMENT,
            END_MARKER
        }

        /// <summary>
        /// Byte count of the last buffer built, including the trailing zero terminator.
        /// </summary>
        public new int length;
        private byte[] streamOut = new byte[500];

        public Config_Block_B()
        {
        }

        #region Accessors
        public bool HeaterEnabled { get; set; }
        public string HeaterUseBelow { get; set; }
        public string HeaterTarget { get; set; }
        public string HeaterForcedReady { get; set; }
        public bool UseStatusLEDS { get; set; }
        public string DeratingFactor { get; set; }
        public string HoldTimeBeforeFix { get; set; }
        public string NumberOfPrints { get; set; }
        public bool GpsOn { get; set; }
        public bool BluetoothOn { get; set; }
        public bool BarometricCompensationCAL { get; set; }
        public bool BarometricCompensationCHK { get; set; }
        /// <summary>
        /// 0 day/month/year, 1 month/day/year, 2 year/month/day (Constants.dateFormat*)
        /// </summary>
        public UInt16 DateFormat { get; set; }
        public string Standard_x_10K { get; set; }
        public string Language { get; set; }
        public bool ServiceSetByCalibration { get; set; }
        public bool OnPositiveFollowOnMouthpieceTest { get; set; }
        public string OperatorPIN { get; set; }
        public bool DisplayCentigrade { get; set; }
        public string MinimumCellPeriodFactor { get; set; }
        public string MinimumCellPeriodConstant { get; set; }
        public bool PrintFuelCellNumber { get; set; }
        public bool UpdateRtcFromGpsOn { get; set; }
        public string RtcMaxDriftFromGps { get; set; }
        public bool EnableStartInTest { get; set; }
        public bool EnableCupTest { get; set; }
        public bool EnablePassiveTest { get; set; }
        /// <summary>
        /// true selects passive test B
        /// </summary>
        public bool PassiveTest_A_or_B { get; set; }
        public string PassiveNumberOfSamples { get; set; }
        public string PassiveFailLevel { get; set; }
        public string GeoFence_Latitude { get; set; }
        public string GeoFence_Longitude { get; set; }
        public bool Ingress_Adjustment { get; set; }

        public new int Length
        {
            get { return length; }
        }

        public new byte[] BufferOut
        {
            get { return streamOut; }
        }
        #endregion

        /// <summary>
        /// Fills every field from the device's text, in enum order. Empty fields keep their place.
        /// It returns false and shows a warning if a field is missing or a number does not parse.
        /// </summary>
        public new bool parseStreamIn(byte[] processArray)
        {
            try
            {
                string processStr = Encoding.UTF8.GetString(processArray).Split('\0')[0];
                string[] value = processStr.Split(',');

                HeaterEnabled = value[(int)item.HEATER_ENABLED] == "1";
                HeaterUseBelow = value[(int)item.HEATER_USE_BELOW];
                HeaterTarget = value[(int)item.HEATER_TARGET];
                HeaterForcedReady = value[(int)item.HEATER_FORCED_READY];
                UseStatusLEDS = value[(int)item.USE_STATUS_LEDS] == "1";
                DeratingFactor = value[(int)item.DERATING_FACTOR];
                HoldTimeBeforeFix = value[(int)item.HOLD_TIME_BEFORE_FIX];
                NumberOfPrints = value[(int)item.NUMBER_OF_PRINTS];
                GpsOn = value[(int)item.GPS_ON] == "1";
                BluetoothOn = value[(int)item.BLUETOOTH_ON] == "1";
                BarometricCompensationCAL = value[(int)item.BAROMETRIC_COMPENSATION_CAL] == "1";
                BarometricCompensationCHK = value[(int)item.BAROMETRIC_COMPENSATION_CHK] == "1";
                DateFormat = Convert.ToUInt16(value[(int)item.DATE_FORMAT]);
                Standard_x_10K = value[(int)item.STANDARD_X_10K];
                Language = value[(int)item.LANGUAGE];
                ServiceSetByCalibration = value[(int)item.SERVICE_SET_BY_CALIBRATION] == "1";
                OnPositiveFollowOnMouthpieceTest = value[(int)item.ON_POSITIVE_FOLLOW_ON_MOUTHPIECE_TEST] == "1";
                OperatorPIN = value[(int)item.OPERATOR_PIN];
                DisplayCentigrade = value[(int)item.DISPLAY_CENTIGRADE] == "1";
                MinimumCellPeriodFactor = value[(int)item.MINIMUM_CELL_PERIOD_FACTOR];
                MinimumCellPeriodConstant = value[(int)item.MINIMUM_CELL_PERIOD_CONSTANT];
                PrintFuelCellNumber = value[(int)item.PRINT_FUEL_CELL_NUMBER] == "1";
                UpdateRtcFromGpsOn = value[(int)item.UPDATE_RTC_FROM_GPS_ON] == "1";
                RtcMaxDriftFromGps = value[(int)item.RTC_MAX_DRIFT_FROM_GPS];
                EnableStartInTest = value[(int)item.ENABLE_START_IN_TEST] == "1";
                EnableCupTest = value[(int)item.ENABLE_CUP_TEST] == "1";
                EnablePassiveTest = value[(int)item.ENABLE_PASSIVE_TEST] == "1";
                PassiveTest_A_or_B = value[(int)item.PASSIVE_TEST_A_OR_B] == "1";
                PassiveNumberOfSamples = value[(int)item.PASSIVE_NUMBER_OF_SAMPLES];
                PassiveFailLevel = value[(int)item.PASSIVE_FAIL_LEVEL];
                GeoFence_Latitude = value[(int)item.GEOFENCE_LATITUDE];
                GeoFence_Longitude = value[(int)item.GEOFENCE_LONGITUDE];
                Ingress_Adjustment = value[(int)item.INGRESS_ADJUSTMENT] == "1";
            }
            catch
            {
                MessageBox.Show("This is probably caused by the incomming stream not supporting all parameters to be parsed\n", "Error! Config B", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the block's text in enum order, with commas only between fields, and stores it
        /// with a trailing zero byte. It returns false if it cannot be built.
        /// </summary>
        public new bool PrepareStreamOut()
        {
            try
            {
                string[] configParam = new string[(int)item.END_MARKER];

                configParam[(int)item.HEATER_ENABLED] = Flag(HeaterEnabled);
                configParam[(int)item.HEATER_USE_BELOW] = HeaterUseBelow;
                configParam[(int)item.HEATER_TARGET] = HeaterTarget;
                configParam[(int)item.HEATER_FORCED_READY] = HeaterForcedReady;
                configParam[(int)item.USE_STATUS_LEDS] = Flag(UseStatusLEDS);
                configParam[(int)item.DERATING_FACTOR] = DeratingFactor;
                configParam[(int)item.HOLD_TIME_BEFORE_FIX] = HoldTimeBeforeFix;
                configParam[(int)item.NUMBER_OF_PRINTS] = NumberOfPrints;
                configParam[(int)item.GPS_ON] = Flag(GpsOn);
                configParam[(int)item.BLUETOOTH_ON] = Flag(BluetoothOn);
                configParam[(int)item.BAROMETRIC_COMPENSATION_CAL] = Flag(BarometricCompensationCAL);
                configParam[(int)item.BAROMETRIC_COMPENSATION_CHK] = Flag(BarometricCompensationCHK);
                configParam[(int)item.DATE_FORMAT] = DateFormat.ToString();
                configParam[(int)item.STANDARD_X_10K] = Standard_x_10K;
                configParam[(int)item.LANGUAGE] = Language;
                configParam[(int)item.SERVICE_SET_BY_CALIBRATION] = Flag(ServiceSetByCalibration);
                configParam[(int)item.ON_POSITIVE_FOLLOW_ON_MOUTHPIECE_TEST] = Flag(OnPositiveFollowOnMouthpieceTest);
                configParam[(int)item.OPERATOR_PIN] = OperatorPIN;
                configParam[(int)item.DISPLAY_CENTIGRADE] = Flag(DisplayCentigrade);
                configParam[(int)item.MINIMUM_CELL_PERIOD_FACTOR] = MinimumCellPeriodFactor;
                configParam[(int)item.MINIMUM_CELL_PERIOD_CONSTANT] = MinimumCellPeriodConstant;
                configParam[(int)item.PRINT_FUEL_CELL_NUMBER] = Flag(PrintFuelCellNumber);
                configParam[(int)item.UPDATE_RTC_FROM_GPS_ON] = Flag(UpdateRtcFromGpsOn);
                configParam[(int)item.RTC_MAX_DRIFT_FROM_GPS] = RtcMaxDriftFromGps;
                configParam[(int)item.ENABLE_START_IN_TEST] = Flag(EnableStartInTest);
                configParam[(int)item.ENABLE_CUP_TEST] = Flag(EnableCupTest);
                configParam[(int)item.ENABLE_PASSIVE_TEST] = Flag(EnablePassiveTest);
                configParam[(int)item.PASSIVE_TEST_A_OR_B] = Flag(PassiveTest_A_or_B);
                configParam[(int)item.PASSIVE_NUMBER_OF_SAMPLES] = PassiveNumberOfSamples;
                configParam[(int)item.PASSIVE_FAIL_LEVEL] = PassiveFailLevel;
                configParam[(int)item.GEOFENCE_LATITUDE] = GeoFence_Latitude;
                configParam[(int)item.GEOFENCE_LONGITUDE] = GeoFence_Longitude;
                configParam[(int)item.INGRESS_ADJUSTMENT] = Flag(Ingress_Adjustment);

                streamOut = Encoding.UTF8.GetBytes(string.Join(",", configParam));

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

        private static string Flag(bool value)
        {
            return value ? "1" : "0";
        }
    }
}
