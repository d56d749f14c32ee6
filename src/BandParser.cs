using System;
using System.Text;
using System.Windows.Forms;


namespace Support_900
{
    /// <summary>
    /// SHS-1262 Support-900 Framwork extension with logic to parse thta exports Bands 
    /// </summary>
    public class BandParser : WetCurveParser
    {
        /// <summary>
        /// defines SCALE_BY_10 constant used to scale by 10 
        /// </summary>
        public const ushort SCALE_BY_10 = 10;

        /// <summary>
        /// Unit code as a string, "0" to "8". It selects the scaling for every higher level in both
        /// directions.
        /// </summary>
        private string _units;
        private string _mouthpieceBands1Active;
        private string _mouthpieceBands1HigherLevel;
        private string _mouthpieceBands1Display;
        private string _mouthpieceBands1Color;
        private string _mouthpieceBands1textLine1;
        private string _mouthpieceBands1textLine2;
        private string _mouthpieceBands2Active;
        private string _mouthpieceBands2HigherLevel;
        private string _mouthpieceBands2Display;
        private string _mouthpieceBands2Color;
        private string _mouthpieceBands2textLine1;
        private string _mouthpieceBands2textLine2;
        private string _mouthpieceBands3Active;
        private string _mouthpieceBands3HigherLevel;
        private string _mouthpieceBands3Display;
        private string _mouthpieceBands3Color;
        private string _mouthpieceBands3textLine1;
        private string _mouthpieceBands3textLine2;
        private string _mouthpieceBands4Active;
        private string _mouthpieceBands4HigherLevel;
        private string _mouthpieceBands4Display;
        private string _mouthpieceBands4Color;
        private string _mouthpieceBands4textLine1;
        private string _mouthpieceBands4textLine2;
        private string _cupBands1Active;
        private string _cupBands1HigherLevel;
        private string _cupBands1Display;
        private string _cupBands1Color;
        private string _cupBands1textLine1;
        private string _cupBands1textLine2;
        private string _cupBands1FollowUpTestActive;
        private string _cupBands2Active;
        private string _cupBands2HigherLevel;
        private string _cupBands2Display;
        private string _cupBands2Color;
        private string _cupBands2textLine1;
        private string _cupBands2textLine2;
        private string _cupBands2FollowUpTestActive;
        private string _cupBands3Active;
        private string _cupBands3HigherLevel;
        private string _cupBands3Display;
        private string _cupBands3Color;
        private string _cupBands3textLine1;
        private string _cupBands3textLine2;
        private string _cupBands3FollowUpTestActive;
        private string _cupBands4Active;
        private string _cupBands4HigherLevel;
        private string _cupBands4Display;
        private string _cupBands4Color;
        private string _cupBands4textLine1;
        private string _cupBands4textLine2;
        private string _cupBands4FollowUpTestActive;
        /// <summary>
        /// The length
        /// </summary>
        public int length;
        /// <summary>
        /// Replaced by each PrepareStreamOut or getConfigParameter call, so the 500-byte size only
        /// applies before the first call.
        /// </summary>
        private byte[] streamOut = new byte[500];

        #region Accessors

