/*
 * Modal notice about missing fonts whose Continue button reports acceptance through DialogResult.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Import;

/// <summary>
/// Interaction logic for MissingFontWindow.xaml
/// </summary>
public partial class MissingFontWindow : ChromedWindow
{
    public MissingFontWindow()
    {
        InitializeComponent();
    }

    private void Continue_Click(object sender, RoutedEventArgs e)
    {
        // ShowDialog returns true only through this path, and closing the window any other way
        // leaves the result unset here.
        DialogResult = true;
        Close();
    }
}
