/*
 * Shows a localized confirmation dialog about changing the color of several labels and returns its
 * boolean result.
 */
using Pro.UI.DialogService;

namespace ProPresenter.DO.Label;

public class MultiLabelPrompt : ILabelPrompt
{
    public bool ConfirmOverwrite(string name) =>
        MessageDialogService.ShowSimpleContent(string.Empty, Pro.Localization.LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_CONFIRM_MUTLIPLE_LABELS_COLOR_CHANGE_message"), true);
}
