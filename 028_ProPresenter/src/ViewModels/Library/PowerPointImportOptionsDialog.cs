/*
 * Asks the user how a PowerPoint import should treat slide backgrounds. When the linked-library
 * feature flag is off, no dialog appears and the answer is false. Cancelling or closing the dialog
 * returns null. Otherwise the answer is the dialog's choice to ignore backgrounds.
 */
using System.Windows;
using Pro.Common.FeatureFlag;
using Pro.Localization;
using ProPresenter.UI.LibraryView;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Library;

public class PowerPointImportOptionsDialog : IPowerPointImportOptionsDialog
{
    private readonly IFlagService _flagService;
    private readonly IMessageDialogService _messageDialogService;

    public PowerPointImportOptionsDialog(IFlagService flagService, IMessageDialogService messageDialogService)
    {
        _flagService = flagService;
        _messageDialogService = messageDialogService;
    }

    public bool? ShowIgnoreBackgroundOptions()
    {
        // With the flag disabled, callers get false, the same as not ignoring backgrounds.
        if (!_flagService.IsFlagEnabled(Flag.DisableAutomaticLinkedLibraryCreation))
        {
            return false;
        }

        var content = new PowerPointImportSelectorContent();
        const DefaultButtons buttons = DefaultButtons.Import | DefaultButtons.Cancel;

        var result = _messageDialogService.ShowDialog(LocalizedStrings.Get("IMPORT_POWERPOINT_OPTIONS_ALERT_title"), content, buttons, DefaultButtons.Import, DialogIcon.Default);
        // Any result other than Import, such as Cancel or a closed window, yields null so callers
        // can stop the import.
        if (result != DefaultButtons.Import)
        {
            return null;
        }

        // The value is read from the content after the modal dialog has closed.
        return content.IgnoreBackgrounds;
    }
}
