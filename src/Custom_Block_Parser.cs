/*
 * Converts a block of settings between the comma-separated byte stream exchanged with a service
 * tool and typed fields. parseStreamIn reads twelve words, turning the numbers into values with
 * Convert.ToUInt16 and joining the six locking date and time parts into one dd/MM/yyyy HH:mm:ss
 * string. PrepareStreamOut writes the values back, using FormatTimeDate to split that string into
 * comma fields again, and leaves the result in streamOut and length for BufferOut and Length.
 * getConfigParameter copies one field from a raw stream into the same buffer, so each call to
 * either method replaces what the other left there.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Support_900
{
    /**
     * Class to parse a known set of communications too/from a service Tool.
     * Be carefull to ensure that the parameterList is in the expected order.
     * **/
    public class Custom_Block_Parser
    {
        /// <summary>
        /// Each constant is a single bit, the n-th equal to 1 &lt;&lt; n, covering the low 16 bits
        /// that fit the UInt16 range parseStreamIn allows for the custom bit flag.
        /// </summary>
        private const uint FLAGS_0 = 0x00000001;
        private const uint FLAGS_1 = 0x00000002;
        private const uint FLAGS_2 = 0x00000004;
        private const uint FLASG_3 = 0x00000008;
        private const uint FLAGS_4 = 0x00000010;
        private const uint FLAGS_5 = 0x00000020;
        private const uint FLAGS_6 = 0x00000040;
        private const uint FLAGS_7 = 0x00000080;
        private const uint FLAGS_8 = 0x00000100;
        private const uint FLAGS_9 = 0x00000200;
        private const uint FLAGS_10 = 0x00000400;
        private const uint FLAGS_11 = 0x00000800;
        private const uint FLAGS_12 = 0x00001000;
        private const uint FLAGS_13 = 0x00002000;
        private const uint FLAGS_14 = 0x00004000;
        private const uint FLAGS_15 = 0x00008000;

        private bool _sendCustomBlockWithConfig;
        private UInt32 _fixedDatabaseSize;
        private string _lockingDate, _locking_date_dd, _locking_date_mm, _locking_date_yyyy, _locking_time_hh, _locking_time_mm, _locking_time_ss, _locking_UNIX_EPOCH;
        private UInt32  _numberOfCopies;
        private UInt32  _displayHoldTime;
        private string _testNumber;
        private UInt32 _customBitFlag;

        /// <summary>
        /// in_item gives the position of each incoming word, 0 to 11, with IN_END_MARKER equal to
        /// 12; out_item indexes the six outgoing slots, and OUT_END_MARKER, 6, is the slot count.
        /// </summary>
        public enum in_item { IN_FIXED_DATABASE_SIZE, IN_LOCKING_DATE_DD, IN_LOCKING_DATE_MM, IN_LOCKING_DATE_YYYY, IN_LOCKING_TIME_HH, IN_LOCKING_TIME_MM, IN_LOCKING_TIME_SS, IN_LOCKING_UNIX_EPOCH, IN_NUMBER_OF_COPIES, IN_DISPLAY_HOLD_TIME, IN_CUSTOM_BIT_FLAG, IN_TEST_NUMBER, IN_END_MARKER };
        public enum out_item { OUT_FIXED_DATABASE_SIZE, OUT_LOCKING_DATE, OUT_NUMBER_OF_COPIES, OUT_DISPLAY_HOLD_TIME, OUT_CUSTOM_BIT_FLAG, OUT_TEST_NUMBER, OUT_END_MARKER };

        //-------------------------------
        // incoming
        public bool SendCustomBlockWithConfig
        {
            get { return _sendCustomBlockWithConfig; }
            set { _sendCustomBlockWithConfig = value; }
        }

       public string SendCustomBlockWithConfig_Convert_to_Uint16_as_String
        {
            // Convert.ToUInt16 maps true to 1 and false to 0, so this yields "1" or "0".
            get { return Convert.ToUInt16(_sendCustomBlockWithConfig).ToString(); }
        }
        
       
        public UInt32 FixedDatabaseSize
        {
            get { return _fixedDatabaseSize; }
            set { _fixedDatabaseSize = value; }
        }
        public string LockingDate
        {
            get { return _lockingDate; }
            set { _lockingDate = value; }
        }
        public UInt32 NumberOfCopies
        {
            get { return _numberOfCopies; }
            set { _numberOfCopies = value; }
        }
        public UInt32 DisplayHoldTime
        {
            get { return _displayHoldTime; }
            set { _displayHoldTime = value; }
        }
        public string TestNumber
        {
            get { return _testNumber; }
            set { _testNumber = value; }
        }
        public UInt32 CustomBitFlag
        {
            get { return _customBitFlag; }
            set { _customBitFlag = value; }
        }

        //------
        public int Length
        {
            get { return length; }
        }

        /// <summary>
        /// Starts at 500 bytes, but PrepareStreamOut and getConfigParameter replace it with an
        /// exactly sized array, so its size follows the last call.
        /// </summary>
        private byte[] streamOut = new byte[500];

        public int length;



        public byte[] BufferOut
        {
            get { return streamOut; }
        }

        /// <summary>
        /// Parses value with the current culture, multiplies by Scale and casts to UInt32, which
        /// drops any fraction: "2.5" with Scale 10 gives "25", and "2.57" with Scale 10 also gives
        /// "25".
        /// </summary>
        private string convertFloatStrToIntegerStr(string value, ushort Scale)
        {
           UInt32 ret = 0;
           float tempFloat = Convert.ToSingle(value);
           float tempFloat2 = tempFloat * Scale;
           ret = (UInt32)tempFloat2;
     

            return Convert.ToString(ret);
        
        }
        /// <summary>
        /// Divides in float, so "125" with Scale 100 gives "1.25", and a Scale of 0 gives infinity
        /// instead of throwing.
        /// </summary>
        private string convertIntegerStrToFloatStr(string value, ushort Scale)
        {
            float ret = 0;

            float tempFloat = Convert.ToSingle(value);

            ret = tempFloat / Scale;

            return Convert.ToString(ret);
        }

        /// <summary>
        /// Turns a dd/MM/yyyy HH:mm:ss string into the same digits separated by commas. temp starts
        /// as 19 commas and a zero byte, and the loop walks the 19 pattern positions, copying each
        /// character of Timestring to the next slot of its letter: dd lands at 0-1, MM at 3-4, yyyy
        /// at 6-9, HH at 11-12, mm at 14-15 and ss at 17-18, while the separator slots stay commas.
        /// A Timestring shorter than 19 characters throws, and each character is cut to its low
        /// byte.
        /// </summary>
        private string FormatTimeDate(string Timestring)
        {
            byte[] temp = new byte[20];

            int Idx = temp.Length;
            int itr_y = 6;
            int itr_M  = 3;
            int itr_d    = 0;
            // Timestring = dd/MM/yyyy HH:mm:ss
            int itr_H = 11;
            int itr_m = 14;
            int itr_s = 17;
            string format =  "dd/MM/yyyy HH:mm:ss" ;
            // Idx - 1 leaves temp[19] at zero, which comes back as a '\0' character that
            // PrepareStreamOut removes with Substring(0, 19).
            for (int i = 0; i < (Idx-1); i++)
            {
                temp[i] = (byte)0x2C;
            }
            for (int byte_idx = 0; byte_idx < (Idx-1); byte_idx++)
            {
                switch (format[byte_idx])
                {
                    case 'y':
                        temp[itr_y++] = (byte)Timestring[byte_idx];
                        break;
                    case 'M':
                        temp[itr_M++] = (byte)Timestring[byte_idx];
                        break;
                    case 'd':
                        temp[itr_d++] = (byte)Timestring[byte_idx];
                        break;
                    case 'H':
                        temp[itr_H++] = (byte)Timestring[byte_idx];
                        break;
                    case 'm':
                        temp[itr_m++] = (byte)Timestring[byte_idx];
                        break;
                    case 's':
                        temp[itr_s++] = (byte)Timestring[byte_idx];
                        break;
                    default:
                        break;
                }
            }
    

            return Encoding.UTF8.GetString(temp);
        
        }

        //incomming from service tool to HWS
        public bool parseStreamIn(byte[] processArray)
        {
            // convert byte[] to string
            string parameterList = string.Empty;
            try
            {
                // Turning the first zero byte into a comma ends the last real field, so any bytes
                // after it, such as padding zeros, form a separate word instead of joining the
                // test number. The caller's array is changed in place, and an array with no zero
                // byte is left as it is.
                for (int i = 0; i < processArray.Length; i++)
                {
                    bool done = false;
                    if (processArray[i] == 0x00)// look for terminate
                    {
                        done = true;
                    }
                    if (done)
                    {
                        processArray[i] = Convert.ToByte(',');
                        break;
                    }
                }

                parameterList = Encoding.UTF8.GetString(processArray);
               
                // RemoveEmptyEntries drops empty fields, so one empty value moves every later
                // value down one position and the in_item indexes then read the wrong words.
                string[] words = parameterList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Get values from resulting string array

                // Fixed
                try
                {

                    // Numbers go through Convert.ToUInt16, so a value that is not numeric or lies
                    // outside 0 to 65535 throws into the catch below, and fields assigned before
                    // it keep their new values. Fewer than twelve words also throw inside this
                    // block, so a short stream shows the number message and not the outer one.
                    _fixedDatabaseSize = Convert.ToUInt16(words[(int)in_item.IN_FIXED_DATABASE_SIZE]);

                    _locking_date_dd = words[(int)in_item.IN_LOCKING_DATE_DD];
                    _locking_date_mm = words[(int)in_item.IN_LOCKING_DATE_MM];
                    _locking_date_yyyy = words[(int)in_item.IN_LOCKING_DATE_YYYY];
                    _locking_time_hh = words[(int)in_item.IN_LOCKING_TIME_HH];
                    _locking_time_mm = words[(int)in_item.IN_LOCKING_TIME_MM];
                    _locking_time_ss = words[(int)in_item.IN_LOCKING_TIME_SS];
                    // FormatTimeDate reads fixed positions, so each part must arrive zero-padded
                    // to two digits, with a four-digit year; a one-character part shifts every
                    // later character.
                    _lockingDate = _locking_date_dd + "/" + _locking_date_mm + "/" + _locking_date_yyyy + " " + _locking_time_hh + ":" + _locking_time_mm + ":" + _locking_time_ss;

                    _locking_UNIX_EPOCH = words[(int)in_item.IN_LOCKING_UNIX_EPOCH];

                    _numberOfCopies = Convert.ToUInt16(words[(int)in_item.IN_NUMBER_OF_COPIES]);
                    _displayHoldTime = Convert.ToUInt16(words[(int)in_item.IN_DISPLAY_HOLD_TIME]);
                    _customBitFlag = Convert.ToUInt16(words[(int)in_item.IN_CUSTOM_BIT_FLAG]);
                    _testNumber = words[(int)in_item.IN_TEST_NUMBER];

                }
                catch
                {
                    MessageBox.Show("Custom block - cannot be converted to a number\n", "Error! Config", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                    return false;
                }

            }
            catch
            {

                MessageBox.Show("This is probably caused by the incomming stream not supporting all parameters to be parsed\n", "Error! Config", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                return false;

            }
            return true;
        }

        public bool PrepareStreamOut()
        {
            string[] dataparseNames = new string[(int)out_item.OUT_END_MARKER];
            int Nitems = 0;
            string tempstring;
            int i;
            System.Text.StringBuilder sb = new StringBuilder();

            try
            {
                // FIXED DATABASE SIZE
                dataparseNames[(int)out_item.OUT_FIXED_DATABASE_SIZE] = _fixedDatabaseSize.ToString();

                // This slot already holds six comma-separated values, so the output has eleven
                // comma fields and the epoch word is not written. A null or short _lockingDate
                // throws, and the method returns false with streamOut unchanged.
                dataparseNames[(int)out_item.OUT_LOCKING_DATE] = FormatTimeDate(_lockingDate).Substring(0,19);
                dataparseNames[(int)out_item.OUT_NUMBER_OF_COPIES] = _numberOfCopies.ToString();
                dataparseNames[(int)out_item.OUT_DISPLAY_HOLD_TIME] = _displayHoldTime.ToString();
                dataparseNames[(int)out_item.OUT_CUSTOM_BIT_FLAG] = _customBitFlag.ToString();
                dataparseNames[(int)out_item.OUT_TEST_NUMBER] = _testNumber;

                // Nitems is 5: slots 0 to 4 each get a trailing comma, and i ends at 5, so the
                // test number goes last with no comma. A null _testNumber appends nothing.
                Nitems = (int)out_item.OUT_END_MARKER - 1;

                for (i = 0; i < Nitems; i++)
                {
                    sb.Append(dataparseNames[i]).Append(",");
                }
                sb.Append(dataparseNames[i]);
                tempstring = sb.ToString();
                streamOut = Encoding.ASCII.GetBytes(tempstring);

                Array.Resize<byte>(ref streamOut, (streamOut.Length + 1));
                length = streamOut.Length;
                streamOut[length - 1] = 0x00; // reuqired terminate caharater for memory stream copy 
            }
            catch
            {
                return false;
            }
            return true;

        }


        public byte[] getConfigParameter(in_item parameter, byte[] processArray)
        {
            // convert byte[] to string
            string parameterList = null;

            parameterList = Encoding.ASCII.GetString(processArray);

            // in_item starts at 0, so index equals the numeric value of parameter. An index past
            // the last word throws to the caller, because nothing here catches it.
            int index = parameter - in_item.IN_FIXED_DATABASE_SIZE;
            string[] words = parameterList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            streamOut = Encoding.ASCII.GetBytes(words[index]);
            Array.Resize<byte>(ref streamOut, (streamOut.Length + 1));
            length = streamOut.Length;
            streamOut[length - 1] = 0x00; // reuqired terminate caharater for memory stream copy 
            return streamOut;
        }

        /// <summary>
        /// Ignores value and scale and always returns "1".
        /// </summary>
        public string parseConfigParameter(float value, int scale)
        {

            string result = null;

            result = "1"; // ok

            return result;
        }

    }
}
