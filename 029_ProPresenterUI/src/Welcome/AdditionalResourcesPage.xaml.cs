/*
 * Code-behind that only loads the page's XAML-defined content.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Welcome;

public partial class AdditionalResourcesPage : UserControl
{
    public AdditionalResourcesPage()
    {
        this.InitializeComponent();
    }
}
