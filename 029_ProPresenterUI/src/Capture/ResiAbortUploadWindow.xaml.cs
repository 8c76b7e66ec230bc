/*
 * Dialog that closes from its click handler and keeps the clicked button's force-quit choice as
 * its result.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Controls.Windowing;
using Pro.UI.DialogService;

namespace ProPresenter.UI.Capture;

public partial class ResiAbortUploadWindow : ChromedWindow
{
    public ResiAbortUploadWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Null until a clicked button's DataContext is a ForceQuitButton; other clicks close the
    /// window without setting it.
    /// </summary>
    public ForceQuitButton? Result { get; private set; }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        if (sender is Button button)
        {
            if (button.DataContext is ForceQuitButton forceQuitButton)
            {
                Result = forceQuitButton;
            }
        }

        Close();
    }
}
