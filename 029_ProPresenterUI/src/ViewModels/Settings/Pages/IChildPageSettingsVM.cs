namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// Interface for settings items with a parent
    /// </summary>
    public interface IChildPageSettingsVM : ISettingsItemVM
    {
        /// <summary>
        /// Assigns the parent, which ISettingsItemVM exposes only as the read-only Parent.
        /// </summary>
        void SetParent( ISettingsItemVM parent );
    }
}
