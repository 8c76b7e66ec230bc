using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when the user is signed in without a subscription, has no license,
/// and launches the application for the first time.
/// </summary>
public partial class FirstLaunchSignedInNoSubscriptionNoLicense : ChromedWindow
{
    public ICommand CloseCommand { get; }
    public FirstLaunchSignedInNoSubscriptionNoLicense()
    {
        // Must be assigned before InitializeComponent, because the property never notifies and
        // bindings read it only once.
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
