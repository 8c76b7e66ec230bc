/*
 * Code-behind for the content of a playlist tree view item; its constructor loads the XAML markup.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Playlist
{
    public partial class PlaylistTreeViewItemContent
    {
        public PlaylistTreeViewItemContent()
        {
            InitializeComponent();
        }
    }
}
