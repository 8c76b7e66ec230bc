/*
 * Code-behind for the VideoCountdown user control, which only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class VideoCountdown : UserControl
    {
        public VideoCountdown()
        {
            InitializeComponent();
        }
    }
}
