/*
 * Keeps ten curve points, each an active flag, a temperature and a factor held as text, and moves
 * them to and from a comma-separated, zero-terminated byte stream. The item enum fixes the stream
 * order, with point 0's three values first and point 9's last, and END_MARKER (30) as the field
 * count. PrepareStreamOut joins the thirty values into streamOut, and parseStreamIn splits an
 * incoming stream back into the fields. getConfigParameter extracts one value without touching the
 * fields. PrepareStreamOut and getConfigParameter both replace streamOut and length, so BufferOut
 * and Length reflect whichever ran last.
 */
using System;

namespace Support_900
{
    public class WetCurveParser : DryCurveParser
    {
        /// <summary>
        /// Each triple of fields is one curve point, stored as the exact text received or set, with
        /// no parsing or range check. PrepareStreamOut reads these fields and parseStreamIn
        /// overwrites them.
        /// </summary>
        private string _active_0;
        private string _Temperature_0;
        private string _Factor_0;

        private string _active_1;
        private string _Temperature_1;
        private string _Factor_1;

        private string _active_2;
        private string _Temperature_2;
        private string _Factor_2;

        private string _active_3;
        private string _Temperature_3;
        private string _Factor_3;

        private string _active_4;
        private string _Temperature_4;
        private string _Factor_4;

        private string _active_5;
        private string _Temperature_5;
        private string _Factor_5;

        private string _active_6;
        private string _Temperature_6;
        private string _Factor_6;

        private string _active_7;
        private string _Temperature_7;
        private string _Factor_7;

        private string _active_8;
        private string _Temperature_8;
        private string _Factor_8;

        private string _active_9;
        private string _Temperature_9;
        private string _Factor_9;

        /// <summary>
        /// Byte count of streamOut including its zero terminator, set by PrepareStreamOut and
        /// getConfigParameter; it stays 0 until one of them has run.
        /// </summary>
        public int length;

        /// <summary>
        /// Each position is a zero-based field index on the stream, used for both sending and
        /// receiving. END_MARKER is 30, the count used to size and check the arrays. Adding a point
        /// needs three members before END_MARKER plus matching lines in PrepareStreamOut and
        /// parseStreamIn.
        /// </summary>
        public enum item
        {
            CURVE_ACTIVE_0,
            CURVE_TEMPERATURE_0,
            CURVE_FACTOR_0,
            CURVE_ACTIVE_1,
            CURVE_TEMPERATURE_1,
            CURVE_FACTOR_1,
            CURVE_ACTIVE_2,
            CURVE_TEMPERATURE_2,
            CURVE_FACTOR_2,
            CURVE_ACTIVE_3,
            CURVE_TEMPERATURE_3,
            CURVE_FACTOR_3,
            CURVE_ACTIVE_4,
            CURVE_TEMPERATURE_4,
            CURVE_FACTOR_4,
            CURVE_ACTIVE_5,
            CURVE_TEMPERATURE_5,
            CURVE_FACTOR_5,
            CURVE_ACTIVE_6,
            CURVE_TEMPERATURE_6,
            CURVE_FACTOR_6,
            CURVE_ACTIVE_7,
            CURVE_TEMPERATURE_7,
            CURVE_FACTOR_7,
            CURVE_ACTIVE_8,
            CURVE_TEMPERATURE_8,
            CURVE_FACTOR_8,
            CURVE_ACTIVE_9,
            CURVE_TEMPERATURE_9,
            CURVE_FACTOR_9,
            END_MARKER
        };



        /// <summary>
        /// Like every Wet_* property below, this reads and writes its backing field directly. A
        /// value set here is sent by the next PrepareStreamOut call and replaced by the next
        /// successful parseStreamIn.
        /// </summary>
        public string Wet_Active_0
        {
            get
            {
                return _active_0;
            }
            set
            {
                _active_0 = value;
            }

        }

        public string Wet_Temperature_0
        {
            get
            {
                return _Temperature_0;
            }
            set
            {
                _Temperature_0 = value;
            }

        }

        public string Wet_Factor_0
        {
            get
            {
                return _Factor_0;
            }
            set
            {
                _Factor_0 = value;
            }

        }

        public string Wet_Active_1
        {
            get
            {
                return _active_1;
            }
            set
            {
                _active_1 = value;
            }

        }

        public string Wet_Temperature_1
        {
            get
            {
                return _Temperature_1;
            }
            set
            {
                _Temperature_1 = value;
            }

        }

        public string Wet_Factor_1
        {
            get
            {
                return _Factor_1;
            }
            set
            {
                _Factor_1 = value;
            }

        }

