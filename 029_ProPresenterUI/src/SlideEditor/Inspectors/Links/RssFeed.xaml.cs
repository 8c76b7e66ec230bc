using System.Windows.Controls;
using Pro.UI.Interactions;
using Pro.UI.Models;
using ProPresenter.DO;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Cues;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.Properties;
using ProPresenter.UI.SlideEditor.Inspectors.MappingFields;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links;

/// <summary>
/// Interaction logic for RssFeed.xaml
/// </summary>
public partial class RssFeed : UserControl
{
    /// <summary>
    /// Builds the RSS feed inspector; its content and bindings come from the XAML markup.
    /// </summary>
    public RssFeed() => InitializeComponent();
}
