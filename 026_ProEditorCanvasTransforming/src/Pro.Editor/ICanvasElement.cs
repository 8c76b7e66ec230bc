using Pro.Common.Mathematics;

namespace Pro.Editor
{
    /// <summary>
    /// An element placed on an editor canvas, as transforms receive it.
    /// </summary>
    public interface ICanvasElement
    {
        Vector2<double> Position { get; set; }
        Vector2<double> Size { get; }
        Angle<double> Rotation { get; }
        ICanvasElement? CanvasParent { get; }
        int ZOrder { get; set; }
        Rect<double> SnapBounds { get; }
    }
}
