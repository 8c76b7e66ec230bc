/*
 * Records the deletion of the selected objects from a DrawingCanvas. The constructor reads the
 * current selection and GraphicsList, so it must run before the objects are removed. It keeps each
 * selected object with its list index. Undo reinserts the objects at those indexes, and Redo
 * removes every entry whose Id matches a kept object.
 */
using System.Collections.Generic;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    using System.Diagnostics;

    internal class CommandDelete : CommandBase
    {
        private List<GraphicsBase> cloneList;
        private List<int> indexes;

        public CommandDelete(DrawingCanvas drawingCanvas)
        {
            this.cloneList = new List<GraphicsBase>();
            this.indexes = new List<int>();
            int count = 0;
            for (count = 0; count < drawingCanvas.GraphicsList.Count; count++)
            {
                GraphicsBase gbi = (GraphicsBase)drawingCanvas.GraphicsList[count];
                // List entries are matched to the selection by Id, and the break keeps each entry
                // from being recorded more than once.
                foreach (GraphicsBase gb in drawingCanvas.Selection)
                {
                    if (gb.Id == gbi.Id)
                    {
                        this.cloneList.Add(gbi);
                        // Each index is the object's place in GraphicsList, recorded in ascending
                        // order so Undo can reinsert each object at its original position.
                        this.indexes.Add(count);
                        break;
                    }
                }
            }
        }

        public override void Undo(DrawingCanvas drawingCanvas)
        {
            int count = 0;
            foreach (GraphicsBase gb in this.cloneList)
            {
                int actIndex = this.indexes[count];
                // Reinserting in ascending order rebuilds the old layout. For example, indexes 1
                // and 3 taken from [A,B,C,D] restore [A,C] to [A,B,C] and then [A,B,C,D]. An index
                // past the end makes the object be appended instead.
                if ((actIndex >= 0) && (actIndex <= drawingCanvas.GraphicsList.Count))
                {
                    drawingCanvas.InsertGraphicsObjectAt(actIndex, gb);
                }
                else
                {
                    drawingCanvas.AddGraphicsObject(gb);
                    Trace.WriteLine("CommandDelete.Undo - incorrect index");
                }

                count++;
            }

            drawingCanvas.RefreshClip();
        }

        public override void Redo(DrawingCanvas drawingCanvas)
        {
            int count = drawingCanvas.GraphicsList.Count;
            // Walking backwards means a removal at i never shifts the entries still to be checked.
            for (int i = count - 1; i >= 0; i--)
            {
                bool remove = false;
                GraphicsBase gbi = (GraphicsBase)drawingCanvas.GraphicsList[i];
                foreach (GraphicsBase gb in this.cloneList)
                {
                    if (gb.Id == gbi.Id)
                    {
                        remove = true;
                        break;
                    }
                }

                if (remove)
                {
                    drawingCanvas.RemoveGraphicsObjectAt(i);
                }
            }
        }
    }
}
