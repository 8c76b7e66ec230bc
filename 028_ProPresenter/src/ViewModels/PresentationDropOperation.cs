/*
 * Sets up a drop operation for presentations and passes every dropped item type to it. The
 * constructor builds three handlers around one ActionDropOperation. Media goes to a media handler
 * that has its own presentation media repository provider and a group strategy made from the given
 * group labels. Playlists and plain actions go to handlers that share one presentation action
 * repository provider. Each Execute overload passes the document cue, target slide and the
 * before/outside flags on unchanged, so placement rules live in the handlers and the shared drop
 * operation. Only the actions overload reports where the result was placed.
 */
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.ViewModels.Actions;
using ProPresenter.ViewModels.Presentation;
using System.Collections.Generic;
using System.IO;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Components;
using ProPresenter.DO.Import;
using Pro.DO.Transitions;
using Pro.DO.Triggering;

namespace ProPresenter.ViewModels
{
	/// <summary>
	/// This Object encapsulates any operation done on a drag and drop in a presentation: media
	/// cues, files and media types become media actions on the target slide or on new slides,
	/// playlists a playlist action, and actions are added as they are.
	/// </summary>
	internal class PresentationDropOperation
	{
		/// <summary>
		/// This is the only state. It is set once in the constructor and shared by every Execute
		/// call.
		/// </summary>
		private readonly ActionDropOperation _dropOperation;

		public PresentationDropOperation(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IApp app,
			IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, IFileFilterProvider fileFilterProvider, IFlagService flagService,
			IHlsStreamWindowProvider hlsStreamWindowProvider, IEnumerable<Pro.DO.Label.GroupLabel> groupLabels)
		{
			// The playlist and action handlers share this one provider instance, while the media
			// handler is given a separate media-specific provider.
			var actionRepositoryProvider = new PresentationActionRepositoryProvider(factoryProvider, transitionDescriptions);
			_dropOperation = new ActionDropOperation(
				new MediaActionHandler(new PresentationMediaActionRepositoryProvider(factoryProvider, transitionDescriptions), new PresentationGroupStrategy(groupLabels)),
				new PresentationPlaylistActionHandler(actionRepositoryProvider),
				new ActionHandler(actionRepositoryProvider),
				app, importProcessFactory, mediaFactory, transitionDescriptions, fileFilterProvider, flagService, hlsStreamWindowProvider);
		}

		internal void Execute(IEnumerable<MediaCue> mediaCues, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
			=> _dropOperation.Execute(mediaCues, documentCue, targetItem, droppedBefore, droppedOutside);

		internal void Execute(IEnumerable<FileInfo> files, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
			=> _dropOperation.Execute(files, documentCue, targetItem, droppedBefore, droppedOutside);

		/// <summary>
		/// A remote file is dropped once it is downloaded.
		/// </summary>
		internal void Execute(IRemoteFile remoteFile, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
			=> _dropOperation.Execute(remoteFile, documentCue, targetItem, droppedBefore, droppedOutside);

		internal void Execute(MediaType mediaType, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
			=> _dropOperation.Execute(mediaType, documentCue, targetItem, droppedBefore, droppedOutside);

		internal void Execute<T>(IEnumerable<IPlaylist<T>> playlists, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside)
			where T : ProPresenterCue
			=> _dropOperation.Execute(playlists, documentCue, targetItem, droppedBefore, droppedOutside, out _);

		internal void Execute(IEnumerable<IAction> actions, IDocumentCue documentCue, SlideCue targetItem, bool droppedBefore, bool droppedOutside, out SlideCue placementSlide)
		{
			_dropOperation.Execute(actions, documentCue, targetItem, droppedBefore, droppedOutside, out var placement);
			// The placement comes back as a repository. The cast gives null when it is null or not
			// a SlideCue, so callers must handle a null placement slide.
			placementSlide = placement as SlideCue;
		}
	}
}
