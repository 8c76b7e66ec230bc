/*
 * Signed-in header variant showing a read-only organization name.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header
{
	public interface ISignedInHeaderVM : IHeaderVM
	{
		string OrganizationName { get; }
	}
}
