/*
 * Carries the drop time and the dropped clear types to the timeline's drop handling, both typed
 * and as a plain sequence.
 */
using System.Collections;
using Pro.Common.Time;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.Controls;

/// <summary>
/// Clear types dropped onto the timeline.
/// </summary>
public class ClearTypeTimelineDropArgs : ITimelineItemDropArgs
{
    public TimeSlice DropTime { get; }
    public ClearType[] ClearTypes { get; }
    public IEnumerable DroppedItems { get; }

    public ClearTypeTimelineDropArgs(TimeSlice dropTime, ClearType[] clearTypes)
    {
        DropTime = dropTime;
        ClearTypes = clearTypes;
        // The same array as ClearTypes, not a copy.
        DroppedItems = clearTypes;
    }
}
