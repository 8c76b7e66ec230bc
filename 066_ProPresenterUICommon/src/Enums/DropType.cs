namespace ProPresenter.UI.Common.Enums
{
    /// <summary>
    /// Where a dragged item lands relative to the item under the pointer, and so where the
    /// insertion marker is drawn.
    /// </summary>
    public enum DropType
    {
        None,
        Center,
        CenterDiffGroup,
        Left,
        Right,
        Top,
        Bottom,
        VerticalTopBottom
    }
}
