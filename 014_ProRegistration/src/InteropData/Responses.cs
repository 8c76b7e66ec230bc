/*
 * Describes the JSON for update checks: an UpgradeRequest that fills itself with the running app
 * and OS versions, and an UpgradeResponse listing Release entries with channel, download data and
 * availability.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace Pro.Registration.InteropData {
    public class Release {
        public int BuildNumber { get; set; }

        public string Version { get; set; }

        public long ReleaseDate { get; set; }

        public string DownloadUrl { get; set; }

        public int DownloadSize { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ReleaseChannel Channel { get; set; }

        public string MinOSVersion { get; set; }

        public long RegistrationDate { get; set; }

        public bool IsBeta { get; set; }

        /// <summary>
        /// Defaults to true, so a Release whose JSON omits IsAvailable deserializes as available.
        /// </summary>
        public bool IsAvailable { get; set; } = true;
    }
    public class UpgradeRequest {
        [JsonConverter(typeof(StringEnumConverter))]
        public ReleaseChannel Channel { get; set; }

        public string ActivationKey { get; set; }
        /// <summary>
        /// Newtonsoft.Json calls this by its ShouldSerialize naming rule: a null or empty key drops
        /// the ActivationKey member from the request JSON entirely.
        /// </summary>
        public bool ShouldSerializeActivationKey() {
            return !string.IsNullOrEmpty(ActivationKey);
        }

        /// <summary>
        /// Version, build and OS defaults are read from VersionInfo when the request is created;
        /// callers may overwrite them.
        /// </summary>
        public string AppVersion { get; set; } = Common.Versioning.VersionInfo.ShortDisplayAppVersion.ToString();

        public string BuildNumber { get; set; } = Common.Versioning.VersionInfo.AppVersion.Build.ToString();

        public bool IncludeNotes { get; set; } = true;

        public string OsVersion { get; set; } = Common.Versioning.VersionInfo.OSVersion.ToString();

        /// <summary>
        /// Fixed at "win32", the same text Platform.Windows serializes to.
        /// </summary>
        public string Platform { get; set; } = "win32";
    }
    public class UpgradeResponse {
        public bool IsNonProductionActive { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ReleaseChannel ActiveChannel { get; set; }

        public List<Release> Upgrades { get; set; }

        public string ReleaseNotes { get; set; }
    }
}
