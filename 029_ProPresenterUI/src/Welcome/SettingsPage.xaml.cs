/*
 * Code-behind for the welcome settings page, which only loads its XAML markup.
 */
using Pro.Localization;
using ProPresenter.UI.ViewModels.Welcome;

using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Welcome;

public partial class SettingsPage : UserControl {
    public SettingsPage() {
        InitializeComponent();
    }
}
