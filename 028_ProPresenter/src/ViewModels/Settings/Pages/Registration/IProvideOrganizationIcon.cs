/*
 * Supplies an organization icon image and raises property change notifications so bindings can
 * refresh.
 */
using System.ComponentModel;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Registration;

public interface IProvideOrganizationIcon : INotifyPropertyChanged
{
    ImageSource Icon { get; }
}
