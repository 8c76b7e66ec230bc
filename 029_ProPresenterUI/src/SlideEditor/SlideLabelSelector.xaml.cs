using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// Interaction logic for SlideLabelSelector.xaml
/// </summary>
public partial class SlideLabelSelector : UserControl
{
    public SlideLabelSelector()
    {
        // Loads the XAML-declared content; that markup currently declares no child elements.
        InitializeComponent();
    }
}
