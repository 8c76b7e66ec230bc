using System.Collections;
using Pro.Common.Time;
using Pro.DO.Triggering;

namespace ProPresenter.UI.Controls;

/// <summary>
/// Action types dropped onto the timeline; the timeline sets GetAction to the action it made.
/// </summary>
public class ActionTypeTimelineItemDropArgs : ITimelineItemDropArgs
{
    public TimeSlice DropTime { get; }
    public ActionType[] ActionTypes { get; }
    public Func<ActionBase>? GetAction { get; set; }
    public IEnumerable DroppedItems { get; }

    public ActionTypeTimelineItemDropArgs(TimeSlice dropTime, ActionType[] actionTypes)
    {
        DropTime = dropTime;
        ActionTypes = actionTypes;
        DroppedItems = actionTypes;
    }
}
