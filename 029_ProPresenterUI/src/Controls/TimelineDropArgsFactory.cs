/*
 * Wraps items dropped onto the timeline at a TimeSlice into an ITimelineItemDropArgs whose
 * concrete class depends on the array's element type. The two arg classes defined here each keep
 * the array under a typed property and as the untyped DroppedItems sequence. Both leave GetAction
 * unset, as a settable property.
 */
using System.Collections;
using System.IO;
using Pro.Common.Time;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.Controls;

public class MediaTypeTimelineItemDropArgs : ITimelineItemDropArgs
{
    public TimeSlice DropTime { get; }
    public MediaType[] MediaTypes { get; }
    public Func<Pro.DO.Triggering.ActionBase>? GetAction { get; set; }
    public IEnumerable DroppedItems { get; }

    public MediaTypeTimelineItemDropArgs(TimeSlice dropTime, MediaType[] mediaTypes)
    {
        DropTime = dropTime;
        MediaTypes = mediaTypes;
        // DroppedItems is the same array instance as MediaTypes, not a copy.
        DroppedItems = mediaTypes;
    }
}

public class TriggerableTimelineItemDropArgs : ITimelineItemDropArgs
{
    public TimeSlice DropTime { get; }
    public ITriggerable[] Triggerables { get; }
    public Func<IAction>? GetAction { get; set; }
    public IEnumerable DroppedItems { get; }

    public TriggerableTimelineItemDropArgs(TimeSlice dropTime, ITriggerable[] triggerables)
    {
        DropTime = dropTime;
        Triggerables = triggerables;
        // DroppedItems is the same array instance as Triggerables, not a copy.
        DroppedItems = triggerables;
    }
}

public class TimelineDropArgsFactory
{
    /// <summary>
    /// Dispatch goes by the generic argument T, not by the elements' runtime types. T that is or
    /// implements ITriggerable is checked first; the other cases need an exact type match, and any
    /// other T returns null. For example, Create&lt;FileInfo&gt; gives file args, while
    /// Create&lt;object&gt; holding FileInfo elements returns null.
    /// </summary>
    public ITimelineItemDropArgs? Create<T>(TimeSlice dropTime, T[] dropArgs)
    {
        var type = typeof(T);

        if (type == typeof(ITriggerable) ||
            type.IsAssignableTo(typeof(ITriggerable)))
        {
            // Array covariance lets the as cast succeed when T is a reference type implementing
            // ITriggerable.
            return new TriggerableTimelineItemDropArgs(dropTime, dropArgs as ITriggerable[]);
        }

        if (type == typeof(MediaType))
        {
            return new MediaTypeTimelineItemDropArgs(dropTime, dropArgs as MediaType[]);
        }

        if (type == typeof(ActionType))
        {
            return new ActionTypeTimelineItemDropArgs(dropTime, dropArgs as ActionType[]);
        }

        if (type == typeof(ClearType))
        {
            return new ClearTypeTimelineDropArgs(dropTime, dropArgs as ClearType[]);
        }

        if (type == typeof(FileInfo))
        {
            return new FileTimelineItemDropArgs(dropTime, dropArgs as FileInfo[]);
        }

        return null;
    }
}
