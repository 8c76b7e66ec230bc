/*
 * Code-behind for the Visibility user control; its constructor only loads the XAML-defined
 * content.
 */
using ProPresenter.DO.Slide.Links;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class Visibility : UserControl
    {
        public Visibility()
        {
            InitializeComponent();
        }
    }
}
