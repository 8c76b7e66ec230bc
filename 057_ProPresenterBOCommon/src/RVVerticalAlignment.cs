namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Specifies the types of vertical alignment.
    /// </summary>
    public enum RVVerticalAlignment
    {
        /// <summary>
        /// Declaration order fixes the values: Top is 0 and Stretch is 3.
        /// </summary>
        Top,
        Center,
        Bottom,
        Stretch
    }
}
