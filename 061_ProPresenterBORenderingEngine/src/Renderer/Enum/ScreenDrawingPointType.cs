namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    /// <summary>
    /// Screen drawing point type scaled or actual
    /// </summary>
    public enum ScreenDrawingPointType
    {
        /// <summary>
        /// Actual uses screen coordinates as they are; Scaled uses them after scaling.
        /// </summary>
        Actual,
        Scaled
    }
}
