namespace ProPresenter.DO.Slide.Custom.Elements
{
    /// <summary>
    /// The different slide element used in the system.
    /// </summary>
    public enum SlideElementType
    {
        /// <summary>
        /// Types of slide element; code may depend on the order of these names.
        /// </summary>
        BezierPath,
        Group,
        EdittableItem,
    }
}
