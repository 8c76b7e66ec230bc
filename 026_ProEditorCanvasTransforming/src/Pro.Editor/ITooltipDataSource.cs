namespace Pro.Editor.Canvas.Transforming
{
    /// <summary>
    /// Something whose state the editor shows in a tooltip while a drag or transform runs.
    /// </summary>
    public interface ITooltipDataSource
    {
    }
}
