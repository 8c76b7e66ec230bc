using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// Base class of the tools that draw a new object: it keeps the tool's cursor and adds the new
    /// object to the canvas.
    /// </summary>
    internal abstract class ToolObject : Tool
    {
        /// <summary>
        /// The cursor shown while this tool is active.
        /// </summary>
        protected Cursor ToolCursor { get; set; }

        public override void OnMouseUp(DrawingCanvas drawingCanvas, MouseButtonEventArgs e)
        {
            if (drawingCanvas.Count > 0)
            {
                drawingCanvas[drawingCanvas.Count - 1].Normalize();
                drawingCanvas.AddCommandToHistory(new CommandAdd(drawingCanvas[drawingCanvas.Count - 1]));
            }
            drawingCanvas.ReleaseMouseCapture();
        }

        public override void SetCursor(DrawingCanvas drawingCanvas)
        {
            drawingCanvas.Cursor = ToolCursor ?? HelperFunctions.DefaultCursor;
        }

        /// <summary>
        /// Adds the new object selected and alone in the selection, and captures the mouse so the
        /// drag that follows sizes it.
        /// </summary>
        public static void AddNewObject(DrawingCanvas drawingCanvas, GraphicsBase o)
        {
            HelperFunctions.UnselectAll(drawingCanvas);
            o.IsSelected = true;
            drawingCanvas.AddGraphicsObject(o);
            drawingCanvas.CaptureMouse();
        }
    }

    /// <summary>
    /// Base class of the tools that draw a rectangle-shaped object: dragging moves its bottom-right handle.
    /// </summary>
    internal abstract class ToolRectangleBase : ToolObject
    {
        public override void OnMouseMove(DrawingCanvas drawingCanvas, MouseEventArgs e)
        {
            drawingCanvas.Cursor = ToolCursor ?? HelperFunctions.DefaultCursor;
            if (e.LeftButton == MouseButtonState.Pressed && drawingCanvas.IsMouseCaptured && drawingCanvas.Count > 0)
            {
                Point point = e.GetPosition(drawingCanvas);
                drawingCanvas[drawingCanvas.Count - 1].MoveHandleTo(point, 5);
            }
        }
    }
}
