/*
 * Records freehand strokes. Each left-button press starts a new PenDrawing on the canvas, and each
 * mouse move appends the current position to it. Releasing the button normally clears
 * _activeDrawing, so further moves are ignored until the next press. Stroke width is ToolSize
 * scaled by 0.1, e.g. 30 gives 3.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ProPresenter.UI.Plugin.Telestrator.Drawings;

namespace ProPresenter.UI.Plugin.Telestrator.Tools
{
    public class TelestratorPenTool : TelestratorTool
    {
        PenDrawing _activeDrawing;
        double TOOL_SIZE_SCALAR = 0.1;

        public TelestratorPenTool(TelestratorCanvas canvas, bool isNetwork) : base(canvas, isNetwork)
        {
        }

        public override void OnToolSelected()
        {
            if (!IsNetwork)
                DrawingCanvas.Cursor = Cursors.Pen;
        }

        public override void OnToolDeselected()
        {
            if (!IsNetwork)
                DrawingCanvas.Cursor = Cursors.Arrow;
        }

        public override void OnLeftMouseDown()
        {
            if (!IsNetwork)
                DrawingCanvas.CaptureMouse();

            _activeDrawing = new PenDrawing(ToolColor, TOOL_SIZE_SCALAR * ToolSize, new PenDrawingPoint (MousePositionNeutral.X, MousePositionNeutral.Y));
            DrawingCanvas.Drawings.Add(_activeDrawing);
        }

        public override void OnLeftMouseUp()
        {
            if (!IsNetwork)
            {
                // A local tool ends the stroke here only while it still holds mouse capture;
                // without capture it returns with the stroke still active.
                if (!DrawingCanvas.IsMouseCaptured)
                    return;

                DrawingCanvas.ReleaseMouseCapture();
                _activeDrawing = null;
            }
            else
            {
                _activeDrawing = null;
            }
        }

        public override void OnMouseMove()
        {
            if (_activeDrawing == null)
                return;

			// Last() needs Points to hold at least one point.
			PenDrawingPoint lastPoint = _activeDrawing.Points.Last();
			Point nextPoint = MousePositionNeutral;
			PenDrawingPoint thisPoint = new PenDrawingPoint(nextPoint.X, nextPoint.Y);

            // Skips repeated positions, so a move event without real movement adds no duplicate
            // point and triggers no redraw.
            if (lastPoint.X == thisPoint.X && lastPoint.Y == thisPoint.Y)
                return;

            _activeDrawing.Points.Add(thisPoint);
            _activeDrawing.RefreshDrawing();
        }
    }
}
