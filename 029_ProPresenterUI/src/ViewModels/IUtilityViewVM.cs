using ProPresenter.DO;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Utility panel selection. The tab set is read-only; only the selected view type is set from
    /// outside.
    /// </summary>
    public interface IUtilityViewVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Indicates which selection should be used in the utility panel
        /// </summary>
        UtilityViewType SelectedViewType { get; set; }

        /// <summary>
        /// This collection indicates which selections should be displayed in the tab collection
        /// </summary>
        UtilityViewTypeCollection UtilityViewTabs { get; }
    }
}
