/*
 * Picks which playlist collection the validator checks against, based on the action's type, and
 * wraps it for the validator.
 */
using System;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Actions
{
    public class PlaylistActionValidatorFactory : IPlaylistActionValidatorFactory
    {
        #region Private Variables

        private readonly IProPresenterResourceService _resources;

        #endregion Private Variables

        #region Constructor

        public PlaylistActionValidatorFactory(IProPresenterResourceService resources)
        {
            _resources = resources;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Create is called from PlaylistAction's constructor, so ActionType is read through the
        /// subclass override before the subclass constructor body runs.
        /// </summary>
        public IPlaylistActionValidator Create(PlaylistAction playlistAction)
        {
            ITargetPlaylistCollection targetPlaylists = playlistAction.ActionType switch
            {
                Pro.DO.Triggering.ActionType.PlaylistVisual => new TargetPlaylistCollection<MediaCue>(_resources.VisualPlaylists),
                Pro.DO.Triggering.ActionType.PlaylistAudio => new TargetPlaylistCollection<MediaCue>(_resources.AudioPlaylists),
                Pro.DO.Triggering.ActionType.PlaylistPresentation => new TargetPlaylistCollection<ProPresenterCue>(_resources.LibraryPlaylists),
                _ => throw new ArgumentOutOfRangeException(nameof(playlistAction), playlistAction,
                    "Action type is not supported"),
            };

            return new PlaylistActionValidator(playlistAction, targetPlaylists);
        }

        #endregion Methods
    }
}
