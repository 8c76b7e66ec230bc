using System.Windows.Controls;

namespace ProPresenter.UI.WhatsNew;

/// <summary>
/// Interaction logic for FeaturePage.xaml
/// </summary>
public partial class FeaturePage : UserControl
{
    /// <summary>
    /// Loads the layout from FeaturePage.xaml.
    /// </summary>
    public FeaturePage()
    {
        this.InitializeComponent();
    }
}
