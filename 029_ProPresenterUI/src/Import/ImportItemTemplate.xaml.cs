/*
 * Code-behind for the import item template that only loads its XAML.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Import;

public partial class ImportItemTemplate : UserControl
{
    public ImportItemTemplate()
    {
        InitializeComponent();
    }
}
