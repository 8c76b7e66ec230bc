/*
 * Wraps a general playlist, used as a template, together with an editable name.
 */
using ProPresenter.DO.Playlists;

namespace ProPresenter.UI.ViewModels
{
    public interface IPlaylistTemplateItemVM
    {
        GeneralPlaylist Template { get; }
        string Name { get; set; }
    }
}
