/*
 * A user control whose code-behind only calls InitializeComponent; all of its layout and bindings
 * live in XAML.
 */
using System.Windows.Controls;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for SlideText.xaml
    /// </summary>
    public partial class SlideText : UserControl
    {
        public SlideText()
        {
            InitializeComponent();
        }
    }
}