        public string Wet_Active_2
        {
            get
            {
                return _active_2;
            }
            set
            {
                _active_2 = value;
            }

        }

        public string Wet_Temperature_2
        {
            get
            {
                return _Temperature_2;
            }
            set
            {
                _Temperature_2 = value;
            }

        }

        public string Wet_Factor_2
        {
            get
            {
                return _Factor_2;
            }
            set
            {
                _Factor_2 = value;
            }

        }

        public string Wet_Active_3
        {
            get
            {
                return _active_3;
            }
            set
            {
                _active_3 = value;
            }

        }

        public string Wet_Temperature_3
        {
            get
            {
                return _Temperature_3;
            }
            set
            {
                _Temperature_3 = value;
            }

        }

        public string Wet_Factor_3
        {
            get
            {
                return _Factor_3;
            }
            set
            {
                _Factor_3 = value;
            }

        }

        public string Wet_Active_4
        {
            get
            {
                return _active_4;
            }
            set
            {
                _active_4 = value;
            }

        }

        public string Wet_Temperature_4
        {
            get
            {
                return _Temperature_4;
            }
            set
            {
                _Temperature_4 = value;
            }

        }

        public string Wet_Factor_4
        {
            get
            {
                return _Factor_4;
            }
            set
            {
                _Factor_4 = value;
            }

        }

        public string Wet_Active_5
        {
            get
            {
                return _active_5;
            }
            set
            {
                _active_5 = value;
            }

        }

        public string Wet_Temperature_5
        {
            get
            {
                return _Temperature_5;
            }
            set
            {
                _Temperature_5 = value;
            }

        }

        public string Wet_Factor_5
        {
            get
            {
                return _Factor_5;
            }
            set
            {
                _Factor_5 = value;
            }

        }

        public string Wet_Active_6
        {
            get
            {
                return _active_6;
            }
            set
            {
                _active_6 = value;
            }

        }

        public string Wet_Temperature_6
        {
            get
            {
                return _Temperature_6;
            }
            set
            {
                _Temperature_6 = value;
            }

        }

        public string Wet_Factor_6
        {
            get
            {
                return _Factor_6;
            }
            set
            {
                _Factor_6 = value;
            }

        }
        public string Wet_Active_7
        {
            get
            {
                return _active_7;
            }
            set
            {
                _active_7 = value;
            }

        }

        public string Wet_Temperature_7
        {
            get
            {
                return _Temperature_7;
            }
            set
            {
                _Temperature_7 = value;
            }

        }

        public string Wet_Factor_7
        {
            get
            {
                return _Factor_7;
            }
            set
            {
                _Factor_7 = value;
            }

        }

        public string Wet_Active_8
        {
            get
            {
                return _active_8;
            }
            set
            {
                _active_8 = value;
            }

        }

        public string Wet_Temperature_8
        {
            get
            {
                return _Temperature_8;
            }
            set
            {
                _Temperature_8 = value;
            }

        }

        public string Wet_Factor_8
        {
            get
            {
                return _Factor_8;
            }
            set
            {
                _Factor_8 = value;
            }

        }

        public string Wet_Active_9
        {
            get
            {
                return _active_9;
            }
            set
            {
                _active_9 = value;
            }

        }

        public string Wet_Temperature_9
        {
            get
            {
                return _Temperature_9;
            }
            set
            {
                _Temperature_9 = value;
            }

        }

        public string Wet_Factor_9
        {
            get
            {
                return _Factor_9;
            }
            set
            {
                _Factor_9 = value;
            }

        }


        public int Length
        {
            get { return length; }
        }

        /// <summary>
        /// Starts as 500 zero bytes. PrepareStreamOut and getConfigParameter replace it with a new
        /// array sized to their output, so afterwards its size is the data length plus one.
        /// </summary>
        private byte[] streamOut = new byte[500];

        /// <summary>
        /// Returns the current array reference. A reference taken before a later PrepareStreamOut
        /// or getConfigParameter call still points at the old array.
        /// </summary>
        public byte[] BufferOut { get { return streamOut; } }

        private string convertFloatStrToIntegerStr(string value, UInt16 Scale)
        {
            UInt32 returnValue = 0;
            float inVal = Convert.ToSingle(value);
            float outVal = inVal * Scale;
            returnValue = (UInt32)outVal;
            return Convert.ToString(returnValue);
        }


