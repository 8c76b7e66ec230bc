using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when the user launches the application for the first time with a legacy license.
/// </summary>
public partial class FirstLaunchLegacyLicense : ChromedWindow
{
    public ICommand CloseCommand { get; }
    public FirstLaunchLegacyLicense()
    {
        // Created before InitializeComponent so bindings to CloseCommand see a non-null command
        // when the XAML loads. The property has no change notification.
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
