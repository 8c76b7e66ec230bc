using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.TestPattern.Properties;

/// <summary>
/// Interaction logic for StringPropertyView.xaml
/// </summary>
public partial class StringPropertyView : UserControl
{
    /// <inheritdoc/>
    public StringPropertyView()
    {
        // Builds the layout declared in the XAML; named elements exist only after this call.
        InitializeComponent();
    }
}
