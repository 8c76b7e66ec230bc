/*
 * Content control for a playlist tree row; its constructor only loads the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Playlist
{
    /// <summary>
    /// Interaction logic for PlaylistTreeViewItemContent.xaml
    /// </summary>
    public partial class PlaylistTreeViewItemContent : ContentControl
    {
        public PlaylistTreeViewItemContent()
        {
            InitializeComponent();            
        }
    }
}
