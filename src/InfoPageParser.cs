using System;
using System.Text;
using System.Windows.Forms;

// Information page fields ('|' separated, the department names are free text that may hold commas)
// 0 flags (bit 0 bluetooth, bit 1 evaluation mode, bit 2 factory mode)
// 1 name of the configuration last written
// 2 crc of that configuration
// 3 serial number
// 4 fuel cell prefix
// 5 fuel cell number
// 6..8 department name lines
// 9 LCD contrast
// 10 version
// 11 sub version

namespace Support_900
{
    /// <summary>
    /// object to represent the instrument's information page; it is read, changed and written back whole
    /// </summary>
    public class InfoPageParser
    {
        public enum item
        {
            FLAGS,
            CONFIG_NAME,
            CONFIG_CRC,
            SERIAL_NUMBER,
            CELL_PREFIX,
            CELL_NUMBER,
            DEPARTMENT_NAME_LINE1,
            DEPARTMENT_NAME_LINE2,
            DEPARTMENT_NAME_LINE3,
            LCD_CONTRAST,
            VERSION,
            SUB_VERSION,
            END_MARKER
        }

        const char SEPARATOR = '|';

        public int length;
        private byte[] streamOut = new byte[300];

        public string Flags { get; set; }
        public string ConfigName { get; set; }
        public string ConfigCRC { get; set; }
        public string SerialNumber { get; set; }
        public string CellPrefix { get; set; }
        public string CellNumber { get; set; }
        public string DepartmentNameLine1 { get; set; }
        public string DepartmentNameLine2 { get; set; }
        public string DepartmentNameLine3 { get; set; }
        public string LcdContrast { get; set; }
        public string Version { get; private set; }
        public string Subversion { get; private set; }

        public byte[] BufferOut
        {
            get { return streamOut; }
        }

        /// <summary>
        /// Fills every field from the device's text; empty fields keep their place.
        /// </summary>
        public bool parseStreamIn(byte[] processArray)
        {
            try
            {
                string processStr = Encoding.UTF8.GetString(processArray).Split('\0')[0];
                string[] value = processStr.Split(SEPARATOR);

                Flags = value[(int)item.FLAGS];
                ConfigName = value[(int)item.CONFIG_NAME];
                ConfigCRC = value[(int)item.CONFIG_CRC];
                SerialNumber = value[(int)item.SERIAL_NUMBER];
                CellPrefix = value[(int)item.CELL_PREFIX];
                CellNumber = value[(int)item.CELL_NUMBER];
                DepartmentNameLine1 = value[(int)item.DEPARTMENT_NAME_LINE1];
                DepartmentNameLine2 = value[(int)item.DEPARTMENT_NAME_LINE2];
                DepartmentNameLine3 = value[(int)item.DEPARTMENT_NAME_LINE3];
                LcdContrast = value[(int)item.LCD_CONTRAST];
                Version = value[(int)item.VERSION];
                Subversion = value[(int)item.SUB_VERSION];
            }
            catch
            {
                MessageBox.Show("This is probably caused by the incomming stream not supporting all parameters to be parsed\n", "Error! Information Page", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the whole page, every field read included, '|' separated with a trailing zero byte.
        /// </summary>
        public bool PrepareStreamOut()
        {
            try
            {
                string page = string.Join(SEPARATOR.ToString(), Flags, ConfigName, ConfigCRC, SerialNumber, CellPrefix, CellNumber,
                    DepartmentNameLine1, DepartmentNameLine2, DepartmentNameLine3, LcdContrast, Version, Subversion);

                streamOut = Encoding.UTF8.GetBytes(page);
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
    }
}
