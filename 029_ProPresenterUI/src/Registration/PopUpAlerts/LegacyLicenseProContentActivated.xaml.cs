using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when Pro Content is activated with a legacy license.
/// </summary>
public partial class LegacyLicenseProContentActivated : ChromedWindow
{
    public ICommand CloseCommand { get; }

    public LegacyLicenseProContentActivated()
    {
        // Set before InitializeComponent so XAML bindings see the command; the property raises no
        // change notification.
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
