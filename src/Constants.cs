/*
 * Collects shared constants: date-format codes, the default database column layout, licence option
 * bitmasks with their product labels, and licence validity and grace labels. The column layout is
 * two parallel 50-slot arrays. The title in slot k of defaultDatabaseFieldTitles belongs to the
 * databaseFields member whose numeric value is stored in slot k of defaultDatabaseFieldIndexes.
 * Because those stored numbers are enum positions, databaseFields and the index table must always
 * be changed together.
 */
using System;

namespace Support_900
{
    public class Constants
    {

        //some default and error values

        public const UInt16 dateFormatDayMonthYear = 0;
        public const UInt16 dateFormatMonthDayYear = 1;
        public const UInt16 dateFormatYearMonthDay = 2;

        //date change formats
        public enum ChangeDateForTx
        {
            NO_CHANGE_TO_DATE = 0,
            CHANGE_TO_DD_MM_YY
        }


        public const string errorParserMessage = " err";

        //Database static field titles and indexes
        public const int maxDatabaseTitles = 50;
        /// <summary>
        /// The first 41 title slots hold names and the remaining 9, up to maxDatabaseTitles (50),
        /// are empty strings. This matches the 41 real entries and nine -1 entries in
        /// defaultDatabaseFieldIndexes.
        /// </summary>
        public const int defaultDatabaseTitleCount = 41;

        /// <summary>
        /// Slot k pairs with defaultDatabaseFieldIndexes[k]. For example, slot 2, "Test Number",
        /// pairs with 22, the value of F_SDB_TEST_NUMBER, and slot 11, "Heater", pairs with 40,
        /// F_SDB_NECK_TEMPERATURE. Reordering titles without the same reorder of the index table
        /// attaches titles to the wrong fields.
        /// </summary>
        public static readonly string[] defaultDatabaseFieldTitles = new string[] {
            "Serial Number","Tag Number","Test Number","Type","Result","Units","Time","Date",
            "Response Time (s)","Peak Time (s)","Temperature","Heater","Channel Used",
            "Peak Output Lg (adc)","Area Lg (adc)","Ready Offset Lg (adc)", 
            "Test Offset Lg (adc)","Peak Output Hg (adc)","Area Hg (adc)",
            "Ready Offset Hg (adc)","Test Offset Hg (adc)","Sample Volume (L)",
            "Sample Time (S)","Peak Flow (L/Min)",
            "Software Version","Cell Number","Battery Voltage","High Flow","Exception",
            "Deparment Name","Gender","Reason Code","Latitude","Longitude","GPS Fix","Attempts",
            "Barometric Sensors","Error","CFNumber","Hash","Bands",
            "","","","","","","","",""
        }; 


        /// <summary>
        /// Members take implicit values 0 through 89 in declaration order, and
        /// defaultDatabaseFieldIndexes stores those numbers. Inserting, removing or moving a member
        /// therefore shifts every later value and breaks the table. The F_SDB_ group runs 0–50,
        /// F_CD_ 51–69, F_FLAGS_ 70–85 and F_SPECIAL_ 86–89.
        /// </summary>
        public enum databaseFields
        {

            F_SDB_SERIAL_NUMBER,
            F_SDB_TAG_NUMBER,
            F_SDB_RESULT,
            F_SDB_DATE,
            F_SDB_TIME,
            F_SDB_TEST_TYPE,
            F_SDB_RESPONSE_TIME, 
            F_SDB_PEAK_TIME_LOWGAIN,
            F_SDB_PEAK_OUTPUT_LOWGAIN, 
            F_SDB_AREA_LOWGAIN,
            F_SDB_OFFSET_USED_LOWGAIN,
            F_SDB_OFFSET_ON_READY_LOWGAIN, 
            F_SDB_SAMPLE_DURATION, 
            F_SDB_SAMPLE_VOLUME, 
            F_SDB_TEMPERATURE,
            F_SDB_SOFTWARE_MAJOR, 
            F_SDB_SOFTWARE_MID, 
           
            F_SDB_SOFTWARE_MINOR,
            F_SDB_CELL_PREFIX,
            F_SDB_CELL_NUMBER,
            F_SDB_BATTERY_VOLTAGE,
            F_SDB_FLAG,
            F_SDB_TEST_NUMBER,
            F_SDB_GENDER,
            F_SDB_REASON,
            F_SDB_LATITUDE,
            F_SDB_LONGITUDE,
            F_SDB_SAMPLE_BLOWS,
            F_SDB_BAROMETRIC_PRESSURE,
            F_SDB_PEAK_OUTPUT_HIGHGAIN,
            F_SDB_AREA_HIGHGAIN,
            F_SDB_OFFSET_USED_HIGHGAIN,
            F_SDB_OFFSET_ON_READY_HIGHGAIN,
            F_SDB_CHANNEL_USED,
            F_SDB_PEAK_FLOW_RATE,
            F_SDB_ERROR_EVENT,
            F_SDB_CONFIG_NAME,
            F_SDB_CONFIG_FILE_CRC16,
            F_SDB_UNITS,

            F_SDB_BAND,

            F_SDB_NECK_TEMPERATURE,
            F_SDB_FUTURE1,
            F_SDB_FUTURE2,
            F_SDB_FUTURE3,
            F_SDB_FUTURE4,
            F_SDB_FUTURE5,
            F_SDB_FUTURE6,
            F_SDB_FUTURE7,
            F_SDB_FUTURE8,
            F_SDB_FUTURE9,
            F_SDB_FUTURE10,

