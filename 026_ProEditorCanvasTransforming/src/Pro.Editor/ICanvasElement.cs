/*
 * Declares the geometry, stacking, lock, visibility and aspect-ratio state that a transform reads
 * and writes on a canvas element, along with the handles and rotation the element supports.
 */
using Pro.Common.Mathematics;

namespace Pro.Editor
{
    /// <summary>
    /// An element placed on an editor canvas, as transforms receive it.
    /// </summary>
    public interface ICanvasElement : System.ComponentModel.INotifyPropertyChanged
    {
        Vector2<double> Position { get; set; }
        Vector2<double> Size { get; set; }
        Angle<double> Rotation { get; set; }
        /// <summary>
        /// This is null for a top-level element. GetGlobalTransformMatrix walks this chain to
        /// compose the parents' transforms.
        /// </summary>
        ICanvasElement? CanvasParent { get; }
        int ZOrder { get; set; }
        Rect<double> SnapBounds { get; }
        bool IsLocked { get; set; }
        bool IsHidden { get; set; }
        bool IsAspectRatioLocked { get; set; }
        bool IsAspectRatioLockForced { get; }
        Pro.Editor.Canvas.Transforming.HandleLocation SupportedCanvasHandles { get; }
        bool SupportsRotation { get; }
    }
}
