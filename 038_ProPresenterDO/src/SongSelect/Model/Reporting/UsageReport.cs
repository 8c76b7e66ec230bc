using System.Text.Json.Serialization;
using ProPresenter.DO.SongSelect.Model.Reporting.SongUsage;

namespace ProPresenter.DO.SongSelect.Model.Reporting {
    /// <summary>
    /// A usage report: who sends it and the songs used per day.
    /// </summary>
    public class Request {
        [JsonPropertyName("source")]
        public UsageSource Source { get; init; }

        [JsonPropertyName("data")]
        public UsageRequestData Data { get; init; }
    }

    public class UsageSource {
        [JsonPropertyName("name")]
        public string Name { get; init; } = string.Empty;
    }

    /// <summary>
    /// The service's answer: per day, the song numbers it counted and those in the public domain.
    /// </summary>
    public class Response {
        [JsonPropertyName("usage")]
        public UsageResponseData[] Usage { get; init; } = [];
    }
}

namespace ProPresenter.DO.SongSelect.Model.Reporting.SongUsage {
    public class UsageRequestData {
        [JsonPropertyName("usage")]
        public UsageReportData[] Usage { get; init; } = [];
    }

    public class UsageReportData {
        [JsonPropertyName("date")]
        public string Date { get; init; } = string.Empty;

        [JsonPropertyName("songs")]
        public string[] Songs { get; init; } = [];
    }

    public class UsageResponseData {
        [JsonPropertyName("date")]
        public string Date { get; init; } = string.Empty;

        [JsonPropertyName("songs")]
        public ReportedSongs Songs { get; init; } = new();
    }

    public class ReportedSongs {
        [JsonPropertyName("reported")]
        public string[] Reported { get; init; } = [];

        [JsonPropertyName("publicDomain")]
        public string[] PublicDomain { get; init; } = [];
    }
}
