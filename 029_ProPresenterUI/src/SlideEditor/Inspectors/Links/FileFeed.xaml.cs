using System.Windows.Controls;
using Pro.UI;
using Pro.UI.Interactions;
using Pro.UI.Models;
using ProPresenter.DO;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.Properties;
using ProPresenter.UI.SlideEditor.Inspectors.MappingFields;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links;

/// <summary>
/// Interaction logic for FileFeed.xaml
/// </summary>
public partial class FileFeed : UserControl
{
    /// <summary>
    /// Builds the file feed inspector; its content and bindings come from the XAML.
    /// </summary>
    public FileFeed() => InitializeComponent();
}
