/*
 * Code-behind that only loads this control's XAML-defined content.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.ProContent;

public partial class ProContentView : UserControl
{
    public ProContentView()
    {
        InitializeComponent();
    }
}
