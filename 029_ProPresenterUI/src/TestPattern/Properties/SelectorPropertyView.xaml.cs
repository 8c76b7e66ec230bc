using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.TestPattern.Properties;

/// <summary>
/// Interaction logic for SelectorPropertyView.xaml
/// </summary>
public partial class SelectorPropertyView : UserControl
{
    /// <inheritdoc/>
    public SelectorPropertyView()
    {
        // Builds the layout declared in the XAML; named elements exist only after this call.
        InitializeComponent();
    }
}
