/*
 * A user control whose code-behind holds only the constructor that loads its XAML layout.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for SlideLabelColor.xaml
    /// </summary>
    public partial class SlideLabelColor : UserControl
    {
        public SlideLabelColor()
        {
            InitializeComponent();
        }
    }

}
