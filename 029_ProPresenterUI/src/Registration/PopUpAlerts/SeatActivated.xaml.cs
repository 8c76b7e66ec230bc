/*
 * A pop-up window shown when a seat is activated. It shows the message whose translation key the
 * caller passes in.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Registration.PopUpAlerts;

/// <summary>
/// Pop-up for when the user's seat is activated.
/// </summary>
public partial class SeatActivated : ChromedWindow
{
    public ICommand CloseCommand { get; }

    public SeatActivated(string messageTranslationKey)
    {
        CloseCommand = new RelayCommand(Close);
        InitializeComponent();
        // This must run after InitializeComponent, which creates popUpContent. That control's
        // constructor creates the collection this call adds to.
        popUpContent.TextTranslationKeysElements.Add(messageTranslationKey);
    }

    private void Close_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
