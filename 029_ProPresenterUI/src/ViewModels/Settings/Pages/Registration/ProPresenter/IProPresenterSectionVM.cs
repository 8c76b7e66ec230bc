/*
 * Base for every ProPresenter section variant, each of which exposes the unlock code entry view
 * model.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	public interface IProPresenterSectionVM : INotifyPropertyChanged
	{
		IRegistrationUnlockCodeVM UnlockCodeVM { get; }
	}
}
