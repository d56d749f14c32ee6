using System;
using System.Linq;
using System.Text;

namespace Support_900
{
    public class TimeZoneConfigParser
    {
        /// <summary>
        /// The member order defines the position of each comma-separated field in both parsing and
        /// output; do not reorder.
        /// </summary>
        public enum timezone_incoming : int
        {
            TZ_OFFSET_FROM_UTC_HOURS ,        // the hour part of the offset of this time zone from UTC for standard time
            TZ_OFFSET_FROM_UTC_MINUTES,        // the minutes part of the offset of this time zone from UTC for standard time
            TZ_FLAGS,       // time zone flags: 0x4 = fixed DST date; 0x1 = DST is observed in the time zone; 0x2 = DST is applied
            TZ_DST_OFFSET_MINUTES,         // offset from UTC for DST/summer time

            TZ_DST_START_TOD_HOURS,        // start time of day for DST (hours part): applicable DST flags and other DST settings in this structure
            TZ_DST_START_TOD_MINUTES,          // start time of day for DST (minutes part): applicable DST flags and other DST settings in this structure
            TZ_DST_START_MONTH,         // start month for DST
            TZ_DST_START_WEEK_OF_MONTH,       // start week for DST
            TZ_DST_START_DAY_OF_WEEK,           // start day of week for DST
            TZ_DST_START_NUMERICAL_DAY,        // start day of month for DST

            TZ_DST_END_TOD_HOURS,            // end time of day for DST (hours part): applicable DST flags and other DST settings in this structure
            TZ_DST_END_TOD_MINUTES,          // end time of day for DST (minutes part): applicable DST flags and other DST settings in this structure
            TZ_DST_END_MONTH,         // end month for DST
            TZ_DST_END_WEEK_OF_MONTH,       // end week for DST
            TZ_DST_END_DAY_OF_WEEK,           // end day of week for DST
            TZ_DST_END_NUMERICAL_DAY,          // end day of month for DST

            TZ_DST_STANDARD_IDENTIFIER_STR, // standard time identifier as a character array (of 5 bytes)
            TZ_DST_END_MARKER,         // holder for the end of this setting (NOT to be parsed for information)
        };

        public enum timezone_item : int
        {
            TZ_OFFSET_FROM_UTC_HOURS ,        // the hour part of the offset of this time zone from UTC for standard time
            TZ_OFFSET_FROM_UTC_MINUTES,        // the minutes part of the offset of this time zone from UTC for standard time
            TZ_FLAGS,       // time zone flags: 0x4 = fixed DST date; 0x1 = DST is observed in the time zone; 0x2 = DST is applied
            TZ_DST_OFFSET_MINUTES,         // offset from UTC for DST/summer time

            TZ_DST_START_TOD_HOURS,        // start time of day for DST (hours part): applicable DST flags and other DST settings in this structure
            TZ_DST_START_TOD_MINUTES,          // start time of day for DST (minutes part): applicable DST flags and other DST settings in this structure
            TZ_DST_START_MONTH,         // start month for DST
            TZ_DST_START_WEEK_OF_MONTH,       // start week for DST
            TZ_DST_START_DAY_OF_WEEK,           // start day of week for DST
            TZ_DST_START_NUMERICAL_DAY,        // start day of month for DST

            TZ_DST_END_TOD_HOURS,            // end time of day for DST (hours part): applicable DST flags and other DST settings in this structure
            TZ_DST_END_TOD_MINUTES,          // end time of day for DST (minutes part): applicable DST flags and other DST settings in this structure
            TZ_DST_END_MONTH,         // end month for DST
            TZ_DST_END_WEEK_OF_MONTH,       // end week for DST
            TZ_DST_END_DAY_OF_WEEK,           // end day of week for DST
            TZ_DST_END_NUMERICAL_DAY,          // end day of month for DST

            TZ_DST_STANDARD_IDENTIFIER_STR, // standard time identifier as a character array (of 5 bytes)
            TZ_DST_END_MARKER,         // holder for the end of this setting (NOT to be parsed for information)
        };

