/*
 * A chromed dialog showing progress for the import held in its ImportProcess property. Before
 * opening modally it raises the application's main window, and its Cancel button asks that process
 * to stop.
 */
using ProPresenter.DO.Import;
using Pro.Common.Utility;
using Pro.UI.Controls.Windowing;
using System.Windows;

namespace ProPresenter.UI.Import;

/// <summary>
/// Interaction logic for ImportWindow.xaml
/// </summary>
public partial class ImportProgressWindow : ChromedWindow
{
    public static readonly DependencyProperty ImportProcessProperty =
        DependencyProperty.Register("ImportProcess", typeof(ImportProcess), typeof(ImportProgressWindow));

    public ImportProcess? ImportProcess
    {
        get { return (ImportProcess)GetValue(ImportProcessProperty); }
        set { SetValue(ImportProcessProperty, value); }
    }

    public ImportProgressWindow()
    {
        InitializeComponent();
    }

    public new bool? ShowDialog()
    {
        Window? mainWindow = Application.Current.MainWindow;
        // The main window may be null, and then nothing is raised.
        mainWindow?.BringToTop();
        return base.ShowDialog();
    }

    private void Cancel_Click(object sender, RoutedEventArgs e)
    {
        // Does nothing when no ImportProcess has been bound.
        this.ImportProcess?.CancelImport();
    }
}
