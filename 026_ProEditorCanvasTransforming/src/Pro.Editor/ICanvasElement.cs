namespace Pro.Editor
{
    /// <summary>
    /// An element placed on an editor canvas, as transforms receive it.
    /// </summary>
    public interface ICanvasElement
    {
    }
}
