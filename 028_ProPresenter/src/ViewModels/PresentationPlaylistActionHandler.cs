using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.ViewModels
{
	/// <summary>
	/// Turns dropped playlists into a playlist action that is either attached to an existing slide
	/// or placed on a newly created slide.
	/// </summary>
	public class PresentationPlaylistActionHandler : IPlaylistActionHandler
	{
		public void Execute<T>(IEnumerable<IPlaylist<T>> playlists, IDocumentCue documentCue, SlideCue targetItem, bool droppedOutside, bool droppedBefore)
			where T : ProPresenterCue
		{
			// Only custom presentations accept the action; any other presentation, or a missing
			// document action, makes the drop a no-op.
			if (!(documentCue.DocumentAction?.Presentation is CustomPresentation customPresentation))
			{
				return;
			}

			// Only the last dropped playlist is used; an empty sequence yields a null playlist
			// passed to GetAction.
			PlaylistAction action = GetAction(playlists.LastOrDefault());

			// A drop outside the slide list, or one with no target slide, creates a new slide
			// instead of modifying one.
			if (droppedOutside || targetItem == null)
			{
				customPresentation.InsertCue(GenerateSlide(action), targetItem, documentCue.DocumentAction?.ActiveArrangement, droppedBefore);
			}
			else
			{
				targetItem.AddAction(action);
			}
		}

		private static PlaylistAction GetAction<T>(IPlaylist<T> playlist)
			where T : ProPresenterCue
		{
			return playlist.ToAction() as PlaylistAction;
		}

		private static SlideCue GenerateSlide(Pro.DO.Triggering.ActionBase action)
		{
			var slide = new SlideCue(new CustomSlide());
			slide.AddAction(action);
			return slide;
		}
	}
}
