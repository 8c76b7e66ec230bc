/*
 * Records the bounds of the selected rectangle-based objects by Id before and after a move or
 * resize, and puts either set back on undo or redo. The command must be built before the change,
 * and NewState must be called after it.
 */
using System.Collections.Generic;
using System.Windows;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// Undo/redo for a move or resize: the bounds of the selected objects before the change
    /// (taken when the command is built) and after it (taken by NewState), matched by Id.
    /// </summary>
    internal class CommandChangeState : CommandBase
    {
        private readonly Dictionary<int, Rect> oldState;
        private Dictionary<int, Rect> newState;

        public CommandChangeState(DrawingCanvas drawingCanvas)
        {
            oldState = TakeState(drawingCanvas);
        }

        /// <summary>
        /// Takes the state after the change.
        /// </summary>
        public void NewState(DrawingCanvas drawingCanvas)
        {
            // If this is never called, newState stays null and Redo leaves the canvas as it is.
            newState = TakeState(drawingCanvas);
        }

        public override void Undo(DrawingCanvas drawingCanvas)
        {
            ApplyState(drawingCanvas, oldState);
        }

        public override void Redo(DrawingCanvas drawingCanvas)
        {
            if (newState != null)
            {
                ApplyState(drawingCanvas, newState);
            }
        }

        private static Dictionary<int, Rect> TakeState(DrawingCanvas drawingCanvas)
        {
            var state = new Dictionary<int, Rect>();
            // Only selected objects that derive from GraphicsRectangleBase are recorded, and other
            // shapes are not restored. ActualRectangle is stored, so bounds dragged inside out are
            // recorded with left before right.
            foreach (GraphicsBase gb in drawingCanvas.Selection)
            {
                var rectangleBase = gb as GraphicsRectangleBase;
                if (rectangleBase != null)
                {
                    state[gb.Id] = rectangleBase.ActualRectangle;
                }
            }
            return state;
        }

        private static void ApplyState(DrawingCanvas drawingCanvas, Dictionary<int, Rect> state)
        {
            // Clearing the selection first leaves exactly the restored objects selected
            // afterwards; an Id no longer on the canvas is skipped.
            HelperFunctions.UnselectAll(drawingCanvas);
            for (int i = 0; i < drawingCanvas.Count; i++)
            {
                var rectangleBase = drawingCanvas[i] as GraphicsRectangleBase;
                Rect rect;
                if (rectangleBase != null && state.TryGetValue(rectangleBase.Id, out rect))
                {
                    // Setting the edges does not redraw by itself, hence the RefreshDrawing call
                    // below.
                    rectangleBase.Left = rect.Left;
                    rectangleBase.Top = rect.Top;
                    rectangleBase.Right = rect.Right;
                    rectangleBase.Bottom = rect.Bottom;
                    rectangleBase.IsSelected = true;
                    rectangleBase.RefreshDrawing();
                }
            }
            drawingCanvas.RefreshClip();
        }
    }
}
