using System;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.Editor
{
    /// <summary>
    /// Geometry of canvas elements in the coordinates of the canvas they lie on.
    /// </summary>
    public static class CanvasElementExtensions
    {
        /// <summary>
        /// Smallest width or height an element keeps on the canvas, in canvas units.
        /// </summary>
        public const double MinimumSize = 1;

        /// <summary>
        /// Maps the element's own box (0,0)–Size onto the canvas: rotated about its centre, moved to
        /// its position, then through each parent's transform.
        /// </summary>
        public static Matrix GetGlobalTransformMatrix(this ICanvasElement element)
        {
            var matrix = Matrix.Identity;
            matrix.RotateAt(element.Rotation.InvertedCartesianValue, element.Size.X / 2, element.Size.Y / 2);
            matrix.Translate(element.Position.X, element.Position.Y);
            return element.CanvasParent is { } parent ? matrix * parent.GetGlobalTransformMatrix() : matrix;
        }

        /// <summary>
        /// <paramref name="size"/> with each side at least <see cref="MinimumSize"/>.
        /// </summary>
        public static Vector2<double> EnsurePositiveSize(this ICanvasElement element, Vector2<double> size)
            => new(Math.Max(size.X, MinimumSize), Math.Max(size.Y, MinimumSize));
    }
}
