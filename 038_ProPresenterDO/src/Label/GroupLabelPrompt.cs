/*
 * Asks the user, through a cancellable message dialog, whether to change the named group label's
 * color, and returns the answer.
 */
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Label;

internal class GroupLabelPrompt : ILabelPrompt
{
    public bool ConfirmOverwrite(string name)
    {
        return MessageDialogService.ShowSimpleContent(string.Empty, LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message", name), canCancel: true);
    }
}
