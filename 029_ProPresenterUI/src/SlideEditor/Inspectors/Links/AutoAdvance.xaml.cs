/*
 * A user control with no code-behind logic beyond loading its XAML layout.
 */
using System.Windows.Controls;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class AutoAdvance : UserControl
    {
        public AutoAdvance() => InitializeComponent();
    }
}