        private string convertIntegerStrToFloatStr(string value, UInt16 Scale)
        {
            float returnValue = 0;
            float inVal = Convert.ToSingle(value);
            returnValue = inVal / Scale;
            return Convert.ToString(returnValue);
        }
        /// <summary>
        /// Builds the outgoing text from the thirty fields in item order and stores it,
        /// zero-terminated, as streamOut. Returns false if any exception occurs while building, and
        /// true otherwise.
        /// </summary>
        public bool PrepareStreamOut()
        {
            // Holds 30 slots, one per item position. Null fields stay null here and are joined as
            // empty text, because string concatenation treats null as empty.
            string[] data = new string[(int)item.END_MARKER];
            int i = 0;
            try
            {
                data[(int)item.CURVE_ACTIVE_0] = this._active_0;
                data[(int)item.CURVE_TEMPERATURE_0] = this._Temperature_0;
                data[(int)item.CURVE_FACTOR_0] = this._Factor_0;
                data[(int)item.CURVE_ACTIVE_1] = this._active_1;
                data[(int)item.CURVE_TEMPERATURE_1] = this._Temperature_1;
                data[(int)item.CURVE_FACTOR_1] = this._Factor_1;
                data[(int)item.CURVE_ACTIVE_2] = this._active_2;
                data[(int)item.CURVE_TEMPERATURE_2] = this._Temperature_2;
                data[(int)item.CURVE_FACTOR_2] = this._Factor_2;
                data[(int)item.CURVE_ACTIVE_3] = this._active_3;
                data[(int)item.CURVE_TEMPERATURE_3] = this._Temperature_3;
                data[(int)item.CURVE_FACTOR_3] = this._Factor_3;
                data[(int)item.CURVE_ACTIVE_4] = this._active_4;
                data[(int)item.CURVE_TEMPERATURE_4] = this._Temperature_4;
                data[(int)item.CURVE_FACTOR_4] = this._Factor_4;
                data[(int)item.CURVE_ACTIVE_5] = this._active_5;
                data[(int)item.CURVE_TEMPERATURE_5] = this._Temperature_5;
                data[(int)item.CURVE_FACTOR_5] = this._Factor_5;
                data[(int)item.CURVE_ACTIVE_6] = this._active_6;
                data[(int)item.CURVE_TEMPERATURE_6] = this._Temperature_6;
                data[(int)item.CURVE_FACTOR_6] = this._Factor_6;
                data[(int)item.CURVE_ACTIVE_7] = this._active_7;
                data[(int)item.CURVE_TEMPERATURE_7] = this._Temperature_7;
                data[(int)item.CURVE_FACTOR_7] = this._Factor_7;
                data[(int)item.CURVE_ACTIVE_8] = this._active_8;
                data[(int)item.CURVE_TEMPERATURE_8] = this._Temperature_8;
                data[(int)item.CURVE_FACTOR_8] = this._Factor_8;
                data[(int)item.CURVE_ACTIVE_9] = this._active_9;
                data[(int)item.CURVE_TEMPERATURE_9] = this._Temperature_9;
                data[(int)item.CURVE_FACTOR_9] = this._Factor_9;

                string toSend = "";

                // Appends a comma after each of the first 29 values. The loop leaves i at 29, so
                // the last value is added without a trailing comma. With every field "0", the text
                // is 59 characters: 30 digits and 29 commas.
                for (i = 0; i < (int)item.END_MARKER - 1; i++)
                {
                    toSend += data[i] + ",";
                }
                toSend += data[i];

                // Encoding.ASCII writes one byte per character and turns any non-ASCII character
                // into '?'.
                streamOut = System.Text.Encoding.ASCII.GetBytes(toSend);
                // Growing the array by one and writing 0 into the new last byte gives the zero
                // terminator that parseStreamIn and getConfigParameter look for. In the all-"0"
                // example, length becomes 60.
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
        /// Fills all 30 fields from a received stream. Returns false and shows a warning box, with
        /// no field changed, if fewer than 30 fields are present.
        /// </summary>
        public bool parseStreamIn(byte[] processArray)
        {
            string data = string.Empty;

            try
            {
                int i;
                bool terminatorFound = false;
                // Finds the first zero byte, overwrites it with a comma and stops, editing the
                // caller's array in place. This ends the last real field at a delimiter, so the
                // terminator is not read into it. If there is no zero byte, the array is left as
                // is and the last field runs to the end of the array.
                for (i = 0; i < processArray.Length; i++)
                {
                    if (processArray[i] == 0)
                    {
                        terminatorFound = true;
                    }
                    if (terminatorFound == true)
                    {
                        processArray[i] = (byte)',';
                        break;
                    }
                }

                // Bytes after the former terminator are still decoded and become extra trailing
                // split entries, which are ignored because only the first 30 are read. For a
                // stream whose thirtieth value is "7" followed by a zero byte and padding, the
                // split puts "7" at index 29 and the padding after it.
                data = System.Text.Encoding.UTF8.GetString(processArray);
                // Empty fields are kept, so an empty value stays at its own position. A short
                // stream is refused before any field is assigned.
                string[] result = data.Split(new char[] { ',' }, StringSplitOptions.None);
                if (result.Length < (int)item.END_MARKER)
                    throw new IndexOutOfRangeException();
                this._active_0 = result[(int)item.CURVE_ACTIVE_0];
                this._Temperature_0 = result[(int)item.CURVE_TEMPERATURE_0];
                this._Factor_0 = result[(int)item.CURVE_FACTOR_0];
                this._active_1 = result[(int)item.CURVE_ACTIVE_1];
                this._Temperature_1 = result[(int)item.CURVE_TEMPERATURE_1];
                this._Factor_1 = result[(int)item.CURVE_FACTOR_1];
                this._active_2 = result[(int)item.CURVE_ACTIVE_2];
                this._Temperature_2 = result[(int)item.CURVE_TEMPERATURE_2];
                this._Factor_2 = result[(int)item.CURVE_FACTOR_2];
                this._active_3 = result[(int)item.CURVE_ACTIVE_3];
                this._Temperature_3 = result[(int)item.CURVE_TEMPERATURE_3];
                this._Factor_3 = result[(int)item.CURVE_FACTOR_3];
                this._active_4 = result[(int)item.CURVE_ACTIVE_4];
                this._Temperature_4 = result[(int)item.CURVE_TEMPERATURE_4];
                this._Factor_4 = result[(int)item.CURVE_FACTOR_4];
                this._active_5 = result[(int)item.CURVE_ACTIVE_5];
                this._Temperature_5 = result[(int)item.CURVE_TEMPERATURE_5];
                this._Factor_5 = result[(int)item.CURVE_FACTOR_5];
                this._active_6 = result[(int)item.CURVE_ACTIVE_6];
                this._Temperature_6 = result[(int)item.CURVE_TEMPERATURE_6];
                this._Factor_6 = result[(int)item.CURVE_FACTOR_6];
                this._active_7 = result[(int)item.CURVE_ACTIVE_7];
                this._Temperature_7 = result[(int)item.CURVE_TEMPERATURE_7];
                this._Factor_7 = result[(int)item.CURVE_FACTOR_7];
                this._active_8 = result[(int)item.CURVE_ACTIVE_8];
                this._Temperature_8 = result[(int)item.CURVE_TEMPERATURE_8];
                this._Factor_8 = result[(int)item.CURVE_FACTOR_8];
                this._active_9 = result[(int)item.CURVE_ACTIVE_9];
                this._Temperature_9 = result[(int)item.CURVE_TEMPERATURE_9];
                this._Factor_9 = result[(int)item.CURVE_FACTOR_9];
            }
            catch
            {
                // Every exception in the try, including a NullReferenceException from a null
                // array, is reported with this modal warning box. The box blocks until the user
                // dismisses it, and then false is returned.
                System.Windows.Forms.MessageBox.Show("This is probably caused by the incomming stream not supporting all parameters to be parsed\n", "Error! Config", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Extracts one field by its item position from a comma-separated array, then returns it
        /// zero-terminated in streamOut and updates length. The index goes out of range if the
        /// stream has fewer fields than the position requires.
        /// </summary>
        public byte[] getConfigParameter(WetCurveParser.item parameter, byte[] processArray)
        {

            string str = null;
            // Read up to the zero terminator, so it and any padding stay out of the last field.
            str = System.Text.Encoding.ASCII.GetString(processArray).Split('\0')[0];

            // As in parseStreamIn, empty fields are kept, so positions count every field.
            string[] result = str.Split(new char[] { ',' }, StringSplitOptions.None);
            // Unlike parseStreamIn, nothing here catches exceptions, so an out-of-range position
            // or a null array fails in the caller; the input array is only read, not edited. For a
            // stream starting "1,25,0.9" and CURVE_FACTOR_0 (position 2), the value "0.9" becomes
            // the bytes '0', '.', '9', 0 and length becomes 4.
            streamOut = System.Text.Encoding.ASCII.GetBytes(result[(int)parameter]);
            Array.Resize(ref streamOut, streamOut.Length + 1);
            length = streamOut.Length;
            streamOut[length - 1] = 0;
            // Returns the same array that BufferOut now exposes. A later PrepareStreamOut or
            // getConfigParameter call gives BufferOut a new array, while this returned reference
            // keeps its own contents.
            return streamOut;


        }


        public string parseConfigParameter(float value, int scale)
        {

            string str = null;
            str = "1";
            return str;
        }


    }
}
