namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Specifies the types of horizontal alignment
    /// </summary>
    public enum RVHorizontalAlignment
    {
        /// <summary>
        /// Declaration order fixes the values: Left is 0 and Stretch is 3.
        /// </summary>
        Left,
        Center,
        Right,
        Stretch
    }
}
