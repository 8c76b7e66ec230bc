using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System.Collections.Generic;
using System.IO;
using Pro.DO.Label;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels
{
	/// <summary>
	/// This Object encapsulates any operation done on a drag and drop in a presentation
	/// </summary>
	internal class PresentationDropOperation
	{
		private readonly MediaActionProviderFactory _factory = new MediaActionProviderFactory();
		private readonly IMediaActionHandler _mediaActionHandler;
		private readonly IPlaylistActionHandler _playlistActionHandler;
		private readonly IEnumerable<GroupLabel> _groupLabels;
		private readonly IActionHandler _actionHandler;

		/// <summary>
		/// Any handler left null falls back to the default presentation implementation, so callers
		/// only pass handlers they want to replace.
		/// </summary>
		public PresentationDropOperation(IEnumerable<GroupLabel> groupLabels, IMediaActionHandler mediaActionHandler = null, IPlaylistActionHandler playlistActionHandler = null, IActionHandler actionHandler = null)
		{
			_mediaActionHandler = mediaActionHandler ?? new PresentationMediaActionHandler();
			_playlistActionHandler = playlistActionHandler ?? new PresentationPlaylistActionHandler();
			_groupLabels = groupLabels;
			_actionHandler = actionHandler ?? new ActionHandler();
		}

		/// <summary>
		/// The droppedBefore and droppedOutside parameters are passed to the handlers in the
		/// reverse order, so keep both signatures in step when editing.
		/// </summary>
		internal void Execute(IEnumerable<MediaCue> mediaCues, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
		{
			_mediaActionHandler.Execute(_factory.Create(mediaCues), documentCue, targetItem, droppedOutside, droppedBefore);
		}

		/// <summary>
		/// Unlike media cues, dropped files are grouped using the group labels, and the
		/// presentation and droppedOutside flag shape which actions the factory builds.
		/// </summary>
		internal void Execute(IEnumerable<FileInfo> files, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
		{
			_mediaActionHandler.ExecuteWithGrouping(
				_factory.Create(files, documentCue.DocumentAction.Presentation, droppedOutside), 
				documentCue, 
				_groupLabels, 
				targetItem, 
				droppedOutside, 
				droppedBefore);
		}

		internal void Execute<T>(IEnumerable<IPlaylist<T>> playlists, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
			where T : ProPresenterCue
		{
			_playlistActionHandler.Execute(playlists, documentCue, targetItem, droppedOutside, droppedBefore);
		}

		/// <summary>
		/// placementSlide reports the slide the actions ended up on, which may be a newly created
		/// slide.
		/// </summary>
		internal void Execute(IEnumerable<ActionBase> actions, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside, out SlideCue placementSlide)
		{
			_actionHandler.Execute(actions, documentCue, targetItem, droppedOutside, droppedBefore, out placementSlide);
		}
	}
}
