namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// The super base class for command objects.
    /// </summary>
    internal abstract class CommandBase
    {
        #region Public methods

        /// <summary>
        /// Method for making an undo.
        /// </summary>
        public abstract void Undo(DrawingCanvas drawingCanvas);

        /// <summary>
        /// Method for making a redo.
        /// </summary>
        public abstract void Redo(DrawingCanvas drawingCanvas);
        #endregion // Public methods
    }
}
