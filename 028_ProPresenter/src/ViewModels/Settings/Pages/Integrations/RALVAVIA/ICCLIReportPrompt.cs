/*
 * Confirms a report reset and asks for an export file and auto-reported filter.
 */
namespace ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;

public interface ICCLIReportPrompt
{
    bool ConfirmReset();

    bool TryGetExportFile(out string fileName, out bool excludeAutoReported);
}
