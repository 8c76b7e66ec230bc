/*
 * Records a cut so it can be undone and redone on a DrawingCanvas. The constructor snapshots the
 * selected objects with their positions in GraphicsList. It must therefore run while they are
 * still in the list. Undo puts those same instances back at their old positions, and Redo removes
 * them again by Id.
 */
namespace ProPresenter.UI.SlideEditor.Drawing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A command for undo/redo of the cut method.
    /// </summary>
    internal class CommandCut : CommandBase
    {
        #region Private fields
        /// <summary>
        /// Holds the very objects that were selected, in graphics list order, so undo puts back the
        /// same instances.
        /// </summary>
        private List<GraphicsBase> cloneList;
        /// <summary>
        /// Parallel to cloneList. Entry n is the GraphicsList position of object n at the time the
        /// command was built.
        /// </summary>
        private List<int> indexes;
        #endregion // Private fields

        #region Constructor

        public CommandCut(DrawingCanvas drawingCanvas)
            : base()
        {
            this.cloneList = new List<GraphicsBase>();
            this.indexes = new List<int>();
            // Indexes are the objects' positions in GraphicsList, in ascending order, so undo
            // inserts them back where they were.
            var selected = new List<GraphicsBase>();
            foreach (var graphicsObject in drawingCanvas.Selection)
            {
                selected.Add(graphicsObject);
            }
            // Walking GraphicsList rather than Selection gives ascending indexes. Selected objects
            // that are not in GraphicsList are skipped.
            for (int i = 0; i < drawingCanvas.GraphicsList.Count; i++)
            {
                var go = (GraphicsBase)drawingCanvas.GraphicsList[i];
                if (selected.Contains(go))
                {
                    this.cloneList.Add(go);
                    this.indexes.Add(i);
                }
            }
        }
        #endregion // Constructor

        #region Public methods
        /// <summary>
        /// Inserting in ascending index order restores the original layout. For example, if B and D
        /// were cut from [A,B,C,D] at indexes 1 and 3, the list is [A,C]. Inserting B at 1 gives
        /// [A,B,C], and then inserting D at 3 gives [A,B,C,D].
        /// </summary>
        public override void Undo(DrawingCanvas drawingCanvas)
        {
            int cloneListCounter = 0;
            int index;
            foreach (GraphicsBase graphicsObject in this.cloneList)
            {
                index = this.indexes[cloneListCounter];
                // An index equal to Count is allowed because inserting there appends.
                if (index >= 0 && index <= drawingCanvas.GraphicsList.Count)
                {
                    drawingCanvas.InsertGraphicsObjectAt(index, graphicsObject);
                }
                else
                {
                    // When the stored position no longer fits the list, the object is appended to
                    // the end instead of being dropped.
                    drawingCanvas.AddGraphicsObject(graphicsObject);
                    System.Diagnostics.Trace.WriteLine("CommandDelete.Undo - incorrect index");
                }
                cloneListCounter++;
            }
            drawingCanvas.RefreshClip();

        }

        /// <summary>
        /// Walks from the end so that removing at i does not shift the indexes still to be visited.
        /// Objects are matched by Id, not by reference.
        /// </summary>
        public override void Redo(DrawingCanvas drawingCanvas)
        {
            int count = drawingCanvas.GraphicsList.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                bool contains = false;
                var go = (GraphicsBase)drawingCanvas.GraphicsList[i];
                foreach (var graphicsBase in this.cloneList)
                {
                    if (graphicsBase.Id == go.Id)
                    {
                        contains = true;
                        break;
                    }
                }
                if (contains)
                {
                    drawingCanvas.RemoveGraphicsObjectAt(i);
                }
            }
        }
        #endregion // Public methods
    }
}
