/*
 * Converts data-contract objects to JSON text and back through in-memory UTF-8 streams, and
 * converts between UTC dates and Unix-second strings. OAuthSyncCloud parses every service reply
 * with Deserialize and stamps each signed request with ConvertDateToUnixString.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace CloudSyncApp
{
    /// <summary>
    /// JSON of the data contracts the cloud service exchanges, and its dates (Unix seconds, as text).
    /// </summary>
    internal static class JsonHelper
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static string Serialize<T>(T value)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public static T Deserialize<T>(string json)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)serializer.ReadObject(stream);
            }
        }

        /// <summary>An empty or unreadable value is the epoch.</summary>
        public static DateTime ConvertUnixStringToDateTime(string unixSeconds)
        {
            double seconds;
            // The float style with the invariant culture accepts a sign, a decimal point and an
            // exponent, so "1.5" is 1.5 seconds past the epoch. A null value also fails the parse.
            if (!double.TryParse(unixSeconds, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
                seconds = 0;
            return UnixEpoch.AddSeconds(seconds);
        }

        public static string ConvertDateToUnixString(DateTime utcDate)
        {
            // The subtraction ignores DateTimeKind, so the caller must pass UTC. The long cast
            // truncates, so a date 1.9 seconds past the epoch gives "1".
            return ((long)(utcDate - UnixEpoch).TotalSeconds).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
