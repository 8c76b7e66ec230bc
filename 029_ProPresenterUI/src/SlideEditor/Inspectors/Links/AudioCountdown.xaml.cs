/*
 * A user control whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class AudioCountdown : UserControl
    {
        public AudioCountdown() => InitializeComponent();
    }
}
