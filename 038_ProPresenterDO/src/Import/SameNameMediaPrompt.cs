using System;
using System.Windows;
using Pro.Common.Dispatcher;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Import;

/// <summary>
/// Default implementation of <see cref="ISameNameMediaPrompt"/> that surfaces the three-way
/// resolution options through the standard <see cref="MessageDialogService"/> flow. Honours
/// the global "Keep same name media automatically" preference (<see cref="IAdvanced"/>) and
/// forwards every UI interaction through the UI dispatcher.
/// </summary>
/// <remarks>
/// Button labels use these localization keys:
/// <list type="bullet">
/// <item><description><c>MEDIA_SAME_NAME_OVERWRITE_button</c> — "Overwrite"</description></item>
/// <item><description><c>MEDIA_SAME_NAME_KEEP_BOTH_button</c> — "Keep Both (Rename)"</description></item>
/// <item><description>"Cancel" reuses the shared <c>GLOBAL_CANCEL_BUTTON_title</c> key.</description></item>
/// </list>
/// The title and message strings live under the <c>MEDIA_SAME_NAME_ALERT_*</c>
/// keys.
/// </remarks>
public sealed class SameNameMediaPrompt : ISameNameMediaPrompt
{
    private readonly IAdvanced _Advanced;
    private readonly IUiDispatcher _Dispatcher;

    /// <summary>
    /// Selectable dialog buttons, mapped 1:1 to <see cref="SameNameMediaChoice"/>. The
    /// declaration order matches <see cref="OrderedButtons"/>.
    /// </summary>
    [Flags]
    private enum Buttons
    {
        /// <summary>
        /// Values are distinct bits so they can be OR'ed into the buttons mask passed to the
        /// dialog.
        /// </summary>
        [LocalizedString("MEDIA_SAME_NAME_OVERWRITE_button")]
        Overwrite = 1,
        [LocalizedString("MEDIA_SAME_NAME_KEEP_BOTH_button")]
        AddNewVersion = 2,
        [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
        Cancel = 4,
    }

    private static readonly Buttons[] OrderedButtons =
    {
        Buttons.Overwrite,
        Buttons.AddNewVersion,
        Buttons.Cancel,
    };

    public SameNameMediaPrompt(IAdvanced Advanced, IUiDispatcher Dispatcher)
    {
        _Advanced = Advanced;
        _Dispatcher = Dispatcher;
    }

    /// <summary>
    /// When the user has chosen to keep same-name media automatically, the prompt is disabled.
    /// </summary>
    public bool IsEnabled => !_Advanced.KeepSameNameMediaAutomatically;

    public (SameNameMediaChoice Choice, bool ApplyToAll) Ask(string fileName, bool offersApplyToAll)
    {
        // The dialog is built and shown through the UI dispatcher, and its result is returned to
        // the caller.
        return _Dispatcher.Invoke(() =>
        {
            // The file name fills the heading, and the dialog title itself is empty.
            var message = LocalizedStrings.Get("MEDIA_SAME_NAME_ALERT_title", fileName);
            string? description = LocalizedStrings.Get("MEDIA_SAME_NAME_ALERT_message");

            Buttons? result;
            bool applyToAllChanged = false;
            if (offersApplyToAll)
            {
                var content = new CheckboxDialogContent
                {
                    Heading = message,
                    Message = description,
                    CheckboxText = LocalizedStrings.Get("MEDIA_SAME_NAME_APPLY_TO_ALL_title"),
                };

                // Keep Both is the default button, so accepting without choosing does not
                // overwrite.
                result = MessageDialogService.ShowDialog(string.Empty,
                    content,
                    Buttons.Overwrite | Buttons.AddNewVersion | Buttons.Cancel,
                    Buttons.AddNewVersion,
                    null,
                    OrderedButtons,
                    null,
                    canClose: true);

                // The checkbox state is returned whichever button was pressed, Cancel included.
                // Without the checkbox it stays false.
                applyToAllChanged = content.Checked;
            }
            else
            {
                result = MessageDialogService.ShowDialog(string.Empty,
                    message,
                    description,
                    buttons: Buttons.Overwrite | Buttons.AddNewVersion | Buttons.Cancel,
                    defaultButton: Buttons.AddNewVersion,
                    orderedButtons: OrderedButtons);
            }

            // Any result other than Overwrite or Keep Both, including null, is treated as Cancel.
            var choice = result switch
            {
                Buttons.Overwrite => SameNameMediaChoice.Overwrite,
                Buttons.AddNewVersion => SameNameMediaChoice.AddNewVersion,
                _ => SameNameMediaChoice.Cancel,
            };
            return (choice, applyToAllChanged);
        });
    }
}
