/*
 * Code-behind for the groups settings page that notifies its view model whenever keyboard focus
 * arrives.
 */
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.Settings.PageTemplates.Groups;

public partial class GroupsSettingsView : UserControl
{
  public GroupsSettingsView()
  {
    InitializeComponent();
    // GotKeyboardFocus bubbles, so focus moving onto any child control also triggers the
    // notification.
    GotKeyboardFocus += GroupsSettingsView_GotKeyboardFocus;
  }

    private void GroupsSettingsView_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
    {
      OnGotFocus();
    }

    private void OnGotFocus()
    {
    if (DataContext is IGroupsSettingsVM vm)
        vm.GotFocusCommand?.Invoke();
    }
}
