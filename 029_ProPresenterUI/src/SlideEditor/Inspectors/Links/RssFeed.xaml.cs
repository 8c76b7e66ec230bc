/*
 * A user control in a file-scoped namespace that only loads its XAML layout when constructed.
 */
using System.Windows.Controls;
using ProPresenter.DO;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links;

/// <summary>
/// Interaction logic for RssFeed.xaml
/// </summary>
public partial class RssFeed : UserControl
{
    public RssFeed() => InitializeComponent();
}
