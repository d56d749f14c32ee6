/*
 * Converts a measurement between its decimal text form and a scaled whole-number text form,
 * choosing the scale from the DataParsers.DataParserDry.Units code. Each multiplier in the first
 * method is the divisor for the same unit in the second, so a value that fits survives the round
 * trip: MG_M3 turns "12.3" into "123", and "123" back into "12.3". A units code that matches no
 * case gives "0" in either direction.
 */
using System;

namespace Support_900
{
    static class Converter
    {

        /// <summary>
        /// Convert.ToSingle follows the current culture's decimal separator and throws
        /// FormatException on non-numeric text, which reaches the caller. The scaled result is cast
        /// toward zero, so MG_M3 "12.37" becomes 123.7 and then "123".
        /// </summary>
        public static string convertFloatStrToIntegerStrBasedOnUnitsHighResolution(string value, Int32 units)
        {
            UInt32 returnValue = 0;
            float inVal = Convert.ToSingle(value);
            float outVal; 

            switch (units)
            {
                case (int)DataParsers.DataParserDry.Units.MG_M3: //mg
                    outVal = inVal * 10;
                    returnValue = (UInt32)outVal;
                    break;

                case (int)DataParsers.DataParserDry.Units.MG_M33: //microg
                    outVal = inVal * 1000;
                    returnValue = (UInt32)outVal;
                    break;

                case (int)DataParsers.DataParserDry.Units.F_CM3: // f/cm3
                    returnValue = (UInt32)inVal;
                    break;

                case (int)DataParsers.DataParserDry.Units.PPM: //ppm
                    outVal = inVal * 10;
                    returnValue = (UInt32)outVal;
                    break;

                // Scaling by 1E5 and then dividing by 10 is a net factor of 10,000, the divisor
                // the reverse method uses for SOOT: "0.5" gives 50000, then 5000.
                case (int)DataParsers.DataParserDry.Units.SOOT: //soot
                    outVal = inVal * 1E5f;
                    returnValue = (UInt16)(outVal / 10);
                    break;

                // This case and the ones after it narrow to UInt16 before widening into
                // returnValue, so they are meant for results up to 65535; for example, MG_M36
                // "6.5" gives 65000.
                case (int)DataParsers.DataParserDry.Units.MG_M36: //mg/m
                    outVal = inVal * 10000;
                    returnValue = (UInt16)(outVal);
                    break;

                case (int)DataParsers.DataParserDry.Units.CM_PER_S: //cm/s
                    outVal = inVal * 1000;
                    returnValue = (UInt16)(outVal);
                    break;

                case (int)DataParsers.DataParserDry.Units.MM_PER_H: //mm/h
                    outVal = inVal * 1000;
                    returnValue = (UInt16)(outVal);
                    break;

                case (int)DataParsers.DataParserDry.Units.MG_KG: //mg/kg
                    outVal = inVal * 1000;
                    returnValue = (UInt16)(outVal);
                    break;
            }

            return Convert.ToString(returnValue);
        }

        /// <summary>
        /// Divides by the same per-unit factor the first method multiplies by; for example, SOOT
        /// "5000" gives "0.5". The quotient is formatted with Convert.ToString, so its decimal
        /// separator also follows the current culture.
        /// </summary>
        public static string convertIntegerStrToFloatStrBasedOnUnits(string value, Int32 units)
        {
            float returnValue = 0;
            float inVal = Convert.ToSingle(value);

            switch (units)
            {
                case (int)DataParsers.DataParserDry.Units.MG_M3: //mg
                    returnValue = inVal / 10;
                    break;

                case (int)DataParsers.DataParserDry.Units.MG_M33: //microg
                    returnValue = inVal / 1000;
                    break;

                case (int)DataParsers.DataParserDry.Units.F_CM3: // f/cm3
                    returnValue = inVal;
                    break;

                case (int)DataParsers.DataParserDry.Units.PPM: //ppm
                    returnValue = inVal / 10;
                    break;

                case (int)DataParsers.DataParserDry.Units.SOOT: //soot
                    returnValue = inVal / 1E4f;
                    break;

                case (int)DataParsers.DataParserDry.Units.MG_M36: //mg/m
                    returnValue = inVal / (10 * 1000);
                    break;

                case (int)DataParsers.DataParserDry.Units.CM_PER_S: //cm/s
                    returnValue = inVal / (1000);
                    break;

                case (int)DataParsers.DataParserDry.Units.MM_PER_H: //mm/h
                    returnValue = inVal / (1000);
                    break;

                case (int)DataParsers.DataParserDry.Units.MG_KG: //mg/kg
                    returnValue = inVal / (1000);
                    break;
            }

            return Convert.ToString(returnValue);
        }

    }
}
