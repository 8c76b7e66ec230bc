using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Settings.Pages;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.General;

public partial class CopyrightLayout : UserControl
{
    public CopyrightLayout()
    {
        InitializeComponent();

        // Only focus is watched, with no visibility check, so showing the page alone does not
        // notify the view model.
        this.GotFocus += CopyrightLayout_GotFocus;
    }

    private void CopyrightLayout_GotFocus(object sender, RoutedEventArgs e)
    {
        if (DataContext is ICopyrightSettingsVM vm)
            vm.GotFocusCommand?.Invoke();
    }
}
