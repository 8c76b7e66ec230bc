using Pro.UI.Controls.Windowing;
using System.Windows;

namespace ProPresenter.UI.Import;

/// <summary>
/// Interaction logic for ImportFileWindow.xaml
/// </summary>
public partial class ImportFileWindow : ChromedWindow
{
    /// <summary>
    /// Window whose layout, including the document list, size selector and list toggle, is declared
    /// in the XAML.
    /// </summary>
    public ImportFileWindow()
    {
        InitializeComponent();
    }
}
