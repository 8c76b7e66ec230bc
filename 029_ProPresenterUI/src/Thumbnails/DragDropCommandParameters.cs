/*
 * Carries one drag-and-drop event to a command: the constructor stores its seven arguments
 * unchanged in get-only properties, from which handlers read the source, the dragged items and
 * where and how they were dropped.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// Data structure for <see cref="DragDropCommandThumbnailPanel{T,I}"/> Commands.
/// </summary>
public class DragDropCommandParameters<T, I> : IDragDropCommandParameters<T, I>
{
    public I Source { get; }
    public IEnumerable<T> Items { get; }
    public T? TargetItem { get; }
    /// <summary>
    /// When DraggedFrom builds these parameters, this is -1 and TargetItem is null, since there is
    /// no drop target.
    /// </summary>
    public int DropIndex { get; }
    public bool DroppedBefore { get; }
    public bool DroppedOutside { get; }
    public bool Copy { get; }

    public DragDropCommandParameters(I source, IEnumerable<T> items, T? targetItem, int dropIndex, bool droppedBefore, bool droppedOutside, bool copy)
    {
        Source = source;
        Items = items;
        TargetItem = targetItem;
        DropIndex = dropIndex;
        DroppedBefore = droppedBefore;
        DroppedOutside = droppedOutside;
        Copy = copy;
    }
}
