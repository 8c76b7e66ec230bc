/*
 * Shows the auto-report option dialog modally and returns false when its result is null or false.
 */
using ProPresenter.UI.Settings.PageTemplates.Integrations.RALVAVIA;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA
{
	public class AutoReportDialogPrompt : IAutoReportDialogPrompt
	{
		public bool ShowOption() => new AutoReportOptionDialog().ShowDialog() ?? false;
	}
}
