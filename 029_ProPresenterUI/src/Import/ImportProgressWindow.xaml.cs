/*
 * Shows the progress of the ImportProcess bound to this window and lets the user cancel it. The
 * ShowDialog defined here raises the main window before opening the modal, and it runs only when
 * called through this type. Cancel asks the process to stop and then closes the window.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.Import;
using Pro.Common.Utility;

namespace ProPresenter.UI.Import;

/// <summary>
/// Interaction logic for ImportProgressWindow.xaml
/// </summary>
public partial class ImportProgressWindow : ChromedWindow
{
    public static readonly DependencyProperty ImportProcessProperty = DependencyProperty.Register(nameof(ImportProcess), typeof(ImportProcess), typeof(ImportProgressWindow));

    public ImportProcess? ImportProcess
    {
        get => (ImportProcess?)GetValue(ImportProcessProperty);
        set => SetValue(ImportProcessProperty, value);
    }

    public ImportProgressWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Hides the base ShowDialog, so a call made through a ChromedWindow reference skips the
    /// BringToTop step.
    /// </summary>
    public new bool? ShowDialog()
    {
        Application.Current.MainWindow?.BringToTop();
        return base.ShowDialog();
    }

    private void Cancel_Click(object sender, RoutedEventArgs e)
    {
        ImportProcess?.CancelImport();
        Close();
    }
}
