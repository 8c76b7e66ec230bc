using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for PlaylistItem.xaml
    /// </summary>
    public partial class PlaylistItem : UserControl
    {
        /// <summary>
        /// Builds the playlist item link inspector from its XAML.
        /// </summary>
        public PlaylistItem()
        {
            InitializeComponent();
        }
    }
}
