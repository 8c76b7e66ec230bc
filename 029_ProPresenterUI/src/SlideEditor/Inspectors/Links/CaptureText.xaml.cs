/*
 * The code-behind only calls InitializeComponent; everything else is declared in the paired XAML.
 */
using System.Windows.Controls;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class CaptureText : UserControl
    {
        public CaptureText() => InitializeComponent();
    }
}
