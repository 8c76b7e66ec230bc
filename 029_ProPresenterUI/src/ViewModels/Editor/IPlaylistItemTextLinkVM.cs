/*
 * Edits a playlist item text link by its source and whether the arrangement is shown.
 */
using System.ComponentModel;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IPlaylistItemTextLinkVM : INotifyPropertyChanged
{
    #region Public Properties

    public PlaylistItemSource PlaylistItemSource { get; set; }

    public bool ShowArrangement { get; set; }

    #endregion
}
