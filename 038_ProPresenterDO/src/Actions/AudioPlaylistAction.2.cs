/*
 * Defines the audio-playlist kind of playlist action, which reports its own action type and
 * localized default name and reuses PlaylistAction's binder and property copying.
 */
using Pro.Entity;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Actions
{
    public class AudioPlaylistAction : PlaylistAction
    {
        /// <summary>
        /// Hides the base CreateBinder only to take an AudioPlaylistAction; the binding is
        /// delegated unchanged to PlaylistAction.
        /// </summary>
        public new static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, AudioPlaylistAction left, Pro.Entity.IAction right)
        {
            return PlaylistAction.CreateBinder(scheduler, entityFactory, left, right);
        }

        public override ActionType ActionType => ActionType.AudioPlaylist;

        protected override string DefaultName => Pro.Localization.LocalizedStrings.Get("PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title");

        public AudioPlaylistAction(IPlaylistActionValidatorFactory validatorFactory) : base(validatorFactory) { }

        public override Pro.DO.Triggering.IAction Clone()
        {
            // Copies this action's properties onto a fresh AudioPlaylistAction, so the clone keeps
            // the AudioPlaylist action type.
            return CopyProperties(new AudioPlaylistAction(null));
        }
    }
}
