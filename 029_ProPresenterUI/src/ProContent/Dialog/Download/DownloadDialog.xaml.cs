/*
 * Window that shows a download dialog for a given view model and reports acceptance through
 * DialogResult. The view model is supplied at construction, and the OK button is the only handler
 * here.
 */
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.ProContent.Dialog.Download;

public partial class DownloadDialog : ChromedWindow
{
    public static readonly DependencyProperty ContextProperty = DependencyProperty.Register(nameof(Context), typeof(IProContentDownloadDialogVM), typeof(DownloadDialog));
    public IProContentDownloadDialogVM Context
    {
        get => (IProContentDownloadDialogVM)GetValue(ContextProperty);
        set => SetValue(ContextProperty, value);
    }

    public DownloadDialog(IProContentDownloadDialogVM context)
    {
        // Set before InitializeComponent so that bindings created while the XAML loads already
        // find a Context.
        Context = context;
        InitializeComponent();
    }

    private void OK_Click(object sender, RoutedEventArgs e)
    {
        // A true DialogResult tells the caller of ShowDialog that the user confirmed.
        DialogResult = true;
        Close();
    }
}
