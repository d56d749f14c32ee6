/*
 * Turns comma-separated replies from the instrument into one shared record and writes it as
 * indented JSON into the web outbox folder. Each parser decodes the bytes as UTF-8, splits on
 * commas and copies fields by the positions in the matching enum; a reply with too few fields
 * throws, which is caught and reported in a message box with a false result. parseCommonData only
 * fills the department, calibration and check fields, which parseSDBRecord does not set, so
 * calling parseCommonData first carries them into the next SDB file. Any field a parser does not
 * set keeps its value from the previous record.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Support_900
{
    /// <summary>
    /// object to represent a test record incomming from the instrument,
    /// saved as a JSON file in the web outbox
    /// </summary>
    class ReducedDatabaseRecord
    {
        /// <summary>
        /// fields of the response to COMMAND_GET_COMMON_DATA
        /// </summary>
        public enum gcdFields
        {
            /// <summary>
            /// Positions in the common data reply; parseCommonData reads all nine, so the reply
            /// needs at least nine fields.
            /// </summary>
            F_DEPARTMENT_NAME1,
            F_DEPARTMENT_NAME2,
            F_DEPARTMENT_NAME3,
            F_LAST_CALTIME,
            F_LAST_CALDATE,
            F_LAST_CHECKTIME,
            F_LAST_CHECKDATE,
            F_NEXT_CHECKTIME,
            F_NEXT_CHECKDATE,
            /// <summary>
            /// Equals the number of fields listed before it.
            /// </summary>
            F_NOF_FIELDS
        }

        /// <summary>
        /// fields of the response to COMMAND_GET_REDUCED_DATA_RECORD
        /// </summary>
        public enum rdrFields
        {
            /// <summary>
            /// Positions in the reduced data record reply; parseRDRecord reads up to position 27,
            /// so the reply needs at least 28 fields.
            /// </summary>
            F_SERIAL_NUMBER,
            F_TAG_NUMBER,
            F_TEST_NUMBER,
            F_TEST_TYPE,
            F_RESULT,
            F_UNITS,
            F_TIME,
            F_DATE,
            F_TEMPERATURE,
            F_SOFTWARE_VERSION1,
            F_SOFTWARE_VERSION2,
            F_SOFTWARE_VERSION3,
            F_FLAG,
            F_DEPARTMENT_NAME1,
            F_DEPARTMENT_NAME2,
            F_DEPARTMENT_NAME3,
            F_LATITUDE,
            F_LONGITUDE,
            F_REASON,
            F_GENDER,
            F_BAND,
            F_ERROR_EVENT,
            F_LAST_CALTIME,
            F_LAST_CALDATE,
            F_LAST_CHECKTIME,
            F_LAST_CHECKDATE,
            F_NEXT_CHECKTIME,
            F_NEXT_CHECKDATE,
            F_NOF_FIELDS
        }

        /// <summary>
        /// fields of the response to COMMAND_GET_SDB_RECORD
        /// </summary>
        public enum sdbFields
        {
            /// <summary>
            /// Positions in the SDB record reply; parseSDBRecord reads only some of them, the
            /// highest being F_BAND at 39, so the reply needs at least 40 fields and anything after
            /// that is ignored.
            /// </summary>
            F_SERIAL_NUMBER,
            F_TAG_NUMBER,
            F_RESULT,
            F_DATE,
            F_TIME,
            F_TEST_TYPE,
            F_RESPONSE_TIME,
            F_PEAK_TIME_LOWGAIN,
            F_PEAK_OUTPUT_LOWGAIN,
            F_AREA_LOWGAIN,
            F_OFFSET_USED_LOWGAIN,
            F_OFFSET_ON_READY_LOWGAIN,
            F_SAMPLE_DURATION,
            F_SAMPLE_VOLUME,
            F_TEMPERATURE,
            F_SOFTWARE_VERSION1,
            F_SOFTWARE_VERSION2,
            F_SOFTWARE_VERSION3,
            F_CELL_PREFIX,
            F_CELL_NUMBER,
            F_BATTERY_VOLTAGE,
            F_FLAG,
            F_TEST_NUMBER,
            F_GENDER,
            F_REASON,
            F_LATITUDE,
            F_LONGITUDE,
            F_SAMPLE_BLOWS,
            F_BAROMETRIC_PRESSURE,
            F_PEAK_OUTPUT_HIGHGAIN,
            F_AREA_HIGHGAIN,
            F_OFFSET_USED_HIGHGAIN,
            F_OFFSET_ON_READY_HIGHGAIN,
            F_CHANNEL_USED,
            F_PEAK_FLOW_RATE,
            F_ERROR_EVENT,
            F_CONFIG_NAME,
            F_CONFIG_FILE_CRC16,
            F_UNITS,
            F_BAND,
            F_NECK_TEMPERATURE,
            F_NOF_FIELDS
        }

        /// <summary>
        /// The public fields become the JSON properties; each one starts with a value, so a fresh
        /// record serialises without nulls.
        /// </summary>
        public string serialNumber = "";
        public string tagNumber = "";
        public string testNumber = "";
        public string typeOfTest = "";
        /// <summary>
        /// mode and error start at "0" and none of the parsers here assign them.
        /// </summary>
        public string mode = "0";
        public string error = "0";
        public string alcoholResult = "";
        public string units = "";
        public string time = "";
        public string date = "";
        public string temperature = "";
        public string softwareVersion1 = "";
        public string softwareVersion2 = "";
        public string softwareVersion3 = "";
        public string flag = "";
        public string departmentName1 = "";
        public string departmentName2 = "";
        public string departmentName3 = "";
        public string latitude = "";
        public string longitude = "";
        public string reason = "";
        public string gender = "";
        public string band = "";
        public string errorEvent = "";
        public string lastCalTime = "";
        public string lastCalDate = "";
        public string lastCheckTime = "";
        public string lastCheckDate = "";
        public string nextCheckTime = "";
        public string nextCheckDate = "";

        // the record being assembled
        private static ReducedDatabaseRecord RDBR = new ReducedDatabaseRecord();

        /// <summary>
        /// interpret the reduced data record incomming from instrument and save it as JSON
        /// </summary>
        /// <param name="processArray">byte stream from comms port</param>
        /// <returns>true if successful</returns>
        public static bool parseRDRecord(byte[] processArray)
        {
            string ds = null;

            try
            {
                ds = System.Text.Encoding.UTF8.GetString(processArray);

                StreamWriter sw;
                string json;
                // StringSplitOptions.None keeps empty entries, so a blank field still occupies its
                // position and later indexes stay aligned.
                string[] a = ds.Split(new char[] { ',' }, StringSplitOptions.None);

                // This fills the single static record shared with the other parsers rather than a
                // new object, so its values persist until overwritten.
                RDBR.serialNumber = a[(int)rdrFields.F_SERIAL_NUMBER];
                RDBR.tagNumber = a[(int)rdrFields.F_TAG_NUMBER];
                RDBR.testNumber = a[(int)rdrFields.F_TEST_NUMBER];
                RDBR.typeOfTest = a[(int)rdrFields.F_TEST_TYPE];
                RDBR.alcoholResult = a[(int)rdrFields.F_RESULT];
                RDBR.units = a[(int)rdrFields.F_UNITS];
                RDBR.time = a[(int)rdrFields.F_TIME];
                RDBR.date = a[(int)rdrFields.F_DATE];
                RDBR.temperature = a[(int)rdrFields.F_TEMPERATURE];
                RDBR.softwareVersion1 = a[(int)rdrFields.F_SOFTWARE_VERSION1];
                RDBR.softwareVersion2 = a[(int)rdrFields.F_SOFTWARE_VERSION2];
                RDBR.softwareVersion3 = a[(int)rdrFields.F_SOFTWARE_VERSION3];
                RDBR.flag = a[(int)rdrFields.F_FLAG];
                RDBR.departmentName1 = a[(int)rdrFields.F_DEPARTMENT_NAME1];
                RDBR.departmentName2 = a[(int)rdrFields.F_DEPARTMENT_NAME2];
                RDBR.departmentName3 = a[(int)rdrFields.F_DEPARTMENT_NAME3];
                RDBR.latitude = a[(int)rdrFields.F_LATITUDE];
                RDBR.longitude = a[(int)rdrFields.F_LONGITUDE];
                RDBR.reason = a[(int)rdrFields.F_REASON];
                RDBR.gender = a[(int)rdrFields.F_GENDER];
                RDBR.band = a[(int)rdrFields.F_BAND];
                RDBR.errorEvent = a[(int)rdrFields.F_ERROR_EVENT];
                RDBR.lastCalTime = a[(int)rdrFields.F_LAST_CALTIME];
                RDBR.lastCalDate = a[(int)rdrFields.F_LAST_CALDATE];
                RDBR.lastCheckTime = a[(int)rdrFields.F_LAST_CHECKTIME];
                RDBR.lastCheckDate = a[(int)rdrFields.F_LAST_CHECKDATE];
                RDBR.nextCheckTime = a[(int)rdrFields.F_NEXT_CHECKTIME];
                RDBR.nextCheckDate = a[(int)rdrFields.F_NEXT_CHECKDATE];

                // Json.NET writes the public instance fields; the static shared record field is
                // not part of the output.
                json = JsonConvert.SerializeObject(RDBR, Formatting.Indented);

                // The file is named serial.tag; Path.GetFileName drops anything up to a path
                // separator in those values, and an existing file with that name is overwritten.
                sw = new StreamWriter(Path.Combine(Program_Data.outboxWebDataDirectory, Path.GetFileName(RDBR.serialNumber + "." + RDBR.tagNumber)), false);
                sw.Write(json);
                sw.Close();
            }
            catch
            {
                // Any exception above, whether a missing field or a file error, ends here.
                MessageBox.Show(
                    "Failed parsing response to COMMAND_GET_REDUCED_DATA_RECORD\n",
                    "Error! Config",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// interpret the SDB record incomming from instrument and save it as JSON
        /// </summary>
        /// <param name="processArray">byte stream from comms port</param>
        /// <returns>true if successful</returns>
        public static bool parseSDBRecord(byte[] processArray)
        {
            string ds = null;

            try
            {
                ds = System.Text.Encoding.UTF8.GetString(processArray);

                StreamWriter sw;
                string json;
                string[] a = ds.Split(new char[] { ',' }, StringSplitOptions.None);

                // SDB positions differ from those of the reduced record, so each field uses
                // sdbFields; the department, calibration and check fields are not set here.
                RDBR.serialNumber = a[(int)sdbFields.F_SERIAL_NUMBER];
                RDBR.tagNumber = a[(int)sdbFields.F_TAG_NUMBER];
                RDBR.testNumber = a[(int)sdbFields.F_TEST_NUMBER];
                RDBR.typeOfTest = a[(int)sdbFields.F_TEST_TYPE];
                RDBR.alcoholResult = a[(int)sdbFields.F_RESULT];
                RDBR.units = a[(int)sdbFields.F_UNITS];
                RDBR.time = a[(int)sdbFields.F_TIME];
                RDBR.date = a[(int)sdbFields.F_DATE];
                RDBR.temperature = a[(int)sdbFields.F_TEMPERATURE];
                RDBR.softwareVersion1 = a[(int)sdbFields.F_SOFTWARE_VERSION1];
                RDBR.softwareVersion2 = a[(int)sdbFields.F_SOFTWARE_VERSION2];
                RDBR.softwareVersion3 = a[(int)sdbFields.F_SOFTWARE_VERSION3];
                RDBR.flag = a[(int)sdbFields.F_FLAG];
                RDBR.latitude = a[(int)sdbFields.F_LATITUDE];
                RDBR.longitude = a[(int)sdbFields.F_LONGITUDE];
                RDBR.reason = a[(int)sdbFields.F_REASON];
                RDBR.gender = a[(int)sdbFields.F_GENDER];
                RDBR.band = a[(int)sdbFields.F_BAND];
                RDBR.errorEvent = a[(int)sdbFields.F_ERROR_EVENT];

                // The department and calibration values in this JSON come from the last
                // parseCommonData call or from an earlier record.
                json = JsonConvert.SerializeObject(RDBR, Formatting.Indented);

                // Same naming as parseRDRecord, so an SDB record and a reduced record with the
                // same serial and tag overwrite each other's file.
                sw = new StreamWriter(Path.Combine(Program_Data.outboxWebDataDirectory, Path.GetFileName(RDBR.serialNumber + "." + RDBR.tagNumber)), false);
                sw.Write(json);
                sw.Close();
            }
            catch
            {
                MessageBox.Show(
                    "Failed parsing response to COMMAND_GET_SDB_RECORD\n",
                    "Error! Config",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// interpret the common data incomming from instrument
        /// </summary>
        /// <param name="processArray">byte stream from comms port</param>
        /// <returns>true if successful</returns>
        public static bool parseCommonData(byte[] processArray)
        {
            string ds = null;

            try
            {
                ds = System.Text.Encoding.UTF8.GetString(processArray);

                // No file is written; these values wait in the shared record until the next parse
                // call serialises it.
                string[] a = ds.Split(new char[] { ',' }, StringSplitOptions.None);

                // Positions follow gcdFields, which start at 0 with the department names, unlike
                // their positions in the other replies.
                RDBR.departmentName1 = a[(int)gcdFields.F_DEPARTMENT_NAME1];
                RDBR.departmentName2 = a[(int)gcdFields.F_DEPARTMENT_NAME2];
                RDBR.departmentName3 = a[(int)gcdFields.F_DEPARTMENT_NAME3];
                RDBR.lastCalTime = a[(int)gcdFields.F_LAST_CALTIME];
                RDBR.lastCalDate = a[(int)gcdFields.F_LAST_CALDATE];
                RDBR.lastCheckTime = a[(int)gcdFields.F_LAST_CHECKTIME];
                RDBR.lastCheckDate = a[(int)gcdFields.F_LAST_CHECKDATE];
                RDBR.nextCheckTime = a[(int)gcdFields.F_NEXT_CHECKTIME];
                RDBR.nextCheckDate = a[(int)gcdFields.F_NEXT_CHECKDATE];
            }
            catch
            {
                MessageBox.Show(
                    "Failed parsing response to COMMAND_GET_COMMON_DATA\n",
                    "Error! Config",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// show an empty record as JSON
        /// </summary>
        public static void test()
        {
            // A fresh record, not the shared one, so the message shows the default values: empty
            // strings except mode and error at "0".
            ReducedDatabaseRecord record = new ReducedDatabaseRecord();
            string json = JsonConvert.SerializeObject(record);

            MessageBox.Show("JSON=" + json);
        }
    }
}
