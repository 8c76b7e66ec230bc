/*
 * Lets an audio or visual playlist action pick its playlist. The list offered depends on the
 * action's type, and the selection is read back from the identifier stored on the action, so both
 * are raised again each time the dialog context changes.
 */
using Pro.Common.Collections;
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.UI.ViewModels;
using System;
using System.Diagnostics.CodeAnalysis;
using ActionType = Pro.DO.Triggering.ActionType;
using IProPresenterResourceService = ProPresenter.DO.IProPresenterResourceService;

namespace ProPresenter.ViewModels.Actions;
public class PlaylistDialogVM : ActionDialogContentVM
{
  private readonly IProPresenterResourceService _resources;

  /// <summary>
  /// Any action type other than AudioPlaylist or VisualPlaylist gives no list.
  /// </summary>
  public INotifyEnumerableChanged<IPlaylist<MediaCue>> Playlists => Action?.ActionType switch
  {
    ActionType.AudioPlaylist => _resources.AudioPlaylists,
    ActionType.VisualPlaylist => _resources.VisualPlaylists,
    _ => null
  };

  public IPlaylist<MediaCue> SelectedPlaylist
  {
    get
    {
      // Looks up the playlist with an ID predicate and a name predicate passed to
      // FirstOrDefaultBy; returns null when there is no PlaylistAction or no list.
      return PlaylistAction is null
        ? null
        : Playlists?.GetPlaylists().FirstOrDefaultBy(p => p.ID == PlaylistAction.PlaylistID, p => p.Name == PlaylistAction.PlaylistName);
    }
    [param: DisallowNull]
    set
    {
      // With no PlaylistAction nothing is stored, but PropertyChanged is still raised.
      PlaylistAction?.SetIdentifier(value.ID, value.Name);
      OnPropertyChanged();
    }
  }

  public PlaylistAction PlaylistAction => Action as PlaylistAction;

  public PlaylistDialogVM(IProPresenterResourceService resources)
  {
    _resources = resources;
  }

  protected override void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
  {
    OnPropertyChanged(nameof(Playlists));
    OnPropertyChanged(nameof(SelectedPlaylist));
    base.OnContextChanged(oldValue, newValue);
  }
}
