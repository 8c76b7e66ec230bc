using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when the user is signed in without a subscription, has a legacy license,
/// and launches the application for the first time.
/// </summary>
public partial class FirstLaunchSignedInNoSubscriptionLegacyLicense : ChromedWindow
{
    public ICommand CloseCommand { get; }
    public FirstLaunchSignedInNoSubscriptionLegacyLicense()
    {
        // Must be set before InitializeComponent; the getter-only property raises no change
        // notification, so later bindings would see null.
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
