/*
 * A chromed dialog whose Continue button sets DialogResult to true and closes it, so ShowDialog
 * returns true.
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
        this.DialogResult = true;
        this.Close();
    }
}
