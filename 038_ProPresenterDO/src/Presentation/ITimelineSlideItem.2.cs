using System.ComponentModel;
using System.Windows.Media;

using Pro.DO.Triggering;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// Provides contract for timeline items related to slides
/// </summary>
public interface ITimelineSlideItem : ITimelineItem, ITriggerable, INotifyPropertyChanged
{
    /// <summary>
    /// Present group name of the slide this timeline item is attached to.
    /// </summary>
    string? GroupName { get; }

    /// <summary>
    /// Present group color of the slide this timeline item is attached to.
    /// </summary>
    Color? GroupColor { get; }
}
