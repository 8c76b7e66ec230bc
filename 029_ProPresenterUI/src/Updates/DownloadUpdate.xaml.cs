/*
 * Chromed window for downloading an update; its close button handler just closes the window.
 */
using Pro.Localization;
using Pro.UI.Controls.Windowing;
using System.Windows;

namespace ProPresenter.UI.Updates;

/// <summary>
/// Interaction logic for DownloadUpdate.xaml
/// </summary>
public partial class DownloadUpdate : ChromedWindow
{
    public DownloadUpdate()
    {
        InitializeComponent();
    }

    private void CloseDialog_Click(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
