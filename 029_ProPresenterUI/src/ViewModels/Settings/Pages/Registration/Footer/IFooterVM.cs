/*
 * Base footer contract with change notification and a help command, extended by the signed-in and
 * signed-out footers.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer
{
	public interface IFooterVM : INotifyPropertyChanged
	{
		IRelayCommand HelpCommand { get; }
	}
}
