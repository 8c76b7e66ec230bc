namespace ProPresenter.DO.Presentation;

/// <summary>
/// Presentation types defines a unique experience for a presentation
/// </summary>
public enum PresentationType
{
    /// <summary>
    /// Standard presentation experience
    /// </summary>
    Standard,

    /// <summary>
    /// Bible presentation experience
    /// </summary>
    Bible,

    /// <summary>
    /// MultiTracks presentation experience
    /// </summary>
    MultiTracks
}
