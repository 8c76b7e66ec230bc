namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Used by docking panels to determine its state
    /// </summary>
    public enum DockState
    {
        /// <summary>
        /// Hidden is 0, so an unset panel state reads as Hidden.
        /// </summary>
        Hidden,
        Undocked,
        Docked
    }
}
