/*
 * The visual-media variant of a playlist action. Its ActionType makes the validator factory check
 * it against the visual playlists, and its binder is the shared playlist binder.
 */
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Localization;
using ProPresenter.DO.Cues;
using IAction = Pro.DO.Triggering.IAction;
using Entity = Pro.Entity;

namespace ProPresenter.DO.Actions
{
    public class VisualPlaylistAction : PlaylistAction
    {
        public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, VisualPlaylistAction left, Entity.IAction right)
        {
            return PlaylistAction.CreateBinder(scheduler, entityFactory, left, right);
        }

        public override ActionType ActionType => ActionType.VisualPlaylist;
        protected override string DefaultName => LocalizedStrings.Get("PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title");

        public VisualPlaylistAction(IPlaylistActionValidatorFactory validatorFactory) : base(validatorFactory)
        {
        }

        public override IAction Clone()
        {
            // Passes a null factory so the constructor builds no validator. CopyProperties then
            // copies the factory and builds the validator only after the playlist identifier has
            // been copied.
            return CopyProperties(new VisualPlaylistAction(null));
        }
    }
}
