/*
 * A playlist action whose reported type is LibraryPlaylist; binding, validation and playlist data
 * come from the PlaylistAction base, and this class sets only the type, default name and optional
 * ID.
 */
using Pro.Common;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Localization;
using IAction = Pro.DO.Triggering.IAction;

namespace ProPresenter.DO.Actions.Playlist
{
    /// <summary>
    /// An action that causes a Library to load a Playlist. 
    /// </summary>
    public class LibraryPlaylistAction : PlaylistAction
    {
        public static IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, LibraryPlaylistAction left, Pro.Entity.IAction right)
        {
            // Reuses the base binder unchanged, passing this action as its base type.
            return PlaylistAction.CreateBinder(scheduler, entityFactory, left, right);
        }

        public override ActionType ActionType => ActionType.LibraryPlaylist;
        /// <summary>
        /// An action without its own name shows the playlist's name.
        /// </summary>
        protected override string DefaultName => PlaylistName;
        
        public LibraryPlaylistAction(IPlaylistActionValidatorFactory validatorFactory, Guid? id = null) 
            : base(validatorFactory)
        {
            // Without an id, the ID is left as the base set it.
            if (id != null) ID = id.Value;
        }
        
        /// <summary>
        /// The copy is built with a null validator factory before CopyProperties fills it.
        /// </summary>
        public override IAction Clone() => CopyProperties(new LibraryPlaylistAction(null));
    }
}
