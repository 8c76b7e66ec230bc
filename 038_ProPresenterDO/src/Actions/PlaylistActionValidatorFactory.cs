/*
 * Builds a validator for a playlist action by choosing which resource playlist collection its
 * ActionType refers to. Visual and audio playlists are wrapped as MediaCue collections and library
 * playlists as ProPresenterCue collections. Each validator gets a new TargetPlaylistCollection
 * over the chosen resource list.
 */
using System;

namespace ProPresenter.DO.Actions
{
    public class PlaylistActionValidatorFactory : IPlaylistActionValidatorFactory
    {
        private readonly IProPresenterResourceService _resources;

        public PlaylistActionValidatorFactory(IProPresenterResourceService resources)
        {
            _resources = resources;
        }

        public IPlaylistActionValidator Create(PlaylistAction playlistAction)
        {
            ITargetPlaylistCollection targetPlaylists;

            // Only these three action types are mapped.
            switch (playlistAction.ActionType)
            {
                case Pro.DO.Triggering.ActionType.VisualPlaylist:
                {
                    targetPlaylists = new TargetPlaylistCollection<Cues.MediaCue>(_resources.VisualPlaylists);
                    break;
                }
                case Pro.DO.Triggering.ActionType.AudioPlaylist:
                {
                    targetPlaylists = new TargetPlaylistCollection<Cues.MediaCue>(_resources.AudioPlaylists);
                    break;
                }
                case Pro.DO.Triggering.ActionType.LibraryPlaylist:
                {
                    targetPlaylists = new TargetPlaylistCollection<Cues.ProPresenterCue>(_resources.LibraryPlaylists);
                    break;
                }
                default:
                    // Any other action type throws, so a subclass with an unmapped ActionType
                    // fails when its validator is created.
                    throw new ArgumentOutOfRangeException(nameof(playlistAction), playlistAction, "Action type is not supported");
            }

            return new PlaylistActionValidator(playlistAction, targetPlaylists);
        }
    }
}
