/*
 * Registration page contract built from header, ProPresenter section, ProContent section and
 * footer view models. Each part is typed by its base interface, so any implementing variant can be
 * assigned. It also has a list title, an optional subscript, and refresh and seat-state help
 * commands.
 */
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProContent;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration
{
	public interface IRegistrationMainPageVM : ISettingsItemVM
	{
		IHeaderVM Header { get; }

		IProPresenterSectionVM ProPresenter { get; }

		IProContentSectionVM ProContent { get; }

		IFooterVM Footer { get; }

		string ListItemTitle { get; }

		string? ListItemSubscript { get; }
		
		IRelayCommand RefreshCommand { get; }

		IRelayCommand ShowSeatStatesHelpCommand { get; }
	}
}