            F_CD_DEPARTMENT_NAME1,
            F_CD_DEPARTMENT_NAME2,
            F_CD_DEPARTMENT_NAME3,
            F_CD_LAST_CALTIME,
            F_CD_LAST_CALDATE,
            F_CD_LAST_CHECKTIME,
            F_CD_LAST_CHECKDATE,
            F_CD_NEXT_CHECKTIME,
            F_CD_NEXT_CHECKDATE,
            F_CD_FUTURE1,
            F_CD_FUTURE2,

            F_CD_FUTURE3,
            F_CD_FUTURE4,
            F_CD_FUTURE5,
            F_CD_FUTURE6,
            F_CD_FUTURE7,
            F_CD_FUTURE8,
            F_CD_FUTURE9,
            F_CD_FUTURE10,

            F_FLAGS_BLOW_TOO_HARD,
            F_FLAGS_OVERRANGE,
            F_FLAGS_SUCKBACK,
            F_FLAGS_INSUFFICIENT_SAMPLE,
            F_FLAGS_GPS_STATUS_A,
            F_FLAGS_GPS_STATUS_B,
            F_FLAGS_INCOMPLETE_SAMPLE,
            F_FLAGS_CORRECTION_TYPE,
            F_FLAGS_GPS_FIX_FOUND_ONCE,
            F_FLAGS_MANUAL_SAMPLE,
            F_FLAGS_EXTRA_DIGIT,
            F_FLAGS_FTP,
            F_FLAGS_GPS_FIX,
            F_FLAGS_TEMPERATURE,
            F_FLAGS_AIR_BLANK_TEST,
            F_FLAGS_CORRECTION_TYPE_NONE,

            
            F_SPECIAL_SOFTWARE_VERSION,
            F_SPECIAL_DEPARTMENT_NAME,
            F_SPECIAL_EXCEPTION,
            F_SPECIAL_GPS_FIX
        }


        /// <summary>
        /// Each entry is the int value of a databaseFields member for the title in the same slot,
        /// and -1 marks the nine slots with no field. Some titles map outside the F_SDB_ range,
        /// such as "Software Version" to 86 (F_SPECIAL_SOFTWARE_VERSION) and "High Flow" to 70
        /// (F_FLAGS_BLOW_TOO_HARD).
        /// </summary>
        public static readonly Int32[] defaultDatabaseFieldIndexes = new int[] { 0, 1, 22, 5, 2, 38, 4, 3,
            6, 7, 14, 40, 33, 8, 9, 11, 10, 29, 30, 32, 31, 13, 12, 34, 86, 19, 20, 70, 88, 87, 23, 24, 25, 26, 89, 27, 28, 35, 36, 37, 39, -1, -1, -1, -1, -1, -1, -1, -1, -1 }; 

        /// <summary>
        /// Equals 10,485,760 bytes.
        /// </summary>
        public const int MAXIMUM_LOG_FILESIZE_IN_BYTES = (10 * 1024 * 1024); // 10Mb

        public const bool ENABLE_BACKDOOR_APPLICATION_SWITCH = false;
        /// <summary>
        /// These switches are compile-time constants, so branches on them are fixed at build time
        /// and changing one needs a rebuild of the code that reads it.
        /// </summary>
        public const bool LOGGING_ENABLED = true;
        public const bool LICENCE_REQUIRED = true;
        public const bool INCLUDE_FTP_DEFAULT_SETTINGS = true; // FTP default settings can be suppressed with this flag.
       
        public const Int32 APPLICATION_KEY = 1215707462;
        public const bool ALLOW_DEVELOPMENT_WINDOW = false;

        /// <summary>
        /// The option values are distinct powers of two, so they combine as a bitmask; a level
        /// includes an option when (level &amp; OPT_x) != 0.
        /// </summary>
        public const int OPT_SIMPLE = 1;
        public const int OPT_BANDS = 2;
        public const int OPT_ADVANCED = 4;
        public const int OPT_ENGINEERING = 8;
        public const int OPT_TIME = 16;
        public const int OPT_FEATURES = 32;

        public const int OPT_FUNCTIONALITY_LIMITED = 0;
        /// <summary>
        /// FULL is 32|1|2|16 = 51, and ENGINEERING adds OPT_ADVANCED (4) to give 55. LIMITED is 0,
        /// so no option bit is set for it.
        /// </summary>
        public const int OPT_FUNCTIONALITY_FULL = OPT_FEATURES | OPT_SIMPLE | OPT_BANDS | OPT_TIME;
        public const int OPT_FUNCTIONALITY_ENGINEERING = OPT_FEATURES | OPT_SIMPLE | OPT_BANDS | OPT_TIME | OPT_ADVANCED; 

        public const string PRODUCT_LIMITED = "Support-900 Limited";
        public const string PRODUCT_FULL = "Support-900 Full";
        public const string PRODUCT_ENGINEERING = "Support-900 Engineering";

        /// <summary>
        /// The validity and grace labels use identical texts, so a label string alone does not tell
        /// which list it came from.
        /// </summary>
        public const string VALIDITY_1WEEK = "1 Week";
        public const string VALIDITY_1MONTH = "1 Month";
        public const string VALIDITY_3MONTH = "3 Months";
        public const string VALIDITY_6MONTH = "6 Months";
        public const string VALIDITY_1YEAR = "1 Year";
        public const string VALIDITY_3YEAR = "3 Years";
        public const string VALIDITY_5YEAR = "5 Years";
        public const string VALIDITY_ETERNAL = "Eternal";

        public const string GRACE_1WEEK = "1 Week";
        public const string GRACE_1MONTH = "1 Month";
        public const string GRACE_3MONTH = "3 Months";
        public const string GRACE_6MONTH = "6 Months";
        public const string GRACE_1YEAR = "1 Year";
        public const string GRACE_3YEAR = "3 Years";
        public const string GRACE_5YEAR = "5 Years";
        public const string GRACE_ETERNAL = "Eternal";
    }
}
