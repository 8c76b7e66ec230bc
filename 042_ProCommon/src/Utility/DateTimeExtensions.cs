using System;

namespace Pro.Common.Utility {
    public static class DateTimeExtensions {
        // Seconds since 1970-01-01 UTC, as a UTC DateTime.
        public static DateTime FromUnixTimestamp(long seconds) => DateTime.UnixEpoch.AddSeconds(seconds);
    }
}
