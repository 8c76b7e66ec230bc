/*
 * Code-behind for the import file window that only loads its XAML.
 */
using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Import;

public partial class ImportFileWindow : ChromedWindow
{
    public ImportFileWindow()
    {
        InitializeComponent();
    }
}
