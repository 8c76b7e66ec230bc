using System.Windows.Controls;

namespace ProPresenter.UI.Templates;

/// <summary>
/// Interaction logic for TemplateSlideMenuItem.xaml
/// </summary>
public partial class TemplateSlideMenuItem : UserControl
{
    ///<inheritdoc/>
    public TemplateSlideMenuItem()
    {
        // Builds the layout declared in the XAML; named elements exist only after this call.
        InitializeComponent();
    }
}