        /// <summary>
        /// The backing fields are static, so every TimeZoneConfigParser instance shares a single
        /// configuration.
        /// </summary>
        private static string _tzUtcOffsetHours;
        private static string _tzUtcOffsetMinutes;
        private static string _tzFlags;
        private static string _tzDstOffsetMinutes;
        private static string _tzDstStartTodHours;
        private static string _tzDstStartTodMinutes;
        private static string _tzDstStartMonth;
        private static string _tzDstStartWeekOfMonth;
        private static string _tzDstStartDayOfWeek;
        private static string _tzDstStartNumericalDay;
        private static string _tzDstEndTodHours;
        private static string _tzDstEndTodMinutes;
        private static string _tzDstEndMonth;
        private static string _tzDstEndWeekOfMonth;
        private static string _tzDstEndDayOfWeek;
        private static string _tzDstEndNumericalDay;
        private static string _tzDstStandardIdentifier;

        /// <summary>
        /// One outgoing field: its text and an stype value that chooses how PrepareStreamOut
        /// encodes it.
        /// </summary>
        public struct itemOutGoing_t
        {
            private string _itemString;
            private int _itemEncoding;

            public itemOutGoing_t(string it_string, int it_enc )
            {
                _itemString = it_string;
                _itemEncoding = it_enc;
            }

            public string itemString 
            { 
                get { return _itemString; }
                set { _itemString = value; }
            }

            public int itemEncoding 
            { 
                get { return _itemEncoding; } 
                set{ _itemEncoding = value; }
            }
        }

        public TimeZoneConfigParser() { }

        public string TzOffsetFromUtcHours
        {
            get { return _tzUtcOffsetHours; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_OFFSET_FROM_UTC_HOURS].itemString = value;
                  _tzUtcOffsetHours = value;}
        }
        
