namespace ProPresenter.DO.Presentation;

/// <summary>
/// Provides value for timeline items type specific to pro presentation.
/// </summary>
public enum TimelineItemType
{
    /// <summary>
    /// Provides a timeline slide instance
    /// </summary>
    Slide,

    /// <summary>
    /// Provides a timeline visual media item instance.
    /// </summary>
    VisualMedia,

    /// <summary>
    /// Provides a timeline audio media item instance.
    /// </summary>
    AudioMedia,

    /// <summary>
    /// Provides a timeline action instance.
    /// </summary>
    Actions
}
