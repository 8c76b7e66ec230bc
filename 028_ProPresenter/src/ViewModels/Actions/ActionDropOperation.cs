/*
 * Turns dropped items into actions, placed either in an action repository or in new repositories
 * within a container. The dropped items can be media cues, files, remote files, playlists,
 * existing actions or bare media types. Most overloads convert their input into a media action
 * provider through MediaActionProviderFactory and pass it to the media, playlist or generic action
 * handler. Each call also forwards whether the drop landed before the target and whether it landed
 * outside any repository. Stream media types first need the media capture flag and a stream chosen
 * in the stream window, and BuildMediaActions reuses that gating to build actions without placing
 * them.
 */
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProPresenter.DO.Import;
using ProPresenter.DO.Settings;
using Pro.Common.FileSystem;
using Pro.DO.Transitions;
using Pro.Common.Components;
using Pro.DO.Triggering;
using System.Windows;
using Pro.Common.Nullability;
using Pro.DO.Storage;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Capture;
using Pro.Common.FeatureFlag;

namespace ProPresenter.ViewModels.Actions;

public class ActionDropOperation : IActionDropOperation
{
	private readonly IMediaActionHandler _mediaActionHandler;
	private readonly IPlaylistActionHandler _playlistActionHandler;
	private readonly IActionHandler _actionHandler;
	private readonly IApp _app;
	private readonly ITransitionDescriptionCollection _transitionDescriptions;
	private readonly IImportProcessFactory _importProcessFactory;
	private readonly IMediaFactory _mediaFactory;
	private readonly IFileFilterProvider _fileFilterProvider;
	private readonly IFlagService _flagService;
	private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;

	public ActionDropOperation(
		IMediaActionHandler mediaActionHandler,
		IPlaylistActionHandler playlistActionHandler,
		IActionHandler actionHandler,
		IApp app,
		IImportProcessFactory importProcessFactory,
		IMediaFactory mediaFactory,
		ITransitionDescriptionCollection transitionDescriptions,
		IFileFilterProvider fileFilterProvider,
		IFlagService flagService,
		IHlsStreamWindowProvider hlsStreamWindowProvider)
	{
		_mediaActionHandler = mediaActionHandler;
		_playlistActionHandler = playlistActionHandler;
		_actionHandler = actionHandler;
		_app = app;
		_importProcessFactory = importProcessFactory;
		_mediaFactory = mediaFactory;
		_transitionDescriptions = transitionDescriptions;
		_fileFilterProvider = fileFilterProvider;
		_flagService = flagService;
		_hlsStreamWindowProvider = hlsStreamWindowProvider;
	}

	#region Public Methods

	/// <summary>
	/// Drops a set of media cues on the specified repo. Device-local cues are dropped as files,
	/// the remaining cues as media actions.
	/// </summary>
	public void Execute(
		IEnumerable<MediaCue> mediaCues,
		IActionRepoContainer repoContainer,
		IActionRepository repo,
		bool droppedBefore,
		bool droppedOutside,
		bool shouldCloneAction = true)
	{
		var cues = mediaCues.ToArray();
		// Device-local cues and the rest take separate paths: three cues with two device-local
		// give two files for the file overload and one cue for the media action handler.
		var localCues = cues.Where(cue => cue.IsDeviceLocal).ToArray();

		// Handle device-local cues as files.
		if (localCues.Length > 0)
		{
			// Cues whose path is not valid are dropped, so fewer files than local cues may arrive.
			var filePaths = localCues
				.Select(cue => cue.Path)
				.Where(path => path.IsValid)
				.Select(path => new FileInfo((string)path));

			Execute(filePaths, repoContainer, repo, droppedBefore, droppedOutside);

			// When every cue was local, nothing is left for the media action handler, so it is not
			// called.
			if (localCues.Length == cues.Length)
				return;
		}

		// Handle non-local cues through the standard MediaAction pipeline.
		var remainingCues = cues.Where(cue => !cue.IsDeviceLocal);
		// Arguments follow the handler's own order, droppedOutside before droppedBefore.
		_mediaActionHandler.Execute(MediaActionProviderFactory.Create(remainingCues, shouldCloneAction), repoContainer, repo, droppedOutside, droppedBefore);
	}

	public void Execute(IEnumerable<FileInfo> files, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside)
	{
		// Files go through the grouping variant of the handler, unlike the cue path above.
		_mediaActionHandler.ExecuteWithGrouping(
			MediaActionProviderFactory.Create(
				files,
				repoContainer,
				droppedOutside,
				_app,
				_importProcessFactory,
				_mediaFactory,
				_transitionDescriptions,
				_fileFilterProvider),
			repoContainer,
			repo,
			droppedOutside,
			droppedBefore);
	}

