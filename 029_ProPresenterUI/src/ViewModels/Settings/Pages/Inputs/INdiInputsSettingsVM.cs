/*
 * Contract for the NDI inputs child page: source visibility, receive groups, extra search IPs, and
 * help and finder-update commands.
 */
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Inputs
{
	public interface INdiInputsSettingsVM : IChildPageSettingsVM
	{
		bool ShowSources { get; set; }

		string ReceiveGroups { get; set; }

		string AdditionalSearchIPs { get; set; }

		ICommand HelpCommand { get; }

		ICommand UpdateNdiFinderSettingsCommand { get; }
	}
}
