using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when the user launches the application after signing out.
/// </summary>
public partial class FullySignedOut : ChromedWindow
{
    public ICommand CloseCommand { get; }

    public FullySignedOut()
    {
        // Set before InitializeComponent so XAML bindings to CloseCommand pick up a real command;
        // the property cannot notify later.
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