	public void Execute(IRemoteFile remoteFile, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside)
		=> remoteFile.DownloadFile((FileInfo f) => Execute((IEnumerable<FileInfo>)[f], repoContainer, repo, droppedBefore, droppedOutside));

	public IAction Execute<T>(
		IEnumerable<IPlaylist<T>> playlists,
		IActionRepoContainer repoContainer,
		IActionRepository repo,
		bool droppedBefore,
		bool droppedOutside,
		out IActionRepository placement) where T : ProPresenterCue
		=> _playlistActionHandler.Execute(playlists.ToArray(), repoContainer, repo, droppedBefore, droppedOutside, out placement);

	public IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside, out IActionRepository placement)
		=> _actionHandler.Execute(actions, repoContainer, repo, droppedBefore, droppedOutside, out placement);

	public IAction Execute(IEnumerable<IAction> actions, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside)
		=> _actionHandler.Execute(actions, repoContainer, repo, droppedBefore, droppedOutside, out var _);

	#endregion

	/// <summary>
	/// Handles the media type drop logic. This method will execute the appropriate action
	/// handler for a <see cref="MediaType"/> drop operation.
	/// </summary>
	public (IAction createdAction, IActionRepository actionRepo) Execute(MediaType mediaType, IActionRepoContainer repoContainer, IActionRepository repo, bool droppedBefore, bool droppedOutside)
	{
		// Stream drops open the stream window first; nothing is dropped if it is cancelled.
		HlsStreamWindowResult hlsStream = null;
		// Only stream types open the stream window; for every other type hlsStream stays null and
		// the factory receives null.
		if (mediaType is MediaType.HlsStream or MediaType.AudioStream)
		{
			if (!_flagService.IsFlagEnabled(Flag.MediaCaptureEnabled))
				return (null, null);

			var hlsKind = mediaType == MediaType.AudioStream ? HlsStreamKind.Audio : HlsStreamKind.Video;
			hlsStream = _hlsStreamWindowProvider.CreateStream(hlsKind, HlsStreamDestination.Action);
			if (hlsStream is null)
				return (null, null);
		}

		// droppedOutside fills the factory parameter that BuildMediaActions names
		// convertToForeground.
		var mediaActionProvider = MediaActionProviderFactory.Create(
			mediaType,
			repoContainer,
			droppedOutside,
			_app,
			_importProcessFactory,
			_mediaFactory,
			_transitionDescriptions,
			_fileFilterProvider,
			hlsStream);
		// Passed by name because this handler takes createNewRepo (dropped outside) before
		// insertBefore (dropped before), the reverse of this method's own order.
		return _mediaActionHandler.Execute(mediaActionProvider, repoContainer, repo, createNewRepo: droppedOutside, insertBefore: droppedBefore);
	}

	/// <summary>
	/// Runs the list overload and passes its result straight to take, including an empty list when
	/// nothing was built.
	/// </summary>
	public void BuildMediaActions(MediaType mediaType, Action<IReadOnlyList<MediaAction>> take)
		=> take(BuildMediaActions(mediaType));

	/// <summary>
	/// Builds the media actions that a drop of <paramref name="mediaType"/> would produce.
	/// </summary>
	public IReadOnlyList<MediaAction> BuildMediaActions(MediaType mediaType)
	{
		HlsStreamWindowResult hlsStream = null;
		if (mediaType is MediaType.HlsStream or MediaType.AudioStream)
		{
			if (!_flagService.IsFlagEnabled(Flag.MediaCaptureEnabled))
				return Array.Empty<MediaAction>();

			var hlsKind = mediaType == MediaType.AudioStream ? HlsStreamKind.Audio : HlsStreamKind.Video;
			hlsStream = _hlsStreamWindowProvider.CreateStream(hlsKind, HlsStreamDestination.Action);
			if (hlsStream is null)
				return Array.Empty<MediaAction>();
		}

		// With no container and convertToForeground false, actions are only built, not placed, and
		// the array copy fixes the result at this moment.
		return MediaActionProviderFactory.Create(
			mediaType,
			repoContainer: null,
			convertToForeground: false,
			_app,
			_importProcessFactory,
			_mediaFactory,
			_transitionDescriptions,
			_fileFilterProvider,
			hlsStream).GetActions().ToArray();
	}
}
