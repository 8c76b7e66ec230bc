using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for SlideCount.xaml
    /// </summary>
    public partial class SlideCount : UserControl
    {
        /// <summary>
        /// Builds the slide count link inspector from its XAML.
        /// </summary>
        public SlideCount()
        {
            InitializeComponent();
        }
    }
}
