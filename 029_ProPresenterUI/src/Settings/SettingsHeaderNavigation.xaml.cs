/*
 * A header navigation control whose only behavior is to take keyboard focus onto itself when a
 * navigate click arrives.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings;

public partial class SettingsHeaderNavigation : UserControl
{
    public SettingsHeaderNavigation()
    {
        this.InitializeComponent();
    }

    private void Navigate_Click(object sender, RoutedEventArgs e)
    {
        this.Focus();
    }
}
