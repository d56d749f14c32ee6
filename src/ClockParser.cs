/*
 * Splits a comma-separated UTF-8 clock reading into six strings in the order date, month, year,
 * hours, minutes, seconds, and keeps them in static fields behind instance properties.
 * parseStreamIn is the only code here that fills them, and callers read the results through the
 * properties afterwards. Because the fields are static, every ClockParser instance sees the values
 * from the latest parse on any instance.
 */
using System;
using System.Linq;
using System.Text;

namespace Support_900
{
    class ClockParser
    {
        /// <summary>
        /// Each value is the zero-based position of its field in the split input, so the enum order
        /// must match the stream order.
        /// </summary>
        public enum clock_incoming { RTC_DATE, RTC_MONTH, RTC_YEAR, RTC_HOURS, RTC_MINUTES, RTC_SECONDS };

        private static string _dateRTC;
        private static string _monthRTC;
        private static string _yearRTC;
        private static string _hoursRTC;
        private static string _minutesRTC;
        private static string _secondsRTC;


        //-------------------------------------------------------

        public ClockParser()
        {
           
        }

        public string DateRTC
        {
            get { return _dateRTC; }
            set { _dateRTC = value; }
        }
        public string MonthRTC
        {
            get { return _monthRTC; }
            set { _monthRTC = value; }
        }
        public string YearRTC
        {
            get { return _yearRTC; }
            set { _yearRTC = value; }
        }
        public string HoursRTC
        {
            get { return _hoursRTC; }
            set { _hoursRTC = value; }
        }
        public string MinutesRTC
        {
            get { return _minutesRTC; }
            set { _minutesRTC = value; }
        }
        public string SecondsRTC
        {
            get { return _secondsRTC; }
            set { _secondsRTC = value; }
        }

        /// <summary>
        /// Words past the sixth are ignored, and the sixth word takes everything up to the next
        /// comma, so any bytes that follow the seconds without a comma stay in SecondsRTC.
        /// </summary>
        public bool parseStreamIn(byte[] processArray)
        {
            // convert byte[] to string
            string parameterList = null;
            try
            {
                parameterList = Encoding.UTF8.GetString(processArray);

                //Date,Month,Year,Hours,Minutes,Seconds
                string[] words = parameterList.Split(',');
                // Get values from resulting string array
                DateRTC = words[(int)clock_incoming.RTC_DATE];
                MonthRTC = words[(int)clock_incoming.RTC_MONTH];
                YearRTC = words[(int)clock_incoming.RTC_YEAR];
                HoursRTC = words[(int)clock_incoming.RTC_HOURS];
                MinutesRTC = words[(int)clock_incoming.RTC_MINUTES];
                SecondsRTC = words[(int)clock_incoming.RTC_SECONDS];

            }
            catch
            {
                // Reached on a null array or on fewer than six words; for example "1,2,3" throws
                // at the HoursRTC line. All six properties are then overwritten with these fixed
                // values, so no partly parsed value survives a failed call.
                DateRTC = "44";
                MonthRTC = "55";
                YearRTC = "66";
                HoursRTC = "77";
                MinutesRTC = "88";
                SecondsRTC = "99";
                return false;

            }
            return true;
        }
    }
}
