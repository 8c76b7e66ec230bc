namespace Pro.Editor
{
    /// <summary>
    /// A popover the editor shows beside a selected element.
    /// </summary>
    public interface IPopover
    {
        string Label { get; }
    }
}
