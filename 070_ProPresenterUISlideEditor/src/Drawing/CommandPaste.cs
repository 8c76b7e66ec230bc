/*
 * Records a paste so it can be undone and redone. The pasted objects are kept in paste order. Undo
 * removes them by Id from the end of GraphicsList, and Redo appends them again after whatever the
 * list holds at that moment.
 */
namespace ProPresenter.UI.SlideEditor.Drawing
{
    using System.Collections.Generic;

    /// <summary>
    /// A command for undo/redo of the paste method.
    /// </summary>
    internal class CommandPaste : CommandBase
    {
        #region Private fields
        private readonly List<GraphicsBase> cloneList;
        private List<int> indexes;

        #endregion // Private fields

        #region Constructor
        /// <summary>
        /// Stores the given objects themselves, not copies, together with their positions 0, 1, 2
        /// and so on in the paste list.
        /// </summary>
        public CommandPaste(List<GraphicsBase> _pasteList)
            : base()
        {
            cloneList = new List<GraphicsBase>();
            indexes = new List<int>();
            // Stored indexes are paste order 0, 1, 2..., offset on redo by the current count so the
            // objects go to the end of GraphicsList.
            int counter = 0;

            foreach (var graphicsBase in _pasteList)
            {
                cloneList.Add(graphicsBase);
                indexes.Add(counter++);
            }
        }
        #endregion // Constructor

        #region Public methods
        /// <summary>
        /// Scans from the last object backwards and stops once as many matches as pasted objects
        /// have been removed. This limits the work to the tail when the pasted objects sit at the
        /// end.
        /// </summary>
        public override void Undo(DrawingCanvas drawingCanvas)
        {
            int count = drawingCanvas.GraphicsList.Count;
            int finder = 0;
            for (int i = count - 1; i >= 0; i--)
            {
                if (finder >= this.cloneList.Count)
                {
                    break;
                }
                bool contains = false;
                var go = (GraphicsBase) drawingCanvas.GraphicsList[i];
                foreach (var graphicsBase in this.cloneList)
                {
                    if (graphicsBase.Id == go.Id)
                    {
                        finder++;
                        contains = true;
                        break;
                    }
                }
                if (contains)
                {
                    drawingCanvas.RemoveGraphicsObjectAt(i);
                }
            }
            drawingCanvas.RefreshClip();
        }

        /// <summary>
        /// The base count is read once before any insert. Each insert grows the list by one, so
        /// every computed index equals the current Count and the object is appended. For example,
        /// with 5 existing objects, 3 pasted ones go to indexes 5, 6 and 7.
        /// </summary>
        public override void Redo(DrawingCanvas drawingCanvas)
        {
            int cloneListCounter = 0;
            int index;
            int baseCount = drawingCanvas.GraphicsList.Count;
            foreach (GraphicsBase graphicsObject in this.cloneList)
            {
                index = baseCount + this.indexes[cloneListCounter];
                if (index >= 0 && index <= drawingCanvas.GraphicsList.Count)
                {
                    drawingCanvas.InsertGraphicsObjectAt(index, graphicsObject);
                }
                else
                {
                    drawingCanvas.AddGraphicsObject(graphicsObject);
                    System.Diagnostics.Trace.WriteLine("CommandDelete.Undo - incorrect index");
                }
                cloneListCounter++;
            }
        }
        #endregion // Public methods
    }
}
