/*
 * Shows the auto-report option dialog modally and returns true only when it closes with a true
 * result; a null result counts as false.
 */
using System.Windows;

using ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;

namespace ProPresenter.ViewModels.Preferences.Services.SongSelect
{
    public class AutoReportDialogPrompt : IAutoReportDialogPrompt
    {
        public bool ShowOption()
        {
            var dialog = new AutoReportOptionDialog();
            return dialog.ShowDialog() ?? false;
        }
    }
}
