/*
 * Code-behind for the SystemClock user control, which only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    public partial class SystemClock : UserControl
    {
        public SystemClock()
        {
            InitializeComponent();
        }
    }
}
