/*
 * Handles the user prompts for the RALVAVIA report: confirming a reset and choosing export options
 * and a target file. Export first asks whether to include or exclude auto-reported entries. Only a
 * non-cancel answer goes on to the save-file dialog, which suggests a text file in the Documents
 * folder.
 */
using FS = Pro.Common.FileSystem.FileFilters;
using ProPresenter.DO;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.UI.Utility;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Pro.Common.FileSystem;
using Pro.Localization;
using static ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA.AutoReportedExportOptions;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA
{
   
    /// <inheritdoc />
    public class RALVAVIAReportPrompt : ICCLIReportPrompt
    {
        /// <summary>
        /// The file name suggested in the save dialog.
        /// </summary>
        private const string DEFAULT_NAME = "RALVAVIAData";
        private readonly IFileSelectorService _fileSelector;


        public RALVAVIAReportPrompt(IFileSelectorService fileSelector)
        { 
            _fileSelector = fileSelector;
        }

        /// <inheritdoc />
        public bool ConfirmReset()
        {
            // Only an explicit Yes returns true. A null result is replaced by the enum's default
            // value before the comparison.
            return MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message"),
                    DefaultButtons.No | DefaultButtons.Yes,
                    DefaultButtons.Yes, null, null).GetValueOrDefault() == DefaultButtons.Yes;
        }

        /// <inheritdoc />
        public bool TryGetExportFile(out string fileName, out bool excludeAutoReported)
        {
            // Both out values are set first, so they are defined on every return path.
            fileName = string.Empty;
            excludeAutoReported = false;
            // The buttons come from AutoReportedExportOptions, and IncludeAutoReported is the
            // default.
            var result = MessageDialogService.ShowDialog(LocalizedStrings.Get("SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title"),
                LocalizedStrings.Get("SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message"),
                IncludeAutoReported | ExcludeAutoReported | CancelExport, IncludeAutoReported, null, null);
            // Cancelling or closing the dialog returns false without opening the file dialog.
            if(result == null || result == CancelExport)
            {
                return false;
            }
            // Choosing IncludeAutoReported gives false. Choosing ExcludeAutoReported gives true.
            excludeAutoReported = (result == ExcludeAutoReported);
            // excludeAutoReported is already set even if the user then cancels the save dialog and
            // false is returned.
            return _fileSelector.SaveFile(FS.TextFilter, DEFAULT_NAME, CommonPaths.DocumentsFolder, out fileName);
        }
    }
}
