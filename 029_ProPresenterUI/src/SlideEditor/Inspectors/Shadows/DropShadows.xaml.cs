using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Shadows
{
    /// <summary>
    /// Interaction logic for DropShadows.xaml
    /// </summary>
    public partial class DropShadows : UserControl
    {
        /// <summary>
        /// Builds the drop shadow inspector; all of its content comes from the XAML.
        /// </summary>
        public DropShadows()
        {
            InitializeComponent();
        }
    }
}
