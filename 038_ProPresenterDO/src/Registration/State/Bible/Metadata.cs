namespace ProPresenter.DO.Registration.State.Bible;

/// <summary>
/// Represents metadata information for a Bible translation.
/// </summary>
public record Metadata(
    string Id,
    string Name,
    string Language,
    string Publisher,
    string Copyright,
    string DisplayAbbreviation,
    string InternalAbbreviation,
    string Version,
    string DownloadLink);
