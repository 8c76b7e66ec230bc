/*
 * Records the clearing of a DrawingCanvas. The constructor keeps the objects in GraphicsList
 * order, Undo appends them back in that order, and Redo clears the canvas again.
 */
using System.Collections.Generic;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    internal class CommandDeleteAll : CommandBase
    {
        private List<GraphicsBase> cloneList;

        public CommandDeleteAll(DrawingCanvas drawingCanvas)
        {
            this.cloneList = new List<GraphicsBase>();
            foreach (GraphicsBase gb in drawingCanvas.GraphicsList)
            {
                this.cloneList.Add(gb);
            }
        }

        public override void Undo(DrawingCanvas drawingCanvas)
        {
            // Objects are appended rather than inserted, so anything added after the clear ends up
            // ahead of the restored objects.
            foreach (GraphicsBase gb in this.cloneList)
            {
                drawingCanvas.AddGraphicsObject(gb);
            }

            drawingCanvas.RefreshClip();
        }

        public override void Redo(DrawingCanvas drawingCanvas)
        {
            drawingCanvas.ClearAllGraphicsObjects();
        }
    }
}
