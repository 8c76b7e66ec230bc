using System;

namespace Pro.Common.Utility {
    public static class DateTimeExtensions {
        // Seconds since 1970-01-01 UTC, as a UTC DateTime.
        public static DateTime FromUnixTimestamp(this long seconds) => DateTime.UnixEpoch.AddSeconds(seconds);

        // Whole seconds since 1970-01-01 UTC; a local or unspecified time is taken as local time.
        public static long ToUnixTimestamp(this DateTime dateTime) => (long)(dateTime.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds;

        // The time with its seconds set to zero (milliseconds kept).
        public static DateTime TruncateSeconds(this DateTime dateTime) => dateTime.AddSeconds(-dateTime.Second);

        public static DateTime TruncateMilliseconds(this DateTime dateTime) => dateTime.AddTicks(-(dateTime.Ticks % TimeSpan.TicksPerSecond));
    }
}
