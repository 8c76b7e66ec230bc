namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// The feedback a list shows while something is dragged over it.
    /// </summary>
    public enum DragOverEffects
    {
        None,
        Move,
        Swap,
        DropOnEffect,
        VerticalInsertBetweenEffect,
        VerticalInsertBetweenAndDropOnEffect,
        HorizontalInsertBetweenEffect,
        HorizontalInsertBetweenAndDropOnEffects,
        SourceLeftListItem,
        SourceRightListItem,
        MatchDropTargetList
    }

    /// <summary>
    /// The feedback of the playlist tree while something is dragged over it.
    /// </summary>
    public enum DragOverEffectsForPlayListUserControl
    {
        None,
        NoEffect,
        DropInsidefolderEffect,
        DropBetweenPlayListEffect,
        ImportOnDragEnter,
        RemoveOnDragEnter
    }

    /// <summary>
    /// Where a drop on a data grid landed.
    /// </summary>
    public enum DataGridOnDropPosition
    {
        OverElement,
        DroppedOverItem,
        DroppedInBetweenItem,
        Below
    }
}
