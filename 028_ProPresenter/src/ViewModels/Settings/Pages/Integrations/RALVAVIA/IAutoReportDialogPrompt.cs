/*
 * Shows an auto-report option dialog and returns its boolean result.
 */
namespace ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;

public interface IAutoReportDialogPrompt
{
    bool ShowOption();
}
