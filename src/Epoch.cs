using System;

namespace Support_900
{
    /// <summary>
    /// Unix time (whole seconds since 1970-01-01 UTC) for the licence dates; every DateTime here is UTC
    /// </summary>
    public static class Epoch
    {
        static readonly DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime UnixTimestampToDateTime(long seconds)
        {
            return origin.AddSeconds(seconds);
        }

        public static DateTime DateTimeNow()
        {
            return DateTime.UtcNow;
        }

        public static long EpochNow()
        {
            return (long)(DateTimeNow() - origin).TotalSeconds;
        }

        /// <summary>
        /// the time from one date to another in days, hours and minutes, for example "12 days 3 hours 5 minutes"
        /// </summary>
        public static string timeBetweenDatesString(DateTime from, DateTime to)
        {
            TimeSpan span = to - from;

            if (span < TimeSpan.Zero)
                span = TimeSpan.Zero;

            return string.Format("{0} days {1} hours {2} minutes", span.Days, span.Hours, span.Minutes);
        }
    }
}
