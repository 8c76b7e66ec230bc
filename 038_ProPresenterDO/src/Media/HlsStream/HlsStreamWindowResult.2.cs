using Pro.Common.Time;

namespace ProPresenter.DO.Media.HlsStream;

/// <summary>
/// Represents the result of a HLS stream window scan.
/// </summary>
public sealed record HlsStreamWindowResult(string Url, string Name, TimeSlice Duration = default);
