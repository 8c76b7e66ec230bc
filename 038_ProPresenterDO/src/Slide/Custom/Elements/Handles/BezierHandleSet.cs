/*
 * Builds the three handles for one bezier point, which are the point itself plus its Q0 and Q1
 * control handles, and wires up their drag events. The set counts as active while any handle is
 * being dragged or is selected. Every drag step redraws the lines of all three handles.
 */
using System.Linq;
using Pro.Common.Collections;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles
{
    // Manages a set of handles corresponding to the 'Q0', 'Q1', and 'P' points of a single bezier point
    internal class BezierHandleSet
    {
        private bool _isActive;

        public BezierPointHandle[] Handles { get; }

        public bool IsActive => _isActive || Handles.Any(h => h.IsSelected);

        public BezierHandleSet(BezierPath element, BezierPoint point)
        {
            Handles = new[]
            {
                new BezierPointHandle(element, point, this), 
                new BezierControlPointHandle(element, point, this, BezierControlPointType.Q0), 
                new BezierControlPointHandle(element, point, this, BezierControlPointType.Q1)
            };

            Handles.ForEach(handle =>
            {
                handle.DragStarted += h => _isActive = true;
                handle.DragCompleted += h => _isActive = false;
                handle.Dragged += h => Handles.ForEach(v => v.InvalidateLines());
            });
        }
    }
}
