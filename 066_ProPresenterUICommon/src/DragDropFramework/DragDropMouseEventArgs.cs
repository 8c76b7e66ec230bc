/*
 * Wraps a mouse event for the drag-and-drop framework and records the pointer position relative to
 * a scope element when it is constructed, so later positions can be corrected by how far the mouse
 * has moved since then.
 */
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Common.DragDropFramework
{
    public class DragDropMouseEventArgs : System.EventArgs
    {
        public MouseEventArgs OriginalMouseEventArgs { get; private set; }
        public IInputElement Scope { get; private set; }
        public DependencyObject OriginalSource
        {
            get
            {
                return OriginalMouseEventArgs.OriginalSource as DependencyObject;
            }
        }
        public Point DragStartPoint { get; private set; }

        public DragDropMouseEventArgs(MouseEventArgs e, IInputElement scope)
        {
            this.OriginalMouseEventArgs = e;
            this.Scope = scope;
            // Captured once here; GetPositionExt measures all later movement within the scope from
            // this point.
            this.DragStartPoint = Mouse.GetPosition(scope);
        }

        public Point GetPositionExt(IInputElement relativeTo)
        {
            // The current point is shifted back by the movement within the scope since
            // construction. If the start was (10,10) in scope and the mouse is now at (25,40), the
            // offset is (15,30), so a current point of (100,100) becomes (85,70).
            var point = Mouse.GetPosition(relativeTo);

            // compute mouse position relative to scope
            var offset = Point.Subtract(Mouse.GetPosition(this.Scope), this.DragStartPoint);

            // adjust point by the offset from drag source
            point.X -= offset.X;
            point.Y -= offset.Y;

            return point;
        }

        /// <summary>
        /// Unlike GetPositionExt, this returns the current pointer position with no offset applied.
        /// </summary>
        public Point GetPosition(IInputElement relativeTo)
        {
            return Mouse.GetPosition(relativeTo);
        }
    }
}
