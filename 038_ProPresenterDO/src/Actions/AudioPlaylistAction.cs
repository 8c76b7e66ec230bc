/*
 * Registers an audio variant of the playlist action, reusing the shared playlist binder and base
 * behaviour and supplying only its action type and a localized default name.
 */
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Localization;

namespace ProPresenter.DO.Actions;

public class AudioPlaylistAction : PlaylistAction
{
   public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory,
      AudioPlaylistAction left, Pro.Entity.IAction right) => PlaylistAction.CreateBinder(scheduler, entityFactory, left, right);

   public override ActionType ActionType => ActionType.AudioPlaylist;
   protected override string DefaultName => LocalizedStrings.Get("PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title");

   public AudioPlaylistAction(IPlaylistActionValidatorFactory validatorFactory) : base(validatorFactory) { }

   /// <summary>
   /// Builds a fresh instance with a null validator factory and lets the base CopyProperties fill
   /// it from this action.
   /// </summary>
   public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new AudioPlaylistAction(null));
}
