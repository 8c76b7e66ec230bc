namespace ProPresenter.DO.Presentation;

/// <summary>
/// Pattern items recognized by pro to fill in when auto generating names based on the some decided time sequence.
/// </summary>
public enum TimelineItemNamePattern
{
    /// <summary>
    /// Denotes an ordinal number like '1,2,3' or 'first, second, third', which ever appropriate
    /// </summary>
    Timeline,

    /// <summary>
    /// Denotes a text representation of the time.
    /// </summary>
    Timecode,
}
