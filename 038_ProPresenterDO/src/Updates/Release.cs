/*
 * Holds one release entry from an update feed as read-only values. The update checker builds it
 * from parsed JSON, and the constructor maps the channel text to a ReleaseChannel value.
 */
using System;
using System.Linq;

using Pro.Common.Utility;

namespace ProPresenter.DO.Updates {
    public class Release {
        public int BuildNumber { get; }
        public string VersionNumber { get; }
        public DateTime ReleaseDate { get; }
        public string DownloadURL { get; }
        public int DownloadSize { get; }
        public bool IsAvailable { get; }
        public ReleaseChannel Channel { get; }

        internal Release(int buildNumber, string versionNumber, DateTime releaseDate, string downloadURL, int downloadSize, bool isAvailable, string channel) {
            BuildNumber = buildNumber;
            VersionNumber = versionNumber;
            ReleaseDate = releaseDate;
            DownloadURL = downloadURL;
            DownloadSize = downloadSize;
            IsAvailable = isAvailable;
            // Compares the channel text with each enum value's description. If nothing matches,
            // FirstOrDefault returns the enum's default (zero) value instead of throwing.
            Channel = Enum.GetValues(typeof(ReleaseChannel)).Cast<ReleaseChannel>().FirstOrDefault(
                c => c.GetEnumDescription() == channel
            );
        }
    }
}
