/*
 * Records the addition of one graphics object to a DrawingCanvas, so Undo can remove it by Id and
 * Redo can add the same object back.
 */
namespace ProPresenter.UI.SlideEditor.Drawing
{
    internal class CommandAdd : CommandBase
    {
        private GraphicsBase newObjectClone;

        public CommandAdd(GraphicsBase newObject)
        {
            this.newObjectClone = newObject;
        }

        public override void Undo(DrawingCanvas drawingCanvas)
        {
            GraphicsBase toRemove = null;
            foreach (GraphicsBase gb in drawingCanvas.GraphicsList)
            {
                // Matching is by Id, so any list entry with the same Id is removed; if none
                // matches, Undo changes nothing.
                if (gb.Id == this.newObjectClone.Id)
                {
                    // remove of items changes GraphicsList - we can't do it during iteration
                    // also we do not know if GraphicsList is perhaps immutable
                    toRemove = gb;
                    break;
                }
            }
            if (toRemove != null)
            {
                drawingCanvas.RemoveGraphicsObject(toRemove);
            }
        }

        public override void Redo(DrawingCanvas drawingCanvas)
        {
            HelperFunctions.UnselectAll(drawingCanvas);
            drawingCanvas.AddGraphicsObject(this.newObjectClone);
            drawingCanvas.RefreshClip();
        }
    }
}
