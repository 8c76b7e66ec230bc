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

        // How long ago the time was, in its largest whole unit: "just now", "1 minute ago", "3 days ago";
        // a local or unspecified time is taken as local time, a time still ahead reads "just now".
        public static string ToRelativeTime(this DateTime dateTime) {
            TimeSpan age = DateTime.UtcNow - dateTime.ToUniversalTime();
            (int count, string unit) = age.TotalDays >= 365 ? ((int)(age.TotalDays / 365), "year")
                : age.TotalDays >= 30 ? ((int)(age.TotalDays / 30), "month")
                : age.TotalDays >= 1 ? ((int)age.TotalDays, "day")
                : age.TotalHours >= 1 ? ((int)age.TotalHours, "hour")
                : age.TotalMinutes >= 1 ? ((int)age.TotalMinutes, "minute")
                : (0, string.Empty);
            return count == 0 ? "just now" : $"{count} {unit}{(count == 1 ? string.Empty : "s")} ago";
        }
    }
}
