using System.Windows.Input;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// Selection helpers shared by the tools and commands.
    /// </summary>
    internal static class HelperFunctions
    {
        /// <summary>
        /// The cursor of the pointer tool.
        /// </summary>
        public static Cursor DefaultCursor
        {
            get { return Cursors.Arrow; }
        }

        public static void UnselectAll(DrawingCanvas drawingCanvas)
        {
            for (int i = 0; i < drawingCanvas.Count; i++)
            {
                drawingCanvas[i].IsSelected = false;
            }
        }

        /// <summary>
        /// The object on the canvas that stands for the display element, or null.
        /// </summary>
        public static GraphicsBase GetDrawingVisual(DrawingCanvas drawingCanvas, RVDisplayElement displayElement)
        {
            for (int i = 0; i < drawingCanvas.Count; i++)
            {
                if (drawingCanvas[i].DisplayElement == displayElement)
                {
                    return drawingCanvas[i];
                }
            }
            return null;
        }

        public static void UnselectAllButThis(DrawingCanvas drawingCanvas, GraphicsBase keep)
        {
            for (int i = 0; i < drawingCanvas.Count; i++)
            {
                if (drawingCanvas[i] != keep)
                {
                    drawingCanvas[i].IsSelected = false;
                }
            }
        }
    }
}
