using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for SlideLabelText.xaml
    /// </summary>
    public partial class SlideLabelText : UserControl
    {
        /// <summary>
        /// Builds the slide label text link inspector from its XAML markup.
        /// </summary>
        public SlideLabelText()
        {
            InitializeComponent();
        }
    }
}
