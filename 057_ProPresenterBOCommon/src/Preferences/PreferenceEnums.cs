namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// Callback with no arguments and no return value.
    /// </summary>
    public delegate void DisplayGroupHotKeyAlert();

    /// <summary>
    /// How to display the slides in the print.
    /// </summary>
    public enum PrintViewMode
    {
        /// <summary>
        /// Print outline of the slide
        /// </summary>
        Outline,
        /// <summary>
        /// Print thumbnail of the slide
        /// </summary>
        Thumbnail
    }
}
