using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when the user's seat was not activated.
/// </summary>
public partial class NoSeatActivated : ChromedWindow
{
    public ICommand CloseCommand { get; }

    public NoSeatActivated()
    {
        // Assigned before InitializeComponent so bindings read a non-null command on load.
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
