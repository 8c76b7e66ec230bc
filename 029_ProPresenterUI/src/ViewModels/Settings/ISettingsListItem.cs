using System.ComponentModel;
using System.Windows.Media;

namespace ProPresenter.UI.ViewModels.Settings
{
    /// <summary>
    /// Interface for settings list item view models
    /// </summary>
    public interface ISettingsListItem : INotifyPropertyChanged
    {
        #region Properties

        string Name { get; }
        
        /// <summary>
        /// Background and Icon are nullable, so an item may show neither.
        /// </summary>
        Brush? Background { get; }
        ImageSource? Icon { get; }
        
        #endregion
    }
}
