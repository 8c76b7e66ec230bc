using System;
using System.ComponentModel;

using Pro.DO.Triggering;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// Generic header for timeline items
/// </summary>
public interface ITimelineItem : ITriggerable, INotifyPropertyChanged
{
    /// <summary>
    /// ID of timeline item
    /// </summary>
    Guid ID { get; }

    /// <summary>
    /// Name of this timeline item.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Boolean Indicating if timeline item is enabled to be triggered.
    /// </summary>
    bool IsEnabled { get; }

    /// <summary>
    /// Type of timeline item.
    /// </summary>
    TimelineItemType TimelineItemType { get; }
}
