/*
 * Shows a localized confirmation dialog about changing the color of the named label and returns
 * its boolean result.
 */
using Pro.UI.DialogService;

namespace ProPresenter.DO.Label;

public class SlideLabelPrompt : ILabelPrompt
{
    public bool ConfirmOverwrite(string name)
    {
        return MessageDialogService.ShowSimpleContent(string.Empty, Pro.Localization.LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message", [name]), true);
    }
}
