/*
 * A user control in a file-scoped namespace whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;
using Pro.UI;
using ProPresenter.DO;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links;

/// <summary>
/// Interaction logic for FileFeed.xaml
/// </summary>
public partial class FileFeed : UserControl
{
    public FileFeed() => InitializeComponent();
}
