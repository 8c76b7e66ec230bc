/*
 * Prompts for the report settings page. Reset asks for confirmation, with Reset as the default
 * button. Export first asks whether to include or exclude auto-reported entries, then asks for a
 * save location. Both return false when the user backs out.
 */
using Pro.Common.FileSystem;
using Pro.Localization;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;

namespace ProPresenter.ViewModels.Preferences.RALVAVIA
{
    public class RALVAVIAReportPrompt : ICCLIReportPrompt
    {
        private const string DEFAULT_NAME = "RALVAVIAData";

        private readonly IFileSelectorService _fileSelector;

        public RALVAVIAReportPrompt(IFileSelectorService fileSelector)
        {
            _fileSelector = fileSelector;
        }

        public bool ConfirmReset() => MessageDialogService.ShowDialog<DefaultButtons>(string.Empty, LocalizedStrings.Get("GENERAL_PREFERENCES_RALVAVIA_REPORTING_RESET_ALERT_message"), DefaultButtons.Reset | DefaultButtons.Cancel, DefaultButtons.Reset) == DefaultButtons.Reset;

        /// <summary>
        /// Both out values are set first, so every early return leaves fileName empty and
        /// excludeAutoReported false.
        /// </summary>
        public bool TryGetExportFile(out string fileName, out bool excludeAutoReported)
        {
            fileName = string.Empty;
            excludeAutoReported = false;

            AutoReportedExportOptions? exportOptions = MessageDialogService.ShowDialog(LocalizedStrings.Get("SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title"),
                LocalizedStrings.Get("SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message"),
                    AutoReportedExportOptions.IncludeAutoReported | AutoReportedExportOptions.ExcludeAutoReported | AutoReportedExportOptions.CancelExport,
                    AutoReportedExportOptions.IncludeAutoReported);

            // A null result or CancelExport stops before the file picker opens.
            if (!exportOptions.HasValue || exportOptions.Value == AutoReportedExportOptions.CancelExport)
                return false;

            // Only ExcludeAutoReported sets the flag; IncludeAutoReported leaves it false. The
            // return value is the save dialog's result, which offers a text filter, the default
            // name and the Documents folder.
            excludeAutoReported = exportOptions.Value == AutoReportedExportOptions.ExcludeAutoReported;
            return _fileSelector.SaveFile(FileFilters.TextFilter, DEFAULT_NAME, CommonPaths.DocumentsFolder, out fileName);
        }
    }
}
