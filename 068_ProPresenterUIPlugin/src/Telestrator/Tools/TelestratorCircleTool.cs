/*
 * Draws ellipses. A left press adds a CircleDrawing centered at the pointer in neutral
 * (fraction-of-canvas) coordinates, each move resizes it from that center, and the release ends
 * the gesture. Local instances capture the mouse and switch the cursor. Network instances skip
 * capture and cursor changes and keep the shape round.
 */
using System;
using System.Windows;
using ProPresenter.UI.Plugin.Telestrator.Drawings;
using System.Windows.Media;
using System.Windows.Input;

namespace ProPresenter.UI.Plugin.Telestrator.Tools
{
	public class TelestratorCircleTool : TelestratorTool
	{
		/// <summary>
		/// Scales the view model's tool size before it is passed to CircleDrawing; a size of 20
		/// becomes 2.
		/// </summary>
		double TOOL_SIZE_SCALAR = 0.1;
		
		#region Private Variables

		/// <summary>
		/// The drawing being resized by the current gesture. It is null between gestures, so moves
		/// without a prior press do nothing.
		/// </summary>
		private CircleDrawing _activeDrawing = null;

		#endregion
			
		#region Tool Function Overrides

		public TelestratorCircleTool(TelestratorCanvas canvas, bool isNetwork)
			: base(canvas, isNetwork)
		{
		}

		public override void OnToolSelected()
		{
			if (IsNetwork == false)
			{
				DrawingCanvas.Cursor = Cursors.Pen;
			}
		}

		public override void OnToolDeselected()
		{
			if (IsNetwork == false)
			{
				DrawingCanvas.Cursor = Cursors.Arrow;
			}
		}

		public override void OnLeftMouseDown()
		{
			if (IsNetwork == false)
			{
				// Capture keeps move and up events coming to the canvas while the button is held
				// outside it.
				DrawingCanvas.CaptureMouse();
				Point mousePosition = MousePositionNeutral;
				_activeDrawing = new CircleDrawing(ToolColor, TOOL_SIZE_SCALAR*ToolSize, new CircleDrawingPoint(mousePosition.X, mousePosition.Y));
				DrawingCanvas.Drawings.Add(_activeDrawing);
			}
			else
			{
				Point mousePosition = MousePositionNeutral;
				_activeDrawing = new CircleDrawing(ToolColor, TOOL_SIZE_SCALAR*ToolSize, new CircleDrawingPoint(mousePosition.X, mousePosition.Y));
				DrawingCanvas.Drawings.Add(_activeDrawing);
			}
		}

		public override void OnLeftMouseUp()
		{
			if (IsNetwork == false)
			{
				// Without capture, no press started on this canvas, so the release is ignored.
				if (DrawingCanvas.IsMouseCaptured == false)
				{
					return;
				}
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
			if (IsNetwork == false)
			{
				if (_activeDrawing == null)
				{
					return;
				}
				
				// Center is stored in neutral units, so it is scaled back to pixels, and the pixel
				// offset is then divided by the shorter side. Example: on 1920x1080 with center
				// (0.5, 0.5) = (960, 540) and pointer (1068, 600), RadiusX = 108/1080 = 0.1 and
				// RadiusY = 60/1080 ≈ 0.056.
				double drawingDistanceX = (MousePosition.X - _activeDrawing.Center.X * DrawingCanvas.WidthDimensionScalar);
				double drawingDistanceY = (MousePosition.Y - _activeDrawing.Center.Y * DrawingCanvas.HeightDimensionScalar);
				// Modifiers must equal Alt alone; Alt combined with Shift or Ctrl takes the
				// ellipse branch. With Alt and the example above, both radii become about
				// 123.5/1080 ≈ 0.114.
				if (Keyboard.Modifiers == ModifierKeys.Alt)
				{
					double drawingDistance = Math.Sqrt(drawingDistanceX * drawingDistanceX + drawingDistanceY * drawingDistanceY);
					_activeDrawing.RadiusX = drawingDistance / DrawingCanvas.NeutralDimensionScalar;
					_activeDrawing.RadiusY = drawingDistance / DrawingCanvas.NeutralDimensionScalar;
				}
				else
				{
					_activeDrawing.RadiusX = drawingDistanceX / DrawingCanvas.NeutralDimensionScalar;
					_activeDrawing.RadiusY = drawingDistanceY / DrawingCanvas.NeutralDimensionScalar;
				}
				
				_activeDrawing.RefreshDrawing();
			}
			else
			{
				if (_activeDrawing == null)
				{
					return;
				}
				// Network moves use the X distance from the center as the radius, so the circle is
				// always round and grows as the finger moves right of the center.
				double drawingDistanceX = (MousePosition.X - _activeDrawing.Center.X * DrawingCanvas.WidthDimensionScalar);
				_activeDrawing.RadiusX = drawingDistanceX / DrawingCanvas.NeutralDimensionScalar;
				_activeDrawing.RadiusY = drawingDistanceX / DrawingCanvas.NeutralDimensionScalar;
				
				_activeDrawing.RefreshDrawing();
			}
		}

		#endregion
	}
}
