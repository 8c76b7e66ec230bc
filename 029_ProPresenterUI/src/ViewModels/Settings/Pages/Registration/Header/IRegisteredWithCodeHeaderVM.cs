/*
 * Header variant that offers learn-more and migrate commands on top of the base header.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header
{
	public interface IRegisteredWithCodeHeaderVM : IHeaderVM
	{
		IRelayCommand LearnMoreCommand { get; }
		
		IRelayCommand MigrateCommand { get; }
	}
}
