using System.Windows;
using System.Windows.Controls;

namespace Pro.UI.DialogService;

/// <summary>
/// Message dialog content with a check box under the message (e.g. "apply to all"); Checked is read after the dialog closes.
/// </summary>
public class CheckboxDialogContent : MessageContent
{
    private readonly CheckBox _checkBox = new() { Margin = new Thickness(0, 12, 0, 0) };

    public CheckboxDialogContent()
    {
        Children.Add(_checkBox);
    }

    public string CheckboxText
    {
        get => _checkBox.Content as string ?? string.Empty;
        set => _checkBox.Content = value;
    }

    public bool Checked
    {
        get => _checkBox.IsChecked == true;
        set => _checkBox.IsChecked = value;
    }
}
