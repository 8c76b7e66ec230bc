using Pro.Common.Mathematics;

namespace Pro.Editor.Canvas.Transforming
{
    /// <summary>
    /// Which sides of a box a handle sits on, where it is drawn, and how a drag on it moves and
    /// resizes the box.
    /// </summary>
    public static class HandleLocationExtensions
    {
        public static bool IsLeft(this HandleLocation location) =>
            (location & (HandleLocation.TopLeftCorner | HandleLocation.LeftEdge | HandleLocation.BottomLeftCorner)) != 0;

        public static bool IsRight(this HandleLocation location) =>
            (location & (HandleLocation.TopRightCorner | HandleLocation.RightEdge | HandleLocation.BottomRightCorner)) != 0;

        public static bool IsTop(this HandleLocation location) =>
            (location & (HandleLocation.TopLeftCorner | HandleLocation.TopEdge | HandleLocation.TopRightCorner)) != 0;

        public static bool IsBottom(this HandleLocation location) =>
            (location & (HandleLocation.BottomLeftCorner | HandleLocation.BottomEdge | HandleLocation.BottomRightCorner)) != 0;

        public static bool IsCorner(this HandleLocation location) => (location & HandleLocation.Corners) != 0;

        /// <summary>True for handles that change the width: left and right edges and all corners.</summary>
        public static bool AdjustsWidth(this HandleLocation location) => location.IsLeft() || location.IsRight();

        /// <summary>True for handles that change the height: top and bottom edges and all corners.</summary>
        public static bool AdjustsHeight(this HandleLocation location) => location.IsTop() || location.IsBottom();

        /// <summary>
        /// The handle's point on the bounds (a side's middle for an edge), turned with the box
        /// about its centre.
        /// </summary>
        public static Vector2<double> GetHandlePosition(this HandleLocation location, Rect<double> bounds, Angle<double> angle)
        {
            double x = location.IsLeft() ? bounds.Left : location.IsRight() ? bounds.Right : bounds.Center.X;
            double y = location.IsTop() ? bounds.Top : location.IsBottom() ? bounds.Bottom : bounds.Center.Y;
            return new Vector2<double>(x, y).Rotate(bounds.Center, angle.InvertedCartesianValue);
        }

        /// <summary>
        /// How far the box's position follows the mouse on each axis: the whole way when the
        /// origin is moved, else only on the sides the handle drags (left, top).
        /// </summary>
        public static Vector2<double> GetPositionScalar(this HandleLocation location, bool isMoveOrigin, bool isLockedAspect)
        {
            if (isMoveOrigin)
                return Vector2<double>.One;
            return new(location.IsLeft() ? 1 : 0, location.IsTop() ? 1 : 0);
        }

        /// <summary>
        /// How the box's size follows the mouse on each axis: none when the origin is moved; a
        /// left or top handle shrinks as it moves right or down. With the aspect locked, an edge
        /// also grows the other axis, which the caller derives from the dragged one.
        /// </summary>
        public static Vector2<double> GetSizeScalar(this HandleLocation location, bool isMoveOrigin, bool isLockedAspect)
        {
            if (isMoveOrigin)
                return Vector2<double>.Zero;
            double other = isLockedAspect && !location.IsCorner() ? 1 : 0;
            double x = location.IsLeft() ? -1 : location.IsRight() ? 1 : other;
            double y = location.IsTop() ? -1 : location.IsBottom() ? 1 : other;
            return new(x, y);
        }
    }
}
