/*
 * Code-behind for a user control whose only work is loading its markup.
 */
using Pro.UI.Controls.Windowing;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Import;

/// <summary>
/// Interaction logic for ImportItemTemplate.xaml
/// </summary>
public partial class ImportItemTemplate : UserControl
{
    public ImportItemTemplate()
    {
        InitializeComponent();
    }
}
