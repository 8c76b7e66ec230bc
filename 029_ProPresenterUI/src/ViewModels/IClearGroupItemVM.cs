using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.DO.Conditions;
using Pro.DO.Triggering;
using ProPresenter.DO.ClearGroups;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Wraps one ClearGroup (Item) and also implements ITriggerable, so the same object serves both
    /// editing bindings and triggering code.
    /// </summary>
    public interface IClearGroupItemVM : ITriggerable, INotifyPropertyChanged
    {
        ClearGroup Item { get; }
        string Name { get; set; }
        BitmapSource Icon { get; }
        Color IconFill { get; }
        bool IsHiddenInPreview { get; }

        /// <summary>
        /// Validates the <see cref="Name"/> for uniquness of the custom <see cref="ClearGroup"/>
        /// </summary>
        ValidationRule NameValidationRule { get; }
    }
}
