/*
 * Asks, through a message dialog with an empty title, to confirm a label color change, inserting
 * the label name into the localized message.
 */
#region Namespaces

using Pro.Localization;
using Pro.UI.DialogService;
using System.Windows;

#endregion Namespaces

namespace ProPresenter.DO.Label;

public class SlideLabelPrompt : ILabelPrompt
{
    public bool ConfirmOverwrite(string name) => 
        MessageDialogService.ShowSimpleContent(string.Empty, LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message", name));
}
