using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.ViewModels.Actions;
using System.Collections.Generic;

namespace ProPresenter.ViewModels
{
	/// <summary>
	/// Turns dropped playlists into a playlist action that is either attached to an existing slide
	/// or placed on a newly created slide.
	/// </summary>
	public class PresentationPlaylistActionHandler : IPlaylistActionHandler
	{
		private readonly PlaylistActionHandler _handler;

		public PresentationPlaylistActionHandler(IActionRepositoryProvider provider)
		{
			_handler = new PlaylistActionHandler(provider);
		}

		public ActionBase Execute<T>(IEnumerable<IPlaylist<T>> playlists, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement)
			where T : ProPresenterCue
		{
			// Only custom presentations accept the action; any other presentation, or a missing
			// document action, makes the drop a no-op.
			if (repoContainer is not IDocumentCue { DocumentAction.Presentation: CustomPresentation })
			{
				placement = null;
				return null;
			}

			// Only the last dropped playlist is used. A drop outside the slide list, or one with no
			// target slide, creates a new slide instead of modifying one.
			return _handler.Execute(playlists, repoContainer, repo, droppedBefore, droppedOutside, out placement);
		}
	}
}
