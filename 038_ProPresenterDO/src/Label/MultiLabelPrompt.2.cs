/*
 * Asks the user, through a simple message dialog, to confirm a color change across multiple
 * labels, and returns the answer.
 */
using Pro.DO.Label;
using Pro.Localization;

namespace ProPresenter.DO.Label;

public class MultiLabelPrompt : ILabelPrompt
{
    public bool ConfirmOverwrite(string name)
    {
        return Pro.UI.DialogService.MessageDialogService.ShowSimpleContent(string.Empty, LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_CONFIRM_MUTLIPLE_LABELS_COLOR_CHANGE_message"));
    }
}
