/*
 * Holds a drying curve of ten points, each made of an active flag, a temperature and a factor kept
 * as raw strings, and moves it to and from a 30-field comma-separated byte stream. parseStreamIn
 * fills all 30 fields from an incoming stream or none of them, and PrepareStreamOut writes them
 * back in the same order into streamOut. getConfigParameter copies a single field from a raw
 * stream into that buffer. The class derives from Custom_Block_Parser but declares members with
 * the same names, which hide the base ones: its streamOut and length are separate fields, and a
 * call made through a Custom_Block_Parser reference runs the base code.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Support_900
{
    public class DryCurveParser : Custom_Block_Parser
    {
          /// <summary>
          /// Field n of point p is at position 3p + n, so CURVE_FACTOR_4 is 14. END_MARKER, 30, is
          /// the field count that sizes the output array and sets the minimum word count for
          /// parsing.
          /// </summary>
          public enum item { CURVE_ACTIVE_0 = 0, CURVE_TEMPERATURE_0, CURVE_FACTOR_0,
                            CURVE_ACTIVE_1, CURVE_TEMPERATURE_1, CURVE_FACTOR_1,
                            CURVE_ACTIVE_2, CURVE_TEMPERATURE_2, CURVE_FACTOR_2,
                            CURVE_ACTIVE_3, CURVE_TEMPERATURE_3, CURVE_FACTOR_3,
                            CURVE_ACTIVE_4, CURVE_TEMPERATURE_4, CURVE_FACTOR_4,
                            CURVE_ACTIVE_5, CURVE_TEMPERATURE_5, CURVE_FACTOR_5,
                            CURVE_ACTIVE_6, CURVE_TEMPERATURE_6, CURVE_FACTOR_6,
                            CURVE_ACTIVE_7, CURVE_TEMPERATURE_7, CURVE_FACTOR_7,
                            CURVE_ACTIVE_8, CURVE_TEMPERATURE_8, CURVE_FACTOR_8,
                            CURVE_ACTIVE_9, CURVE_TEMPERATURE_9, CURVE_FACTOR_9,
                            END_MARKER};

          
        /// <summary>
        /// Each field stays null until it is set through its property or filled by a successful
        /// parseStreamIn.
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



        //-------------------------------
        // incoming
        public string Dry_Active_0
        {
            get { return _active_0; }
            set { _active_0 = value; }
        }

        /// <summary>
        /// The properties read and write the backing fields with no format check. A value
        /// containing a comma becomes two fields in the output and moves every later point by one
        /// when that output is parsed.
        /// </summary>
        public string Dry_Temperature_0
        {
            get { return _Temperature_0; }
            set { _Temperature_0 = value; }
        }
        
        public string Dry_Factor_0
        {
            get { return _Factor_0; }
            set { _Factor_0 = value; }
        }
        
        
        //  -----------------------------------
         public string Dry_Active_1
        {
            get { return _active_1; }
            set { _active_1 = value; }
        }
         public string Dry_Temperature_1
         {
             get { return _Temperature_1; }
             set { _Temperature_1 = value; }
         }
         public string Dry_Factor_1
         {
             get { return _Factor_1; }
             set { _Factor_1 = value; }
         }

        //-----------------------------------
        public string Dry_Active_2
        {
            get { return _active_2; }
            set { _active_2 = value; }
        }
        public string Dry_Temperature_2
        {
            get { return _Temperature_2; }
            set { _Temperature_2 = value; }
        }
        public string Dry_Factor_2
        {
            get { return _Factor_2; }
            set { _Factor_2 = value; }
        }

        //-----------------------------------
        public string Dry_Active_3
        {
            get { return _active_3; }
            set { _active_3 = value; }
        }

        public string Dry_Temperature_3
        {
            get { return _Temperature_3; }
            set { _Temperature_3 = value; }
        }

        public string Dry_Factor_3
        {
            get { return _Factor_3; }
            set { _Factor_3 = value; }
        }

        //-----------------------------------
        public string Dry_Active_4
        {
            get { return _active_4; }
            set { _active_4 = value; }
        }
        public string Dry_Temperature_4
        {
            get { return _Temperature_4; }
            set { _Temperature_4 = value; }
        }
        public string Dry_Factor_4
        {
            get { return _Factor_4; }
            set { _Factor_4 = value; }
        }


        //  -----------------------------------
        public string Dry_Active_5
        {
            get { return _active_5; }
            set { _active_5 = value; }
        }
        public string Dry_Temperature_5
        {
            get { return _Temperature_5; }
            set { _Temperature_5 = value; }
        }
        public string Dry_Factor_5
        {
            get { return _Factor_5; }
            set { _Factor_5 = value; }
        }

        //-----------------------------------
        public string Dry_Active_6
        {
            get { return _active_6; }
            set { _active_6 = value; }
        }
        public string Dry_Temperature_6
        {
            get { return _Temperature_6; }
            set { _Temperature_6 = value; }
        }
        public string Dry_Factor_6
        {
            get { return _Factor_6; }
            set { _Factor_6 = value; }
        }

        //-----------------------------------
        public string Dry_Active_7
        {
            get { return _active_7; }
            set { _active_7 = value; }
        }

        public string Dry_Temperature_7
        {
            get { return _Temperature_7; }
            set { _Temperature_7 = value; }
        }

        public string Dry_Factor_7
        {
            get { return _Factor_7; }
            set { _Factor_7 = value; }
        }

        //-----------------------------------
        public string Dry_Active_8
        {
            get { return _active_8; }
            set { _active_8 = value; }
        }
        public string Dry_Temperature_8
        {
            get { return _Temperature_8; }
            set { _Temperature_8 = value; }
        }
        public string Dry_Factor_8
        {
            get { return _Factor_8; }
            set { _Factor_8 = value; }
        }


        //  -----------------------------------
        public string Dry_Active_9
        {
            get { return _active_9; }
            set { _active_9 = value; }
        }
        public string Dry_Temperature_9
        {
            get { return _Temperature_9; }
            set { _Temperature_9 = value; }
        }
        public string Dry_Factor_9
        {
            get { return _Factor_9; }
            set { _Factor_9 = value; }
        }



        //------
        public int Length
        {
            // Returns this class's own length field, not the hidden base one, so it reports the
            // size of the last buffer built here, and zero before any.
            get { return length; }
        }

        /// <summary>
        /// Replaced by an exactly sized array on each PrepareStreamOut or getConfigParameter call;
        /// BufferOut returns whichever array is current, so a reference taken earlier keeps the old
        /// bytes.
        /// </summary>
        private byte[] streamOut = new byte[500];

        public int length;


        public byte[] BufferOut
        {
            get { return streamOut; }
        }

        /// <summary>
        /// Same conversion as the private base copy, which this class cannot reach: parse with the
        /// current culture, scale, then truncate, so "1.99" with Scale 1 gives "1".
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
        /// Divides in float, so "37" with Scale 10 gives "3.7", and Scale 0 gives infinity.
        /// </summary>
        private string convertIntegerStrToFloatStr(string value, ushort Scale)
        {
            float ret = 0;

            float tempFloat = Convert.ToSingle(value);

            ret = tempFloat / Scale;

            return Convert.ToString(ret);
        }


        /// <summary>
        /// Writes all 30 strings in enum order, separated by commas, as ASCII with a trailing zero
        /// byte. Null values are written as empty fields, which the parser keeps in place.
        /// </summary>
        public bool PrepareStreamOut()
        {
            // Sized by END_MARKER, so adding a point means extending the enum, the fields, and
            // both assignment lists together.
            string[] dataparseNames = new string[(int)item.END_MARKER];
            int Nitems = 0;
            string tempstring;
            int i;
            System.Text.StringBuilder sb = new StringBuilder();

          

            try
            {
                dataparseNames[(int)item.CURVE_ACTIVE_0] = _active_0; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_0] = _Temperature_0;
                dataparseNames[(int)item.CURVE_FACTOR_0] = _Factor_0;
                
                dataparseNames[(int)item.CURVE_ACTIVE_1] = _active_1; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_1] = _Temperature_1;
                dataparseNames[(int)item.CURVE_FACTOR_1] = _Factor_1;

                dataparseNames[(int)item.CURVE_ACTIVE_2] = _active_2; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_2] = _Temperature_2;
                dataparseNames[(int)item.CURVE_FACTOR_2] = _Factor_2;

                dataparseNames[(int)item.CURVE_ACTIVE_3] = _active_3; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_3] = _Temperature_3;
                dataparseNames[(int)item.CURVE_FACTOR_3] = _Factor_3;

                dataparseNames[(int)item.CURVE_ACTIVE_4] = _active_4; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_4] = _Temperature_4;
                dataparseNames[(int)item.CURVE_FACTOR_4] = _Factor_4;
                
                dataparseNames[(int)item.CURVE_ACTIVE_5] = _active_5; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_5] = _Temperature_5;
                dataparseNames[(int)item.CURVE_FACTOR_5] = _Factor_5;
                
                dataparseNames[(int)item.CURVE_ACTIVE_6] = _active_6; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_6] = _Temperature_6;
                dataparseNames[(int)item.CURVE_FACTOR_6] = _Factor_6;

                dataparseNames[(int)item.CURVE_ACTIVE_7] = _active_7; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_7] = _Temperature_7;
                dataparseNames[(int)item.CURVE_FACTOR_7] = _Factor_7;

                dataparseNames[(int)item.CURVE_ACTIVE_8] = _active_8; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_8] = _Temperature_8;
                dataparseNames[(int)item.CURVE_FACTOR_8] = _Factor_8;
                
                dataparseNames[(int)item.CURVE_ACTIVE_9] = _active_9; 
                dataparseNames[(int)item.CURVE_TEMPERATURE_9] = _Temperature_9;
                dataparseNames[(int)item.CURVE_FACTOR_9] = _Factor_9;


                // Nitems is 29: slots 0 to 28 each get a trailing comma, and i ends at 29 for the
                // last factor, so 30 values produce 29 commas.
                Nitems = (int)item.END_MARKER - 1;

                for(i=0;i<Nitems;i++)
                {
                    sb.Append(dataparseNames[i]).Append(",");
                }

                sb.Append(dataparseNames[i]);

  

                tempstring = sb.ToString();
                // Encoding.ASCII writes '?' for any non-ASCII character.
                streamOut = Encoding.ASCII.GetBytes(tempstring);

                // One extra byte holds the zero terminator, and length counts it: 30 one-character
                // values give 59 bytes, plus 1, for 60.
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

        //incomming from service tool to HWS
        public bool parseStreamIn(byte[] processArray)
        {
            // convert byte[] to string
            string parameterList = string.Empty;
            try
            {


                // The first zero byte becomes a comma, in the caller's own array, so a terminated
                // stream of 30 values splits into 31 words. The last word is empty or holds
                // whatever bytes followed the terminator, and only the first 30 are read.
                for (int i = 0; i < processArray.Length; i++)
                {
                    bool done = false;
                    if (processArray[i] == 0x00)
                    {// look for terminate
                        done = true;
                    }
                    if (done)
                    {
                        processArray[i] = Convert.ToByte(',');
                        break;
                    }
                }

                // Decoded as UTF-8 here but as ASCII by PrepareStreamOut and getConfigParameter;
                // both give the same text for ASCII bytes.
                parameterList = Encoding.UTF8.GetString(processArray);

                // Empty fields are kept, so an unset value stays at its own position. Fewer than
                // 30 fields throw IndexOutOfRange before any point is assigned, and the catch then
                // returns false with the curve unchanged.
                string[] words = parameterList.Split(new char[] { ',' }, StringSplitOptions.None);
                if (words.Length < (int)item.END_MARKER)
                    throw new IndexOutOfRangeException();

                // Get values from resulting string array

                // Fixed
                _active_0 = words[(int)item.CURVE_ACTIVE_0];
                _Temperature_0 = words[(int)item.CURVE_TEMPERATURE_0];
                _Factor_0 = words[(int)item.CURVE_FACTOR_0];

                _active_1 = words[(int)item.CURVE_ACTIVE_1];
                _Temperature_1 = words[(int)item.CURVE_TEMPERATURE_1];
                _Factor_1 = words[(int)item.CURVE_FACTOR_1];

                _active_2 = words[(int)item.CURVE_ACTIVE_2];
                _Temperature_2 = words[(int)item.CURVE_TEMPERATURE_2];
                _Factor_2 = words[(int)item.CURVE_FACTOR_2];

                _active_3 = words[(int)item.CURVE_ACTIVE_3];
                _Temperature_3 = words[(int)item.CURVE_TEMPERATURE_3];
                _Factor_3 = words[(int)item.CURVE_FACTOR_3];

                _active_4 = words[(int)item.CURVE_ACTIVE_4];
                _Temperature_4 = words[(int)item.CURVE_TEMPERATURE_4];
                _Factor_4 = words[(int)item.CURVE_FACTOR_4];


                _active_5 = words[(int)item.CURVE_ACTIVE_5];
                _Temperature_5 = words[(int)item.CURVE_TEMPERATURE_5];
                _Factor_5 = words[(int)item.CURVE_FACTOR_5];

                _active_6 = words[(int)item.CURVE_ACTIVE_6];
                _Temperature_6 = words[(int)item.CURVE_TEMPERATURE_6];
                _Factor_6 = words[(int)item.CURVE_FACTOR_6];

                _active_7 = words[(int)item.CURVE_ACTIVE_7];
                _Temperature_7 = words[(int)item.CURVE_TEMPERATURE_7];
                _Factor_7 = words[(int)item.CURVE_FACTOR_7];

                _active_8 = words[(int)item.CURVE_ACTIVE_8];
                _Temperature_8 = words[(int)item.CURVE_TEMPERATURE_8];
                _Factor_8 = words[(int)item.CURVE_FACTOR_8];

                _active_9 = words[(int)item.CURVE_ACTIVE_9];
                _Temperature_9 = words[(int)item.CURVE_TEMPERATURE_9];
                _Factor_9 = words[(int)item.CURVE_FACTOR_9];


            }
            catch
            {

                // A null processArray also reaches this catch, through the Length read in the loop
                // above.
                MessageBox.Show("This is probably caused by the incomming stream not supporting all parameters to be parsed\n", "Error! Config", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);

                return false;

            }
            // Returned only after all 30 fields have been replaced.
            return true;
        }

        public byte[] getConfigParameter(item parameter, byte[] processArray)
        {
            // convert byte[] to string
            string parameterList = null;

            // Read up to the zero terminator, so it and any padding stay out of the last field.
            parameterList = Encoding.ASCII.GetString(processArray).Split('\0')[0];

            // CURVE_ACTIVE_0 is 0, so index is the enum's numeric value; CURVE_TEMPERATURE_1, for
            // example, gives 4.
            int index = parameter - item.CURVE_ACTIVE_0;

            // Empty fields are kept, as in parseStreamIn, so positions match the item enum even
            // when values are blank. An index past the last word throws IndexOutOfRangeException
            // to the caller.
            string[] words = parameterList.Split(new char[] { ',' }, StringSplitOptions.None);

            // The chosen word is returned with a zero byte added: a word "55" gives the bytes '5',
            // '5', 0 and a length of 3. streamOut and length are replaced, so BufferOut and Length
            // now describe this single value.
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
