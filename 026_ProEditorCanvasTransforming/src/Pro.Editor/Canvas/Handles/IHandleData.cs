namespace Pro.Editor.Canvas.Handles
{
    /// <summary>
    /// Data from which the editor builds a custom handle of an element.
    /// </summary>
    public interface IHandleData
    {
    }
}
