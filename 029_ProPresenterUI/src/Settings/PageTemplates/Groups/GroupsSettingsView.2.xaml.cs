/*
 * Invokes the groups settings view model's GotFocusCommand whenever keyboard focus enters this
 * view, including when focus lands on any element inside it, since GotKeyboardFocus bubbles.
 */
using System.Windows.Input;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using Pro.UI.Utility;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Groups;

/// <summary>
/// Interaction logic for GroupsSettingsView.xaml
/// </summary>
public partial class GroupsSettingsView : UserControl
{
    public GroupsSettingsView()
    {
        InitializeComponent();

        GotKeyboardFocus += GroupsSettingsView_GotKeyboardFocus;
    }

    private void GroupsSettingsView_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
    {
        OnGotFocus();
    }

    private void OnGotFocus()
    {
        // Nothing happens unless the DataContext is an IGroupsSettingsVM, and the command itself
        // may be null.
        if (DataContext is IGroupsSettingsVM viewModel)
        {
            viewModel.GotFocusCommand?.Invoke();
        }
    }
}
