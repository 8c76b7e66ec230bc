/*
 * Carries the drop time and the dropped files to the timeline's drop handling, both typed and as a
 * plain sequence.
 */
using System.Collections;
using System.IO;
using Pro.Common.Time;

namespace ProPresenter.UI.Controls;

/// <summary>
/// Files dropped onto the timeline.
/// </summary>
public class FileTimelineItemDropArgs : ITimelineItemDropArgs
{
    public TimeSlice DropTime { get; }
    public FileInfo[] Files { get; }
    public IEnumerable DroppedItems { get; }

    public FileTimelineItemDropArgs(TimeSlice dropTime, FileInfo[] files)
    {
        DropTime = dropTime;
        Files = files;
        // Shares the Files array itself.
        DroppedItems = files;
    }
}
