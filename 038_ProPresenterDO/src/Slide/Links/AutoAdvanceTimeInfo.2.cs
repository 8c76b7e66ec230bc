using Pro.Common.Time;

namespace ProPresenter.DO.Slide.Links;

/// <inheritdoc cref="IAutoAdvanceTimeInfo"/>
public class AutoAdvanceTimeInfo : IAutoAdvanceTimeInfo
{
    /// <inheritdoc />
    public TimeSlice? Presentation { get; }

    /// <inheritdoc />
    public TimeSlice? Announcement { get; }

    /// <summary>
    /// Initializs a new instance of <see cref="AutoAdvanceTimeInfo"/>
    /// </summary>
    /// <param name="presentation">The time remaining in the presentation</param>
    /// <param name="announcement">The time remaining in the announcement</param>
    public AutoAdvanceTimeInfo(TimeSlice? presentation, TimeSlice? announcement)
    {
        // Either value may be null; no check is made here, so callers must treat a null slice as
        // having no time to report.
        this.Presentation = presentation;
        this.Announcement = announcement;
    }
}
