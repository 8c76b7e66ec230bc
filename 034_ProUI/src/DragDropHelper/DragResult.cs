namespace Pro.UI.DragDropHelper
{
    /// <summary>
    /// Specifies the result of a DragDrop operation.
    /// </summary>
    public struct DragResult
    {
        /// <summary>
        /// Gets or sets whether the DragDrop was canceled.
        /// </summary>
        public bool WasDragCanceled { get; set; }

        /// <summary>
        /// Gets or sets whether the object being dragged was accepted by the drop target.
        /// </summary>
        public bool WasDataAccepted { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DragResult"/> structure.
        /// </summary>
        /// <param name="wasDragCanceled">
        /// The value indicating whether the DragDrop was canceled.
        /// </param>
        /// <param name="wasDataAccepted">
        /// The value indicating whether the object being dragged was accepted by the drop target.
        /// </param>
        public DragResult(bool wasDragCanceled, bool wasDataAccepted)
        {
            // Both flags are set together, so new DragResult(false, true) converts to true and
            // every other pair to false.
            this.WasDragCanceled = wasDragCanceled;
            this.WasDataAccepted = wasDataAccepted;
        }

        /// <summary>
        /// Allows one to use a DragResult as a boolean, and in the case
        /// that a boolean is desired.
        /// </summary>
        /// <param name="result">
        /// Specifies that the operation was not cancelled and that the data was accepted.
        /// </param>
        public static implicit operator bool(DragResult result)
        {
            // A drag counts as successful only when it was not cancelled and the target accepted
            // the data.
            return !result.WasDragCanceled && result.WasDataAccepted;
        }

        /// <summary>
        /// Returns a default DragResult.
        /// This is intended only to be used when the platform does not give feedback.
        /// </summary>
        public static readonly DragResult DefaultResult = new DragResult(false, true);
    }
}
