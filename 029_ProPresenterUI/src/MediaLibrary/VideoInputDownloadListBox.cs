/*
 * List box over VisualPlaylist items with ListBoxItem containers; adds nothing to ListBoxBase.
 */
using System.Windows;
using Pro.UI.Controls;
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.MediaLibrary
{
    public class VideoInputDownloadListBox : ListBoxBase<VisualPlaylist, ListBoxItem>
    {
    }
}