        public string TzOffsetFromUtcMinutes
        {
            get { return _tzUtcOffsetMinutes; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_OFFSET_FROM_UTC_MINUTES].itemString = value;
                  _tzUtcOffsetMinutes = value; }
        }
        public string TzFlags
        {
            get { return _tzFlags;}
            set { arrayItemOutgoing[(int)timezone_item.TZ_FLAGS].itemString = value; _tzFlags = value; }
        }

        public string TzDstOffsetMinutes
        {
            get { return _tzDstOffsetMinutes; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_OFFSET_MINUTES].itemString = value; _tzDstOffsetMinutes = value; }
        }

        public string TzDstStartTodHours
        {
            get { return _tzDstStartTodHours; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_START_TOD_HOURS].itemString = value; _tzDstStartTodHours = value; }
        }

        public string TzDstStartTodMinutes
        {
            get { return _tzDstStartTodMinutes; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_START_TOD_MINUTES].itemString = value; _tzDstStartTodMinutes = value; }
        }

        public string TzDstStartMonth
        {
            get { return _tzDstStartMonth; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_START_MONTH].itemString = value; _tzDstStartMonth = value; }
        }

        public string TzDstStartWeekOfMonth
        {
            get { return _tzDstStartWeekOfMonth; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_START_WEEK_OF_MONTH].itemString = value; _tzDstStartWeekOfMonth = value; }
        }

        public string TzDstStartDayOfWeek
        {
            get { return _tzDstStartDayOfWeek; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_START_DAY_OF_WEEK].itemString = value; _tzDstStartDayOfWeek = value; }
        }

        public string TzDstStartNumericalDay
        {
            get { return _tzDstStartNumericalDay; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_START_NUMERICAL_DAY].itemString = value; _tzDstStartNumericalDay = value; }
        }

        public string TzDstEndTodHours
        {
            get { return _tzDstEndTodHours; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_END_TOD_HOURS].itemString = value; _tzDstEndTodHours = value; }
        }

        public string TzDstEndTodMinutes
        {
            get { return _tzDstEndTodMinutes; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_END_TOD_MINUTES].itemString = value; _tzDstEndTodMinutes = value; }
        }

        public string TzDstEndMonth
        {
            get { return _tzDstEndMonth; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_END_MONTH].itemString = value; _tzDstEndMonth = value; }
        }

        public string TzDstEndWeekOfMonth
        {
            get { return _tzDstEndWeekOfMonth; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_END_WEEK_OF_MONTH].itemString = value; _tzDstEndWeekOfMonth = value; }
        }

        public string TzDstEndDayOfWeek
        {
            get { return _tzDstEndDayOfWeek; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_END_DAY_OF_WEEK].itemString = value; _tzDstEndDayOfWeek = value; }
        }

        public string TzDstEndNumericalDay
        {
            get { return _tzDstEndNumericalDay; }
            set { arrayItemOutgoing[(int)timezone_item.TZ_DST_END_NUMERICAL_DAY].itemString = value; _tzDstEndNumericalDay = value; }
        }

        public string TzDstStandardIdentifier
        {
            get { return _tzDstStandardIdentifier; }
            // An empty identifier becomes a single space, so the outgoing record never has an
            // empty last field.
            set 
            { 
                if(value == "")
                {
                   _tzDstStandardIdentifier = " ";
                 }
                else
                {
                    _tzDstStandardIdentifier = value;
                   }
                arrayItemOutgoing[(int)timezone_item.TZ_DST_STANDARD_IDENTIFIER_STR].itemString = _tzDstStandardIdentifier; 
            }
        }

        // Define bits of "tzFlags" bitfield as per the "DST Configuration Table"
	    public const uint TIMEZONE_CFG_FLAGS_USES_DST			= 0x01;
	    public const uint TIMEZONE_CFG_FLAGS_DST_APPLIED			= 0x02;
	    public const uint TIMEZONE_CFG_FLAGS_DST_FIXED_DATE		= 0x04;

		public enum stype	//Member values
		{
		  E_UNIC,
		  E_UTF8,

		};   

        /// <summary>
        /// Expects 17 comma-separated fields in timezone_incoming order, decoded as UTF-8. Extra
        /// fields past the 17th are ignored; fewer than 17 throw on indexing and land in the catch.
        /// </summary>
        public bool parseStreamIn(byte[] processArray)
        {
             string strInFile = null;
               
            try
            {
                strInFile = System.Text.Encoding.UTF8.GetString(processArray);
                string[] incStrings = strInFile.Split(',');
                // Each setter also copies its value into arrayItemOutgoing, so parsing directly
                // prepares the next PrepareStreamOut call.
                TzOffsetFromUtcHours = incStrings[(int)timezone_incoming.TZ_OFFSET_FROM_UTC_HOURS];
                TzOffsetFromUtcMinutes = incStrings[(int)timezone_incoming.TZ_OFFSET_FROM_UTC_MINUTES];
                TzFlags = incStrings[(int)timezone_incoming.TZ_FLAGS];
                TzDstOffsetMinutes = incStrings[(int)timezone_incoming.TZ_DST_OFFSET_MINUTES];
                TzDstStartTodHours = incStrings[(int)timezone_incoming.TZ_DST_START_TOD_HOURS];
                TzDstStartTodMinutes = incStrings[(int)timezone_incoming.TZ_DST_START_TOD_MINUTES];
                TzDstStartMonth = incStrings[(int)timezone_incoming.TZ_DST_START_MONTH];
                TzDstStartWeekOfMonth = incStrings[(int)timezone_incoming.TZ_DST_START_WEEK_OF_MONTH];
                TzDstStartDayOfWeek = incStrings[(int)timezone_incoming.TZ_DST_START_DAY_OF_WEEK];

                //Compensate for the fact some software & OS's use weeks 0..6 & other use 1..7
                if (TzDstStartDayOfWeek == "7")
                {
                    TzDstStartDayOfWeek = "0";
                }

                TzDstStartNumericalDay = incStrings[(int)timezone_incoming.TZ_DST_START_NUMERICAL_DAY];
                TzDstEndTodHours = incStrings[(int)timezone_incoming.TZ_DST_END_TOD_HOURS];
                TzDstEndTodMinutes = incStrings[(int)timezone_incoming.TZ_DST_END_TOD_MINUTES];
                TzDstEndMonth = incStrings[(int)timezone_incoming.TZ_DST_END_MONTH];
                TzDstEndWeekOfMonth = incStrings[(int)timezone_incoming.TZ_DST_END_WEEK_OF_MONTH];
                TzDstEndDayOfWeek = incStrings[(int)timezone_incoming.TZ_DST_END_DAY_OF_WEEK];

                //Compensate for the fact some software & OS's use weeks 0..6 & other use 1..7
                if (TzDstEndDayOfWeek == "7")
                {
                    TzDstEndDayOfWeek = "0";
                }

                TzDstEndNumericalDay = incStrings[(int)timezone_incoming.TZ_DST_END_NUMERICAL_DAY];
                // Trailing text after the last comma, such as a terminator byte, stays part of
                // this field.
                TzDstStandardIdentifier = incStrings[(int)timezone_incoming.TZ_DST_STANDARD_IDENTIFIER_STR];
            }
            catch
            {
                TzFlags = "0";
                TzOffsetFromUtcHours = "0";
                TzOffsetFromUtcMinutes = "0";
                TzDstOffsetMinutes = "0";
                TzDstStartTodHours = "0";
                TzDstStartTodMinutes = "0";
                TzDstStartMonth = "0";
                TzDstStartWeekOfMonth = "0";
                TzDstStartDayOfWeek = "0";
                TzDstStartNumericalDay = "0";
                TzDstEndTodHours = "0";
                TzDstEndTodMinutes = "0";
                TzDstEndMonth = "0";
                TzDstEndWeekOfMonth = "0";
                TzDstEndDayOfWeek = "0";
                TzDstEndNumericalDay = "0";
                TzDstStandardIdentifier = "UTC";
                return false;
            }

            return (true);
        }
        
        /// <summary>
        /// Set only by PrepareStreamOut, and it includes the trailing 0 byte.
        /// </summary>
        public int length;

        public int Length
        {
            get { return length; }
        }

        private byte[] streamOut = new byte[500];

        public byte[] BufferOut
        {
            get { return streamOut; }
        }

        /// <summary>
        /// Builds "f0,f1,...,f16" from arrayItemOutgoing and replaces its final comma with a 0
        /// byte. With all fields "0" and the identifier "UTC", that gives 16 × 2 + 4 = 36 bytes,
        /// and Length is 36.
        /// </summary>
        public bool PrepareStreamOut()
        {
            int loopCount;
            StringBuilder sb = new StringBuilder();

            try
            {
                byte[] thebyte;
                // All fields are staged in a 2000-byte scratch buffer. Longer output throws, and
                // the method returns false with BufferOut left as it was.
                byte[] byteString = new byte[2000];
                int count = 0;

                // The loop runs over indices 0..16, because TZ_DST_END_MARKER is 17; the marker
                // itself is never written.
                for (loopCount = 0; loopCount < (int)timezone_incoming.TZ_DST_END_MARKER; loopCount++ )
                {
                    if (arrayItemOutgoing[loopCount].itemEncoding == (int)stype.E_UTF8)
                    {
                        thebyte = System.Text.Encoding.UTF8.GetBytes(arrayItemOutgoing[loopCount].itemString);
                        for (int i = 0; i < thebyte.Length; i++)
                        {
                            byteString[count++] = thebyte[i];
                        }
                    }
                    // E_UNIC items are encoded as ASCII, so any non-ASCII character becomes '?'.
                    // Only the identifier uses UTF-8.
                    if (arrayItemOutgoing[loopCount].itemEncoding == (int)stype.E_UNIC)
                    {
                        thebyte = System.Text.Encoding.ASCII.GetBytes(arrayItemOutgoing[loopCount].itemString);
                        for (int i = 0; i < thebyte.Length; i++)
                        {
                            byteString[count++] = thebyte[i];
                        }
                    }
                    byteString[count++] = (byte)',';
                }
                // The scratch buffer is trimmed to the bytes written, so BufferOut no longer has
                // its initial 500-byte size.
                streamOut = byteString;
                Array.Resize<byte>(ref streamOut, count);
                length = streamOut.Length;
                // Overwrites the trailing comma with a NUL terminator, so the byte count stays the
                // same.
                streamOut[length - 1] = 0;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The array order must match timezone_item, because the property setters write by fixed
        /// index. The static initialisers copy the null backing fields, so each entry stays null
        /// until its setter is called.
        /// </summary>
        public static itemOutGoing_t[] arrayItemOutgoing = new itemOutGoing_t[] {
                new itemOutGoing_t{  itemString = _tzUtcOffsetHours, itemEncoding = (int)stype.E_UNIC},      //TZ_OFFSET_FROM_UTC_HOURS )
                new itemOutGoing_t {  itemString = _tzUtcOffsetMinutes, itemEncoding = (int)stype.E_UNIC},   // TZ_OFFSET_FROM_UTC_MINUTES )
                new itemOutGoing_t {  itemString = _tzFlags, itemEncoding = (int)stype.E_UNIC},     //TZ_FLAGS )
                new itemOutGoing_t {  itemString = _tzDstOffsetMinutes, itemEncoding = (int)stype.E_UNIC},     //TZ_DST_OFFSET_MINUTES )

                new itemOutGoing_t {  itemString = _tzDstStartTodHours , itemEncoding = (int)stype.E_UNIC},       //TZ_DST_START_TOD_HOURS )
                new itemOutGoing_t {  itemString = _tzDstStartTodMinutes , itemEncoding = (int)stype.E_UNIC },     //TZ_DST_START_TOD_MINUTES )
                new itemOutGoing_t {  itemString = _tzDstStartMonth , itemEncoding = (int)stype.E_UNIC },        //TZ_DST_START_MONTH )
                new itemOutGoing_t {  itemString = _tzDstStartWeekOfMonth , itemEncoding = (int)stype.E_UNIC },      //TZ_DST_START_WEEK_OF_MONTH )
                new itemOutGoing_t {  itemString = _tzDstStartDayOfWeek , itemEncoding = (int)stype.E_UNIC },        //TZ_DST_START_DAY_OF_WEEK )
                new itemOutGoing_t {  itemString = _tzDstStartNumericalDay , itemEncoding = (int)stype.E_UNIC },     //TZ_DST_START_NUMERICAL_DAY )

                new itemOutGoing_t {  itemString = _tzDstEndTodHours, itemEncoding = (int)stype.E_UNIC },       //TZ_DST_END_TOD_HOURS )
                new itemOutGoing_t {  itemString = _tzDstEndTodMinutes, itemEncoding = (int)stype.E_UNIC },     //TZ_DST_END_TOD_MINUTES )
                new itemOutGoing_t {  itemString = _tzDstEndMonth, itemEncoding = (int)stype.E_UNIC },        //TZ_DST_END_MONTH )
                new itemOutGoing_t {  itemString = _tzDstEndWeekOfMonth, itemEncoding = (int)stype.E_UNIC },      //TZ_DST_END_WEEK_OF_MONTH )
                new itemOutGoing_t {  itemString = _tzDstEndDayOfWeek, itemEncoding = (int)stype.E_UNIC },        //TZ_DST_END_DAY_OF_WEEK )
                new itemOutGoing_t {  itemString = _tzDstEndNumericalDay, itemEncoding = (int)stype.E_UNIC },     //TZ_DST_END_NUMERICAL_DAY )

                new itemOutGoing_t {  itemString = _tzDstStandardIdentifier, itemEncoding = (int)stype.E_UTF8 }
        };
    }
}
