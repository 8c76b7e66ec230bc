/*
 * List box for IPlaylistTemplateItemVM items with ListBoxItem containers.
 */
using Pro.UI.Controls;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.LibraryView
{
    public class PlaylistTemplatesListBox : ListBoxBase<IPlaylistTemplateItemVM, ListBoxItem>
    {
    }
}
