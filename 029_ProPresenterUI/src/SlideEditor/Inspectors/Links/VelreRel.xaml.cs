using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for VelreRel.xaml
    /// </summary>
    public partial class VelreRel : UserControl
    {
        /// <summary>
        /// Builds the VelreRel link inspector from its XAML.
        /// </summary>
        public VelreRel()
        {
            InitializeComponent();
        }
    }
}