        /// <summary>
        /// Gets or sets the units.
        /// </summary>
        /// <value>
        /// The units.
        /// </value>
        public string Units { get => _units; set => _units = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands1 active.
        /// </summary>
        /// <value>
        /// The mouthpiece bands1 active.
        /// </value>
        public string MouthpieceBands1Active { get => _mouthpieceBands1Active; set => _mouthpieceBands1Active = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands1 higher level.
        /// </summary>
        /// <value>
        /// The mouthpiece bands1 higher level.
        /// </value>
        public string MouthpieceBands1HigherLevel { get => _mouthpieceBands1HigherLevel; set => _mouthpieceBands1HigherLevel = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands1 display.
        /// </summary>
        /// <value>
        /// The mouthpiece bands1 display.
        /// </value>
        public string MouthpieceBands1Display { get => _mouthpieceBands1Display; set => _mouthpieceBands1Display = value; }
        /// <summary>
        /// Gets or sets the color of the mouthpiece bands1.
        /// </summary>
        /// <value>
        /// The color of the mouthpiece bands1.
        /// </value>
        public string MouthpieceBands1Color { get => _mouthpieceBands1Color; set => _mouthpieceBands1Color = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands1text line1.
        /// </summary>
        /// <value>
        /// The mouthpiece bands1text line1.
        /// </value>
        public string MouthpieceBands1textLine1 {
            get => _mouthpieceBands1textLine1;
            set {
                // An empty text is stored as one space, so the field survives the
                // RemoveEmptyEntries split when the stream is read back. The other text-line
                // setters follow the same rule.
                if(value == "")
                {
                    _mouthpieceBands1textLine1 = " ";
                }
                else
                {
                    _mouthpieceBands1textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the mouthpiece bands1text line2.
        /// </summary>
        /// <value>
        /// The mouthpiece bands1text line2.
        /// </value>
        public string MouthpieceBands1textLine2
        {
            get => _mouthpieceBands1textLine2;
            set
            {
                if (value == "")
                {
                    _mouthpieceBands1textLine2 = " ";
                }
                else
                {
                    _mouthpieceBands1textLine2 = value;
                }
            }
        }
     
     /// <summary>
     /// Gets or sets the mouthpiece bands2 active.
     /// </summary>
     /// <value>
     /// The mouthpiece bands2 active.
     /// </value>
        public string MouthpieceBands2Active { get => _mouthpieceBands2Active; set => _mouthpieceBands2Active = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands2 higher level.
        /// </summary>
        /// <value>
        /// The mouthpiece bands2 higher level.
        /// </value>
        public string MouthpieceBands2HigherLevel { get => _mouthpieceBands2HigherLevel; set => _mouthpieceBands2HigherLevel = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands2 display.
        /// </summary>
        /// <value>
        /// The mouthpiece bands2 display.
        /// </value>
        public string MouthpieceBands2Display { get => _mouthpieceBands2Display; set => _mouthpieceBands2Display = value; }
        /// <summary>
        /// Gets or sets the color of the mouthpiece bands2.
        /// </summary>
        /// <value>
        /// The color of the mouthpiece bands2.
        /// </value>
        public string MouthpieceBands2Color { get => _mouthpieceBands2Color; set => _mouthpieceBands2Color = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands2text line1.
        /// </summary>
        /// <value>
        /// The mouthpiece bands2text line1.
        /// </value>
        public string MouthpieceBands2textLine1
        {
            get => _mouthpieceBands2textLine1;
            set
            {
                if (value == "")
                {
                    _mouthpieceBands2textLine1 = " ";
                }
                else
                {
                    _mouthpieceBands2textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the mouthpiece bands2text line2.
        /// </summary>
        /// <value>
        /// The mouthpiece bands2text line2.
        /// </value>
        public string MouthpieceBands2textLine2
        {
            get => _mouthpieceBands2textLine2;
            set
            {
                if (value == "")
                {
                    _mouthpieceBands2textLine2 = " ";
                }
                else
                {
                    _mouthpieceBands2textLine2 = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the mouthpiece bands3 active.
        /// </summary>
        /// <value>
        /// The mouthpiece bands3 active.
        /// </value>
        public string MouthpieceBands3Active { get => _mouthpieceBands3Active; set => _mouthpieceBands3Active = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands3 higher level.
        /// </summary>
        /// <value>
        /// The mouthpiece bands3 higher level.
        /// </value>
        public string MouthpieceBands3HigherLevel { get => _mouthpieceBands3HigherLevel; set => _mouthpieceBands3HigherLevel = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands3 display.
        /// </summary>
        /// <value>
        /// The mouthpiece bands3 display.
        /// </value>
        public string MouthpieceBands3Display { get => _mouthpieceBands3Display; set => _mouthpieceBands3Display = value; }
        /// <summary>
        /// Gets or sets the color of the mouthpiece bands3.
        /// </summary>
        /// <value>
        /// The color of the mouthpiece bands3.
        /// </value>
        public string MouthpieceBands3Color { get => _mouthpieceBands3Color; set => _mouthpieceBands3Color = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands3text line1.
        /// </summary>
        /// <value>
        /// The mouthpiece bands3text line1.
        /// </value>
        public string MouthpieceBands3textLine1
        {
            get => _mouthpieceBands3textLine1;
            set
            {
                if (value == "")
                {
                    _mouthpieceBands3textLine1 = " ";
                }
                else
                {
                    _mouthpieceBands3textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the mouthpiece bands3text line2.
        /// </summary>
        /// <value>
        /// The mouthpiece bands3text line2.
        /// </value>
        public string MouthpieceBands3textLine2
        {
            get => _mouthpieceBands3textLine2;
            set
            {
                if (value == "")
                {
                    _mouthpieceBands3textLine2 = " ";
                }
                else
                {
                    _mouthpieceBands3textLine2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the mouthpiece bands4 active.
        /// </summary>
        /// <value>
        /// The mouthpiece bands4 active.
        /// </value>
        public string MouthpieceBands4Active { get => _mouthpieceBands4Active; set => _mouthpieceBands4Active = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands4 higher level.
        /// </summary>
        /// <value>
        /// The mouthpiece bands4 higher level.
        /// </value>
        public string MouthpieceBands4HigherLevel { get => _mouthpieceBands4HigherLevel; set => _mouthpieceBands4HigherLevel = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands4 display.
        /// </summary>
        /// <value>
        /// The mouthpiece bands4 display.
        /// </value>
        public string MouthpieceBands4Display { get => _mouthpieceBands4Display; set => _mouthpieceBands4Display = value; }
        /// <summary>
        /// Gets or sets the color of the mouthpiece bands4.
        /// </summary>
        /// <value>
        /// The color of the mouthpiece bands4.
        /// </value>
        public string MouthpieceBands4Color { get => _mouthpieceBands4Color; set => _mouthpieceBands4Color = value; }
        /// <summary>
        /// Gets or sets the mouthpiece bands4text line1.
        /// </summary>
        /// <value>
        /// The mouthpiece bands4text line1.
        /// </value>
        public string MouthpieceBands4textLine1
        {
            get => _mouthpieceBands4textLine1;
            set
            {
                if (value == "")
                {
                    _mouthpieceBands4textLine1 = " ";
                }
                else
                {
                    _mouthpieceBands4textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the mouthpiece bands4text line2.
        /// </summary>
        /// <value>
        /// The mouthpiece bands4text line2.
        /// </value>
        public string MouthpieceBands4textLine2
        {
            get => _mouthpieceBands4textLine2;
            set
            {
                if (value == "")
                {
                    _mouthpieceBands4textLine2 = " ";
                }
                else
                {
                    _mouthpieceBands4textLine2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands1 active.
        /// </summary>
        /// <value>
        /// The cup bands1 active.
        /// </value>
        public string cupBands1Active { get => _cupBands1Active; set => _cupBands1Active = value; }
        /// <summary>
        /// Gets or sets the cup bands1 higher level.
        /// </summary>
        /// <value>
        /// The cup bands1 higher level.
        /// </value>
        public string cupBands1HigherLevel { get => _cupBands1HigherLevel; set => _cupBands1HigherLevel = value; }
        /// <summary>
        /// Gets or sets the cup bands1 display.
        /// </summary>
        /// <value>
        /// The cup bands1 display.
        /// </value>
        public string cupBands1Display { get => _cupBands1Display; set => _cupBands1Display = value; }
        /// <summary>
        /// Gets or sets the color of the cup bands1.
        /// </summary>
        /// <value>
        /// The color of the cup bands1.
        /// </value>
        public string cupBands1Color { get => _cupBands1Color; set => _cupBands1Color = value; }
        /// <summary>
        /// Gets or sets the cup bands1text line1.
        /// </summary>
        /// <value>
        /// The cup bands1text line1.
        /// </value>
        public string cupBands1textLine1
        {
            get => _cupBands1textLine1;
            set
            {
                if (value == "")
                {
                    _cupBands1textLine1 = " ";
                }
                else
                {
                    _cupBands1textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands1text line2.
        /// </summary>
        /// <value>
        /// The cup bands1text line2.
        /// </value>
        public string cupBands1textLine2
        {
            get => _cupBands1textLine2;
            set
            {
                if (value == "")
                {
                    _cupBands1textLine2 = " ";
                }
                else
                {
                    _cupBands1textLine2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands1 follow up test active.
        /// </summary>
        /// <value>
        /// The cup bands1 follow up test active.
        /// </value>
        public string cupBands1FollowUpTestActive { get => _cupBands1FollowUpTestActive; set => _cupBands1FollowUpTestActive = value; }

        /// <summary>
        /// Gets or sets the cup bands2 active.
        /// </summary>
        /// <value>
        /// The cup bands2 active.
        /// </value>
        public string cupBands2Active { get => _cupBands2Active; set => _cupBands2Active = value; }
        /// <summary>
        /// Gets or sets the cup bands2 higher level.
        /// </summary>
        /// <value>
        /// The cup bands2 higher level.
        /// </value>
        public string cupBands2HigherLevel { get => _cupBands2HigherLevel; set => _cupBands2HigherLevel = value; }
        /// <summary>
        /// Gets or sets the cup bands2 display.
        /// </summary>
        /// <value>
        /// The cup bands2 display.
        /// </value>
        public string cupBands2Display { get => _cupBands2Display; set => _cupBands2Display = value; }
        /// <summary>
        /// Gets or sets the color of the cup bands2.
        /// </summary>
        /// <value>
        /// The color of the cup bands2.
        /// </value>
        public string cupBands2Color { get => _cupBands2Color; set => _cupBands2Color = value; }
        /// <summary>
        /// Gets or sets the cup bands2text line1.
        /// </summary>
        /// <value>
        /// The cup bands2text line1.
        /// </value>
        public string cupBands2textLine1
        {
            get => _cupBands2textLine1;
            set
            {
                if (value == "")
                {
                    _cupBands2textLine1 = " ";
                }
                else
                {
                    _cupBands2textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands2text line2.
        /// </summary>
        /// <value>
        /// The cup bands2text line2.
        /// </value>
        public string cupBands2textLine2
        {
            get => _cupBands2textLine2;
            set
            {
                if (value == "")
                {
                    _cupBands2textLine2 = " ";
                }
                else
                {
                    _cupBands2textLine2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands2 follow up test active.
        /// </summary>
        /// <value>
        /// The cup bands2 follow up test active.
        /// </value>
        public string cupBands2FollowUpTestActive { get => _cupBands2FollowUpTestActive; set => _cupBands2FollowUpTestActive = value; }

        /// <summary>
        /// Gets or sets the cup bands3 active.
        /// </summary>
        /// <value>
        /// The cup bands3 active.
        /// </value>
        public string cupBands3Active { get => _cupBands3Active; set => _cupBands3Active = value; }
        /// <summary>
        /// Gets or sets the cup bands3 higher level.
        /// </summary>
        /// <value>
        /// The cup bands3 higher level.
        /// </value>
        public string cupBands3HigherLevel { get => _cupBands3HigherLevel; set => _cupBands3HigherLevel = value; }
        /// <summary>
        /// Gets or sets the cup bands3 display.
        /// </summary>
        /// <value>
        /// The cup bands3 display.
        /// </value>
        public string cupBands3Display { get => _cupBands3Display; set => _cupBands3Display = value; }
        /// <summary>
        /// Gets or sets the color of the cup bands3.
        /// </summary>
        /// <value>
        /// The color of the cup bands3.
        /// </value>
        public string cupBands3Color { get => _cupBands3Color; set => _cupBands3Color = value; }
        /// <summary>
        /// Gets or sets the cup bands3text line1.
        /// </summary>
        /// <value>
        /// The cup bands3text line1.
        /// </value>
        public string cupBands3textLine1
        {
            get => _cupBands3textLine1;
            set
            {
                if (value == "")
                {
                    _cupBands3textLine1 = " ";
                }
                else
                {
                    _cupBands3textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands3text line2.
        /// </summary>
        /// <value>
        /// The cup bands3text line2.
        /// </value>
        public string cupBands3textLine2
        {
            get => _cupBands3textLine2;
            set
            {
                if (value == "")
                {
                    _cupBands3textLine2 = " ";
                }
                else
                {
                    _cupBands3textLine2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands3 follow up test active.
        /// </summary>
        /// <value>
        /// The cup bands3 follow up test active.
        /// </value>
        public string cupBands3FollowUpTestActive { get => _cupBands3FollowUpTestActive; set => _cupBands3FollowUpTestActive = value; }

        /// <summary>
        /// Gets or sets the cup bands4 active.
        /// </summary>
        /// <value>
        /// The cup bands4 active.
        /// </value>
        public string cupBands4Active { get => _cupBands4Active; set => _cupBands4Active = value; }
        /// <summary>
        /// Gets or sets the cup bands4 higher level.
        /// </summary>
        /// <value>
        /// The cup bands4 higher level.
        /// </value>
        public string cupBands4HigherLevel { get => _cupBands4HigherLevel; set => _cupBands4HigherLevel = value; }
        /// <summary>
        /// Gets or sets the cup bands4 display.
        /// </summary>
        /// <value>
        /// The cup bands4 display.
        /// </value>
        public string cupBands4Display { get => _cupBands4Display; set => _cupBands4Display = value; }
        /// <summary>
        /// Gets or sets the color of the cup bands4.
        /// </summary>
        /// <value>
        /// The color of the cup bands4.
        /// </value>
        public string cupBands4Color { get => _cupBands4Color; set => _cupBands4Color = value; }
        /// <summary>
        /// Gets or sets the cup bands4text line1.
        /// </summary>
        /// <value>
        /// The cup bands4text line1.
        /// </value>
        public string cupBands4textLine1
        {
            get => _cupBands4textLine1;
            set
            {
                if (value == "")
                {
                    _cupBands4textLine1 = " ";
                }
                else
                {
                    _cupBands4textLine1 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands4text line2.
        /// </summary>
        /// <value>
        /// The cup bands4text line2.
        /// </value>
        public string cupBands4textLine2
        {
            get => _cupBands4textLine2;
            set
            {
                if (value == "")
                {
                    _cupBands4textLine2 = " ";
                }
                else
                {
                    _cupBands4textLine2 = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the cup bands4 follow up test active.
        /// </summary>
        /// <value>
        /// The cup bands4 follow up test active.
        /// </value>
        public string cupBands4FollowUpTestActive { get => _cupBands4FollowUpTestActive; set => _cupBands4FollowUpTestActive = value; }


        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public int Length { get => length; }
        /// <summary>
        /// Gets the buffer out.
        /// </summary>
        /// <value>
        /// The buffer out.
        /// </value>
        public byte[] BufferOut { get => streamOut; }

        #endregion

        private string convertFloatStrToIntegerStr(string value, ushort Scale)
        {
            uint valueInt = 0u;

            float valueFloat = Convert.ToSingle(value);

            float valueFloatScaled = valueFloat * Scale;

            valueInt = (uint)valueFloatScaled;

            return Convert.ToString(valueInt);
        }


        private string convertIntegerStrToFloatStr(string value, ushort Scale)
        {
            float valueResult = 0f;

            float valueSent = Convert.ToSingle(value);

            valueResult = valueSent / Scale;

            return Convert.ToString(valueResult);
        }

        /// <summary>
        /// Maps a decimal level to the integer the device stores, keyed by the unit code in _units.
        /// The code must match convertIntegerStrToFloatStrBasedOnUnits so a value survives a round
        /// trip. Fractions are cut off, not rounded: with Units "4", "0.0015" gives 1.5, stored as
        /// "1". An unknown or null code leaves the result at "0".
        /// </summary>
        private string convertFloatStrToIntegerStrBasedOnUnits(string value)
        {
            uint valueInt = 0u;
            // Parsing follows the current culture's decimal separator.
            float valueFloat = Convert.ToSingle(value);
            float valueFloatScaled;

            switch (_units)
            {
                case "0": //CM_H2O

                    // Unit codes 0, 2 and 3 carry whole numbers. "12.7" is stored as "12".
                    valueInt = (uint)valueFloat;

                    break;
                case "1": //POLYBOX_K

                    // Code 1 keeps two decimals: "0.35" becomes "35".
                    valueFloatScaled = valueFloat * 100;

                    valueInt = (uint)valueFloatScaled;

                    break;
                case "2": //COLUMN_MMHG

                    valueInt = (uint)valueFloat;

                    break;
                case "3": //HPA_OR_MBAR

                    valueInt = (uint)valueFloat;

                    break;
                case "4": //LITRES_PER_SECOND

                    // Codes 4 and 5 keep three decimals: "0.125" becomes "125". The result is
                    // narrowed to 16 bits, so only levels up to 65.535 are kept as written.
                    valueFloatScaled = valueFloat * 1000;

                    valueInt = (ushort)valueFloatScaled;

                    break;
                case "5": //CUBIC_METERE_PER_SECOND

                    valueFloatScaled = valueFloat * 1000;

                    valueInt = (ushort)valueFloatScaled;

                    break;
                case "6": //M_SQUARED_TIMES_10_3

                    // Codes 6 to 8 keep two decimals and are narrowed to 16 bits, so only levels
                    // up to 655.35 are kept as written.
                    valueFloatScaled = valueFloat * 100;

                    valueInt = (ushort)valueFloatScaled;

                    break;
                case "7": //M_SQUARED_TIMES_10_4

                    valueFloatScaled = valueFloat * 100;

                    valueInt = (ushort)valueFloatScaled;

                    break;
                case "8": //M_SQUARED_TIMES_10_5

                    valueFloatScaled = valueFloat * 100;

                    valueInt = (ushort)valueFloatScaled;

                    break;
            }

            return Convert.ToString(valueInt);
        }

        /// <summary>
        /// Reverse of convertFloatStrToIntegerStrBasedOnUnits, with the same divisor per unit code.
        /// Codes 0, 2, 3 → 1; code 1 and codes 6 to 8 → 100; codes 4 and 5 → 1000. With code 1,
        /// "35" gives "0.35". An unknown code yields "0". Output is formatted with the current
        /// culture.
        /// </summary>
        private string convertIntegerStrToFloatStrBasedOnUnits(string value)
        {
            float valueResult = 0f;
            float valueSent = Convert.ToSingle(value);

            switch (_units)
            {
                case "0": //CM_H2O

                    valueResult = valueSent;

                    break;
                case "1": //POLYBOX_K

                    valueResult = valueSent / 100;

                    break;
                case "2": //COLUMN_MMHG

                    valueResult = valueSent;

                    break;
                case "3": //HPA_OR_MBAR

                    valueResult = valueSent;

                    break;
                case "4": //LITRES_PER_SECOND

                    valueResult = valueSent / 1000;

                    break;
                case "5": //CUBIC_METERE_PER_SECOND

                    valueResult = valueSent / 1000;

                    break;
                case "6": //M_SQUARED_TIMES_10_3

                    valueResult = valueSent / 100;

                    break;
                case "7": //M_SQUARED_TIMES_10_4

                    valueResult = valueSent / 100;

                    break;
                case "8": //M_SQUARED_TIMES_10_5

                    valueResult = valueSent / 100;

                    break;
            }
            return Convert.ToString(valueResult);
        }


        /// <summary>
        /// Parses the stream in.
        /// </summary>
        /// <param name="processArray">The process array.</param>
        /// <returns>true if stream parsed without error else false.</returns>
        public bool parseStreamIn(byte[] processArray)
        {

            string processStr = null;
            try
            {
                #region String Parsing
                processStr = Encoding.UTF8.GetString(processArray);

                // Empty entries are dropped here, so every field after an empty one moves down one
                // slot and is read into the wrong property. This is why the text-line setters
                // store a single space in place of an empty string.
                string[] value = processStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Field 0 is never read. Mouthpiece band 1 is always set to active, the same value
                // PrepareStreamOut writes to buffer[0].
                _mouthpieceBands1Active = '1'.ToString();
                // Levels are converted with the current Units value, so Units must be set before
                // parsing. An unknown code gives "0".
                _mouthpieceBands1HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.MOUTHPIECE_BAND_1_HIGHER_LEVEL]);
                _mouthpieceBands1Display = value[(int)item.MOUTHPIECE_BAND_1_DISPLAY];
                _mouthpieceBands1Color = value[(int)item.MOUTHPIECE_BAND_1_COLOUR];
                // These assignments write the backing fields directly and skip the property
                // setters. An empty text therefore stays empty here, although RemoveEmptyEntries
                // has already removed it from the array.
                _mouthpieceBands1textLine1 = value[(int)item.MOUTHPIECE_BAND_1_TEXT_LINE_1];
                _mouthpieceBands1textLine2 = value[(int)item.MOUTHPIECE_BAND_1_TEXT_LINE_2];

                _mouthpieceBands2Active = value[(int)item.MOUTHPIECE_BAND_2_ACTIVE];
                _mouthpieceBands2HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.MOUTHPIECE_BAND_2_HIGHER_LEVEL]);
                _mouthpieceBands2Display = value[(int)item.MOUTHPIECE_BAND_2_DISPLAY];
                _mouthpieceBands2Color = value[(int)item.MOUTHPIECE_BAND_2_COLOUR];
                _mouthpieceBands2textLine1 = value[(int)item.MOUTHPIECE_BAND_2_TEXT_LINE_1];
                _mouthpieceBands2textLine2 = value[(int)item.MOUTHPIECE_BAND_2_TEXT_LINE_2];

                _mouthpieceBands3Active = value[(int)item.MOUTHPIECE_BAND_3_ACTIVE];
                _mouthpieceBands3HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.MOUTHPIECE_BAND_3_HIGHER_LEVEL]);
                _mouthpieceBands3Display = value[(int)item.MOUTHPIECE_BAND_3_DISPLAY];
                _mouthpieceBands3Color = value[(int)item.MOUTHPIECE_BAND_3_COLOUR];
                _mouthpieceBands3textLine1 = value[(int)item.MOUTHPIECE_BAND_3_TEXT_LINE_1];
                _mouthpieceBands3textLine2 = value[(int)item.MOUTHPIECE_BAND_3_TEXT_LINE_2];

                _mouthpieceBands4Active = value[(int)item.MOUTHPIECE_BAND_4_ACTIVE];
                _mouthpieceBands4HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.MOUTHPIECE_BAND_4_HIGHER_LEVEL]);
                _mouthpieceBands4Display = value[(int)item.MOUTHPIECE_BAND_4_DISPLAY];
                _mouthpieceBands4Color = value[(int)item.MOUTHPIECE_BAND_4_COLOUR];
                _mouthpieceBands4textLine1 = value[(int)item.MOUTHPIECE_BAND_4_TEXT_LINE_1];
                _mouthpieceBands4textLine2 = value[(int)item.MOUTHPIECE_BAND_4_TEXT_LINE_2];

                _cupBands1Active = value[(int)item.CUP_BAND_1_ACTIVE];
                _cupBands1HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.CUP_BAND_1_HIGHER_LEVEL]);
                _cupBands1Display = value[(int)item.CUP_BAND_1_DISPLAY];
                _cupBands1Color = value[(int)item.CUP_BAND_1_COLOR];
                _cupBands1textLine1 = value[(int)item.CUP_BAND_1_TEXT_LINE_1];
                _cupBands1textLine2 = value[(int)item.CUP_BAND_1_TEXT_LINE_2];
                // The four follow-up flags sit at fields 48 to 51, after all cup text lines, and
                // not inside each cup band's block. Each band's block is six fields wide.
                _cupBands1FollowUpTestActive = value[(int)item.CUP_BAND_1_FOLLOW_UP_TEST];

                _cupBands2Active = value[(int)item.CUP_BAND_2_ACTIVE];
                _cupBands2HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.CUP_BAND_2_HIGHER_LEVEL]);                
                _cupBands2Display = value[(int)item.CUP_BAND_2_DISPLAY];
                _cupBands2Color = value[(int)item.CUP_BAND_2_COLOR];
                _cupBands2textLine1 = value[(int)item.CUP_BAND_2_TEXT_LINE_1];
                _cupBands2textLine2 = value[(int)item.CUP_BAND_2_TEXT_LINE_2];
                _cupBands2FollowUpTestActive = value[(int)item.CUP_BAND_2_FOLLOW_UP_TEST];

                _cupBands3Active = value[(int)item.CUP_BAND_3_ACTIVE];
                _cupBands3HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.CUP_BAND_3_HIGHER_LEVEL]);
                _cupBands3Display = value[(int)item.CUP_BAND_3_DISPLAY];
                _cupBands3Color = value[(int)item.CUP_BAND_3_COLOR];
                _cupBands3textLine1 = value[(int)item.CUP_BAND_3_TEXT_LINE_1];
                _cupBands3textLine2 = value[(int)item.CUP_BAND_3_TEXT_LINE_2];
                _cupBands3FollowUpTestActive = value[(int)item.CUP_BAND_3_FOLLOW_UP_TEST];

                _cupBands4Active = value[(int)item.CUP_BAND_4_ACTIVE];
                _cupBands4HigherLevel = convertIntegerStrToFloatStrBasedOnUnits(value[(int)item.CUP_BAND_4_HIGHER_LEVEL]);
                _cupBands4Display = value[(int)item.CUP_BAND_4_DISPLAY];
                _cupBands4Color = value[(int)item.CUP_BAND_4_COLOR];
                _cupBands4textLine1 = value[(int)item.CUP_BAND_4_TEXT_LINE_1];
                _cupBands4textLine2 = value[(int)item.CUP_BAND_4_TEXT_LINE_2];
                _cupBands4FollowUpTestActive = value[(int)item.CUP_BAND_4_FOLLOW_UP_TEST];
                #endregion

            }
            catch
            {
                MessageBox.Show("This is probably caused by the incomming stream not supporting all parameters to be parsed\n", "Error! Bands", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the stream out.
        /// </summary>
        /// <returns>true if file exported without error else false</returns>
        public bool PrepareStreamOut()
        {
            // Size matches item.END_MARKER (52), one slot per field. Slots 48 to 51 are filled out
            // of order below.
            string[] buffer = new string[(int)item.END_MARKER];
            string portstr;
            int i = 0;
            StringBuilder returnstring = new StringBuilder();

            // Clears the builder so each call starts from an empty string.
            returnstring.Length = 0;

            try
            {
                #region Bands fill buffer Array 
                // Mouthpiece band 1 is always written as active, whatever MouthpieceBands1Active
                // holds.
                buffer[(int)item.MOUTHPIECE_BAND_1_ACTIVE] = '1'.ToString();
                // Turns the decimal level back into the device integer for the current Units. With
                // Units "4", "1.234" becomes "1234".
                buffer[(int)item.MOUTHPIECE_BAND_1_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_mouthpieceBands1HigherLevel);
                buffer[(int)item.MOUTHPIECE_BAND_1_DISPLAY] = _mouthpieceBands1Display;
                buffer[(int)item.MOUTHPIECE_BAND_1_COLOUR] = _mouthpieceBands1Color;
                buffer[(int)item.MOUTHPIECE_BAND_1_TEXT_LINE_1] = _mouthpieceBands1textLine1;
                buffer[(int)item.MOUTHPIECE_BAND_1_TEXT_LINE_2] = _mouthpieceBands1textLine2;

                buffer[(int)item.MOUTHPIECE_BAND_2_ACTIVE] = _mouthpieceBands2Active;
                buffer[(int)item.MOUTHPIECE_BAND_2_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_mouthpieceBands2HigherLevel);
                buffer[(int)item.MOUTHPIECE_BAND_2_DISPLAY] = _mouthpieceBands2Display;
                buffer[(int)item.MOUTHPIECE_BAND_2_COLOUR] = _mouthpieceBands2Color;
                buffer[(int)item.MOUTHPIECE_BAND_2_TEXT_LINE_1] = _mouthpieceBands2textLine1;
                buffer[(int)item.MOUTHPIECE_BAND_2_TEXT_LINE_2] = _mouthpieceBands2textLine2;

                buffer[(int)item.MOUTHPIECE_BAND_3_ACTIVE] = _mouthpieceBands3Active;
                buffer[(int)item.MOUTHPIECE_BAND_3_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_mouthpieceBands3HigherLevel);
                buffer[(int)item.MOUTHPIECE_BAND_3_DISPLAY] = _mouthpieceBands3Display;
                buffer[(int)item.MOUTHPIECE_BAND_3_COLOUR] = _mouthpieceBands3Color;
                buffer[(int)item.MOUTHPIECE_BAND_3_TEXT_LINE_1] = _mouthpieceBands3textLine1;
                buffer[(int)item.MOUTHPIECE_BAND_3_TEXT_LINE_2] = _mouthpieceBands3textLine2;

                buffer[(int)item.MOUTHPIECE_BAND_4_ACTIVE] = _mouthpieceBands4Active;
                buffer[(int)item.MOUTHPIECE_BAND_4_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_mouthpieceBands4HigherLevel);
                buffer[(int)item.MOUTHPIECE_BAND_4_DISPLAY] = _mouthpieceBands4Display;
                buffer[(int)item.MOUTHPIECE_BAND_4_COLOUR] = _mouthpieceBands4Color;
                buffer[(int)item.MOUTHPIECE_BAND_4_TEXT_LINE_1] = _mouthpieceBands4textLine1;
                buffer[(int)item.MOUTHPIECE_BAND_4_TEXT_LINE_2] = _mouthpieceBands4textLine2;

                buffer[(int)item.CUP_BAND_1_ACTIVE] = _cupBands1Active;
                buffer[(int)item.CUP_BAND_1_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_cupBands1HigherLevel);
                buffer[(int)item.CUP_BAND_1_DISPLAY] = _cupBands1Display;
                buffer[(int)item.CUP_BAND_1_COLOR] = _cupBands1Color;
                buffer[(int)item.CUP_BAND_1_TEXT_LINE_1] = _cupBands1textLine1;
                buffer[(int)item.CUP_BAND_1_TEXT_LINE_2] = _cupBands1textLine2;
                buffer[(int)item.CUP_BAND_1_FOLLOW_UP_TEST] = _cupBands1FollowUpTestActive;

                buffer[(int)item.CUP_BAND_2_ACTIVE] = _cupBands2Active;
                buffer[(int)item.CUP_BAND_2_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_cupBands2HigherLevel);
                buffer[(int)item.CUP_BAND_2_DISPLAY] = _cupBands2Display;
                buffer[(int)item.CUP_BAND_2_COLOR] = _cupBands2Color;
                buffer[(int)item.CUP_BAND_2_TEXT_LINE_1] = _cupBands2textLine1;
                buffer[(int)item.CUP_BAND_2_TEXT_LINE_2] = _cupBands2textLine2;
                buffer[(int)item.CUP_BAND_2_FOLLOW_UP_TEST] = _cupBands2FollowUpTestActive;

                buffer[(int)item.CUP_BAND_3_ACTIVE] = _cupBands3Active;
                buffer[(int)item.CUP_BAND_3_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_cupBands3HigherLevel);
                buffer[(int)item.CUP_BAND_3_DISPLAY] = _cupBands3Display;
                buffer[(int)item.CUP_BAND_3_COLOR] = _cupBands3Color;
                buffer[(int)item.CUP_BAND_3_TEXT_LINE_1] = _cupBands3textLine1;
                buffer[(int)item.CUP_BAND_3_TEXT_LINE_2] = _cupBands3textLine2;
                buffer[(int)item.CUP_BAND_3_FOLLOW_UP_TEST] = _cupBands3FollowUpTestActive;

                buffer[(int)item.CUP_BAND_4_ACTIVE] = _cupBands4Active;
                buffer[(int)item.CUP_BAND_4_HIGHER_LEVEL] = convertFloatStrToIntegerStrBasedOnUnits(_cupBands4HigherLevel);
                buffer[(int)item.CUP_BAND_4_DISPLAY] = _cupBands4Display;
                buffer[(int)item.CUP_BAND_4_COLOR] = _cupBands4Color;
                buffer[(int)item.CUP_BAND_4_TEXT_LINE_1] = _cupBands4textLine1;
                buffer[(int)item.CUP_BAND_4_TEXT_LINE_2] = _cupBands4textLine2;
                buffer[(int)item.CUP_BAND_4_FOLLOW_UP_TEST] = _cupBands4FollowUpTestActive;
                #endregion

                // Writes fields 0 to 50 each followed by a comma. The loop leaves i at 51 for the
                // final field, so the line ends without a trailing comma.
                for (i = 0; i < (int)item.END_MARKER - 1; i++)
                {
                    returnstring.Append(buffer[i]).Append(",");
                }
                // Last field (index 51, cup band 4 follow-up) without a separator. 52 fields give
                // 51 commas.
                returnstring.Append(buffer[i]);

                portstr = returnstring.ToString();
                // Replaces the 500-byte initial buffer with an array sized exactly to the encoded
                // text.
                streamOut = Encoding.UTF8.GetBytes(portstr);

                // Adds one byte for a terminating zero. Length counts that zero, so a 300-byte
                // text gives Length 301.
                Array.Resize<byte>(ref streamOut, streamOut.Length + 1);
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
        /// Gets the config parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="processArray">The process array.</param>
        /// <returns>Array returning the config parameter bytes</returns>
        public byte[] getConfigParameter(item parameter, byte[] processArray)
        {
            string processStr = null;

            // This reads the buffer as ASCII up to its zero terminator, so the terminator and any
            // padding after the last field are left out, and splits on commas as parseStreamIn does.
            processStr = Encoding.ASCII.GetString(processArray).Split('\0')[0];

            string[] items = processStr.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // The enum value is the field index. CUP_BAND_1_FOLLOW_UP_TEST gives item 48. A stream
            // with fewer items throws IndexOutOfRangeException, which is not caught here.
            streamOut = Encoding.ASCII.GetBytes(items[(int)parameter]);
            // Appends a zero terminator as in PrepareStreamOut. This overwrites BufferOut and
            // Length, so a stream prepared earlier is lost.
            Array.Resize<byte>(ref streamOut, streamOut.Length + 1);
            length = streamOut.Length;
            streamOut[length - 1] = 0;

            return streamOut;
        }
        /// <summary>
        /// Parses the config parameter.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="scale">The scale.</param>
        /// <returns>Returns Parsed config parameter</returns>
        public string parseConfigParameter(float value, int scale)
        {
            string returnStr = null;
            returnStr = "1";

            return returnStr;
        }

        /// <summary>
        /// Enum Items
        /// </summary>
        public enum item
        {
            /// <summary>
            /// The mouthpiece band1 active
            /// </summary>
            MOUTHPIECE_BAND_1_ACTIVE,
            /// <summary>
            /// The mouthpiece band1 higher level
            /// </summary>
            MOUTHPIECE_BAND_1_HIGHER_LEVEL,
            /// <summary>
            /// The mouthpiece band1 display
            /// </summary>
            MOUTHPIECE_BAND_1_DISPLAY,
            /// <summary>
            /// The mouthpiece band1 colour
            /// </summary>
            MOUTHPIECE_BAND_1_COLOUR,
            /// <summary>
            /// The mouthpiece band1 text line1
            /// </summary>
            MOUTHPIECE_BAND_1_TEXT_LINE_1,
            /// <summary>
            /// The mouthpiece band1 text line2
            /// </summary>
            MOUTHPIECE_BAND_1_TEXT_LINE_2,
            /// <summary>
            /// The mouthpiece band2 active
            /// </summary>
            MOUTHPIECE_BAND_2_ACTIVE,
            /// <summary>
            /// The mouthpiece band2 higher level
            /// </summary>
            MOUTHPIECE_BAND_2_HIGHER_LEVEL,
            /// <summary>
            /// The mouthpiece band2 display
            /// </summary>
            MOUTHPIECE_BAND_2_DISPLAY,
            /// <summary>
            /// The mouthpiece band2 colour
            /// </summary>
            MOUTHPIECE_BAND_2_COLOUR,
            /// <summary>
            /// The mouthpiece band2 text line1
            /// </summary>
            MOUTHPIECE_BAND_2_TEXT_LINE_1,
            /// <summary>
            /// The mouthpiece band2 text line2
            /// </summary>
            MOUTHPIECE_BAND_2_TEXT_LINE_2,
            /// <summary>
            /// The mouthpiece band3 active
            /// </summary>
            MOUTHPIECE_BAND_3_ACTIVE,
            /// <summary>
            /// The mouthpiece band3 higher level
            /// </summary>
            MOUTHPIECE_BAND_3_HIGHER_LEVEL,
            /// <summary>
            /// The mouthpiece band3 display
            /// </summary>
            MOUTHPIECE_BAND_3_DISPLAY,
            /// <summary>
            /// The mouthpiece band3 colour
            /// </summary>
            MOUTHPIECE_BAND_3_COLOUR,
            /// <summary>
            /// The mouthpiece band3 text line1
            /// </summary>
            MOUTHPIECE_BAND_3_TEXT_LINE_1,
            /// <summary>
            /// The mouthpiece band3 text line2
            /// </summary>
            MOUTHPIECE_BAND_3_TEXT_LINE_2,
            /// <summary>
            /// The mouthpiece band4 active
            /// </summary>
            MOUTHPIECE_BAND_4_ACTIVE,
            /// <summary>
            /// The mouthpiece band4 higher level
            /// </summary>
            MOUTHPIECE_BAND_4_HIGHER_LEVEL,
            /// <summary>
            /// The mouthpiece band4 display
            /// </summary>
            MOUTHPIECE_BAND_4_DISPLAY,
            /// <summary>
            /// The mouthpiece band4 colour
            /// </summary>
            MOUTHPIECE_BAND_4_COLOUR,
            /// <summary>
            /// The mouthpiece band4 text line1
            /// </summary>
            MOUTHPIECE_BAND_4_TEXT_LINE_1,
            /// <summary>
            /// The mouthpiece band4 text line2
            /// </summary>
            MOUTHPIECE_BAND_4_TEXT_LINE_2,
            /// <summary>
            /// The cup band1 active
            /// </summary>
            CUP_BAND_1_ACTIVE,
            /// <summary>
            /// The cup band1 higher level
            /// </summary>
            CUP_BAND_1_HIGHER_LEVEL,
            /// <summary>
            /// The cup band1 display
            /// </summary>
            CUP_BAND_1_DISPLAY,
            /// <summary>
            /// The cup band1 color
            /// </summary>
            CUP_BAND_1_COLOR,
            /// <summary>
            /// The cup band1 text line1
            /// </summary>
            CUP_BAND_1_TEXT_LINE_1,
            /// <summary>
            /// The cup band1 text line2
            /// </summary>
            CUP_BAND_1_TEXT_LINE_2,
            /// <summary>
            /// The cup band2 active
            /// </summary>
            CUP_BAND_2_ACTIVE,
            /// <summary>
            /// The cup band2 higher level
            /// </summary>
            CUP_BAND_2_HIGHER_LEVEL,
            /// <summary>
            /// The cup band2 display
            /// </summary>
            CUP_BAND_2_DISPLAY,
            /// <summary>
            /// The cup band2 color
            /// </summary>
            CUP_BAND_2_COLOR,
            /// <summary>
            /// The cup band2 text line1
            /// </summary>
            CUP_BAND_2_TEXT_LINE_1,
            /// <summary>
            /// The cup band2 text line2
            /// </summary>
            CUP_BAND_2_TEXT_LINE_2,
            /// <summary>
            /// The cup band3 active
            /// </summary>
            CUP_BAND_3_ACTIVE,
            /// <summary>
            /// The cup band3 higher level
            /// </summary>
            CUP_BAND_3_HIGHER_LEVEL,
            /// <summary>
            /// The cup band3 display
            /// </summary>
            CUP_BAND_3_DISPLAY,
            /// <summary>
            /// The cup band3 color
            /// </summary>
            CUP_BAND_3_COLOR,
            /// <summary>
            /// The cup band3 text line1
            /// </summary>
            CUP_BAND_3_TEXT_LINE_1,
            /// <summary>
            /// The cup band3 text line2
            /// </summary>
            CUP_BAND_3_TEXT_LINE_2,
            /// <summary>
            /// The cup band4 active
            /// </summary>
            CUP_BAND_4_ACTIVE,
            /// <summary>
            /// The cup band4 higher level
            /// </summary>
            CUP_BAND_4_HIGHER_LEVEL,
            /// <summary>
            /// The cup band4 display
            /// </summary>
            CUP_BAND_4_DISPLAY,
            /// <summary>
            /// The cup band4 color
            /// </summary>
            CUP_BAND_4_COLOR,
            /// <summary>
            /// The cup band4 text line1
            /// </summary>
            CUP_BAND_4_TEXT_LINE_1,
            /// <summary>
            /// The cup band4 text line2
            /// </summary>
            CUP_BAND_4_TEXT_LINE_2,
            /// <summary>
            /// The cup band1 follow up test
            /// </summary>
            CUP_BAND_1_FOLLOW_UP_TEST,
            /// <summary>
            /// The cup band2 follow up test
            /// </summary>
            CUP_BAND_2_FOLLOW_UP_TEST,
            /// <summary>
            /// The cup band3 follow up test
            /// </summary>
            CUP_BAND_3_FOLLOW_UP_TEST,
            /// <summary>
            /// The cup band4 follow up test
            /// </summary>
            CUP_BAND_4_FOLLOW_UP_TEST,
            /// <summary>
            /// The end marker
            /// </summary>
            END_MARKER
        };
    }
}
