using System;

namespace ProPresenter.DO.SongSelect {
    /// <summary>
    /// One use of a song on a day, to be reported.
    /// </summary>
    public class SongSelectUsageReport {
        public string RALVAVIANumber { get; init; } = string.Empty;
        public DateTime UsageDay { get; init; }
    }
}
