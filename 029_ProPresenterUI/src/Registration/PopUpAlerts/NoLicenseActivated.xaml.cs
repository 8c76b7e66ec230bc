/*
 * A pop-up window shown when no license is activated. Both CloseCommand and Close_Click close it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when no license is activated.
/// </summary>
public partial class NoLicenseActivated : ChromedWindow
{
    public ICommand CloseCommand { get; }

    public NoLicenseActivated()
    {
        // The command is assigned before InitializeComponent, so it already holds a value when the
        // XAML reads it.
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
