/*
 * Gives the shared playlist action behaviour the visual playlist type. Through that type the
 * validator factory checks against the visual playlists.
 */
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Localization;
using ProPresenter.DO.Actions;
using Entity = Pro.Entity;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Actions
{
    public class VisualPlaylistAction : PlaylistAction
    {
        #region Static Methods

        /// <summary>
        /// Narrows the parameter type and passes everything to the shared playlist binder.
        /// </summary>
        public static IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, VisualPlaylistAction left, Entity.IAction right)
        {
            return PlaylistAction.CreateBinder(scheduler, entityFactory, left, right);
        }

        #endregion Static Methods

        #region Constructor

        public VisualPlaylistAction(IPlaylistActionValidatorFactory validatorFactory)
            : base(validatorFactory)
        {
        }

        #endregion Constructor

        #region Override Properties

        public override ActionType ActionType => ActionType.PlaylistVisual;

        /// <summary>
        /// Used as the default name.
        /// </summary>
        protected override string DefaultName => $"{LocalizedStrings.Get("PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title")}";

        #endregion Override Properties

        #region Override Methods

        /// <summary>
        /// Passes a null factory, so the constructor attaches no validator. CopyProperties then
        /// copies the factory and builds the validator after the playlist values are in place.
        /// </summary>
        public override IAction Clone()
        {
            return CopyProperties(new VisualPlaylistAction(null));
        }

        #endregion Override Methods
    }
}
