/*
 * A drop target and button bar that forwards what the user does to commands bound by the host,
 * each carrying the bound Cue. The constructor registers eight drag payload kinds on one
 * DropTarget: cue view models, cues, media cues, media thumbnails, local files, remote files,
 * SongSelect results and MultiTracks results. Each kind gets a handler for entering, leaving and
 * dropping, plus a predicate that decides whether the drop is accepted. Entering shows an appended
 * drop indicator, leaving clears it, and dropping clears it and then builds LinkCommandParameters
 * for one command. Every command is called through ?., so an unbound command does nothing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.SongSelect;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.MediaLibrary;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;

namespace ProPresenter.UI.PresentationView;

public partial class UnlinkedViewHeaderBar : UserControl
{
	/// <summary>
	/// Cue is the target put into every LinkCommandParameters. The file, remote file, SongSelect
	/// and MultiTracks drops do nothing when it is null, but the document and media paths and the
	/// button clicks pass it on even if it is null.
	/// </summary>
	public static readonly DependencyProperty CueProperty = DependencyProperty.Register("Cue", typeof(ProPresenterCue), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty LinkNewPresentationCommandProperty = DependencyProperty.Register("LinkNewPresentationCommand", typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty LinkImportCommandProperty = DependencyProperty.Register("LinkImportCommand", typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty LinkDocumentCommandProperty = DependencyProperty.Register("LinkDocumentCommand", typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty LinkMediaCommandProperty = DependencyProperty.Register("LinkMediaCommand", typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty LinkDropFilesCommandProperty = DependencyProperty.Register("LinkDropFilesCommand", typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty LinkSongSelectItemCommandProperty = DependencyProperty.Register("LinkSongSelectItemCommand", typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty LinkMultiTracksItemCommandProperty = DependencyProperty.Register("LinkMultiTracksItemCommand", typeof(ICommand<LinkCommandParameters>), typeof(UnlinkedViewHeaderBar));

	/// <summary>
	/// These three commands take the Cue itself rather than LinkCommandParameters.
	/// </summary>
	public static readonly DependencyProperty OpenAttachmentsCommandProperty = DependencyProperty.Register("OpenAttachmentsCommand", typeof(ICommand<ProPresenterCue>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty OpenSearchCommandProperty = DependencyProperty.Register("OpenSearchCommand", typeof(ICommand<ProPresenterCue>), typeof(UnlinkedViewHeaderBar));

	public static readonly DependencyProperty ItemActivatedCommandProperty = DependencyProperty.Register("ItemActivatedCommand", typeof(ICommand<ProPresenterCue>), typeof(UnlinkedViewHeaderBar));

	/// <summary>
	/// Holds every drop registration made in the constructor, keyed by payload type, and routes
	/// drag events on this control to the matching handlers.
	/// </summary>
	private readonly DropTarget _dropTarget;

	/// <summary>
	/// Resolved from the UI service provider as a field initializer, so it exists before the
	/// constructor body runs; only AreFilesValid and IsRemoteFileValid read it.
	/// </summary>
	private readonly IFileFilterProvider _fileFilterProvider = UIServiceProvider.GetService<IFileFilterProvider>();

	public ProPresenterCue Cue
	{
		get
		{
			return (ProPresenterCue)GetValue(CueProperty);
		}
		set
		{
			SetValue(CueProperty, value);
		}
	}

	public ICommand<LinkCommandParameters> LinkNewPresentationCommand
	{
		get
		{
			return (ICommand<LinkCommandParameters>)GetValue(LinkNewPresentationCommandProperty);
		}
		set
		{
			SetValue(LinkNewPresentationCommandProperty, value);
		}
	}

	public ICommand<LinkCommandParameters> LinkImportCommand
	{
		get
		{
			return (ICommand<LinkCommandParameters>)GetValue(LinkImportCommandProperty);
		}
		set
		{
			SetValue(LinkImportCommandProperty, value);
		}
	}

	public ICommand<LinkCommandParameters> LinkDocumentCommand
	{
		get
		{
			return (ICommand<LinkCommandParameters>)GetValue(LinkDocumentCommandProperty);
		}
		set
		{
			SetValue(LinkDocumentCommandProperty, value);
		}
	}

	public ICommand<LinkCommandParameters> LinkMediaCommand
	{
		get
		{
			return (ICommand<LinkCommandParameters>)GetValue(LinkMediaCommandProperty);
		}
		set
		{
			SetValue(LinkMediaCommandProperty, value);
		}
	}

	public ICommand<LinkCommandParameters> LinkDropFilesCommand
	{
		get
		{
			return (ICommand<LinkCommandParameters>)GetValue(LinkDropFilesCommandProperty);
		}
		set
		{
			SetValue(LinkDropFilesCommandProperty, value);
		}
	}

	public ICommand<LinkCommandParameters> LinkSongSelectItemCommand
	{
		get
		{
			return (ICommand<LinkCommandParameters>)GetValue(LinkSongSelectItemCommandProperty);
		}
		set
		{
			SetValue(LinkSongSelectItemCommandProperty, value);
		}
	}

	public ICommand<LinkCommandParameters> LinkMultiTracksItemCommand
	{
		get
		{
			return (ICommand<LinkCommandParameters>)GetValue(LinkMultiTracksItemCommandProperty);
		}
		set
		{
			SetValue(LinkMultiTracksItemCommandProperty, value);
		}
	}

	public ICommand<ProPresenterCue> OpenAttachmentsCommand
	{
		get
		{
			return (ICommand<ProPresenterCue>)GetValue(OpenAttachmentsCommandProperty);
		}
		set
		{
			SetValue(OpenAttachmentsCommandProperty, value);
		}
	}

	public ICommand<ProPresenterCue> OpenSearchCommand
	{
		get
		{
			return (ICommand<ProPresenterCue>)GetValue(OpenSearchCommandProperty);
		}
		set
		{
			SetValue(OpenSearchCommandProperty, value);
		}
	}

	public ICommand<ProPresenterCue> ItemActivatedCommand
	{
		get
		{
			return (ICommand<ProPresenterCue>)GetValue(ItemActivatedCommandProperty);
		}
		set
		{
			SetValue(ItemActivatedCommandProperty, value);
		}
	}

	public UnlinkedViewHeaderBar()
	{
		InitializeComponent();
		_dropTarget = new DropTarget(this);
		// Cue view models and plain cues share the same handlers; each view model is projected to
		// its Cue, so the predicate and the drop handler see the same sequence of ProPresenterCue.
		DropAction<DraggedItems<IProPresenterCueVM>> cueViewModelDrop = _dropTarget.AddDropType<DraggedItems<IProPresenterCueVM>>();
		cueViewModelDrop.SetOnDataEnteredAction(delegate
		{
			OnCuesEntered();
		});
		cueViewModelDrop.SetOnDataDroppedAction(delegate(DraggedItems<IProPresenterCueVM> draggedItems, DragEventArgs _)
		{
			OnCuesDropped(from i in draggedItems.Items
				select i.Cue);
		});
		cueViewModelDrop.SetOnDataLeftAction(delegate
		{
			OnCuesLeft();
		});
		// A cue drop is accepted when at least one item is a DocumentCue; mixed selections still
		// pass.
		cueViewModelDrop.SetIsValidDataPredicate((DraggedItems<IProPresenterCueVM> draggedItems, DragEventArgs _) => AreCuesValid(from i in draggedItems.Items
			select i.Cue));
		DropAction<DraggedItems<ProPresenterCue>> cueDrop = _dropTarget.AddDropType<DraggedItems<ProPresenterCue>>();
		cueDrop.SetOnDataEnteredAction(delegate
		{
			OnCuesEntered();
		});
		cueDrop.SetOnDataDroppedAction(delegate(DraggedItems<ProPresenterCue> draggedItems, DragEventArgs _)
		{
			OnCuesDropped(draggedItems.Items);
		});
		cueDrop.SetOnDataLeftAction(delegate
		{
			OnCuesLeft();
		});
		cueDrop.SetIsValidDataPredicate((DraggedItems<ProPresenterCue> draggedItems, DragEventArgs _) => AreCuesValid(draggedItems.Items));
		// Media cues and thumbnail view models share handlers the same way, with thumbnails
		// projected to their MediaCue before validation and dropping.
		DropAction<DraggedItems<MediaCue>> mediaCueDrop = _dropTarget.AddDropType<DraggedItems<MediaCue>>();
		mediaCueDrop.SetOnDataEnteredAction(delegate
		{
			OnMediaEntered();
		});
		mediaCueDrop.SetOnDataDroppedAction(delegate(DraggedItems<MediaCue> draggedItems, DragEventArgs e)
		{
			OnMediaDropped(draggedItems.Items, e);
		});
		mediaCueDrop.SetOnDataLeftAction(delegate
		{
			OnMediaLeft();
		});
		mediaCueDrop.SetIsValidDataPredicate((DraggedItems<MediaCue> draggedItems, DragEventArgs e) => AreMediaValid(draggedItems.Items, e));
		DropAction<DraggedItems<IMediaCueThumbnailVM>> thumbnailDrop = _dropTarget.AddDropType<DraggedItems<IMediaCueThumbnailVM>>();
		thumbnailDrop.SetOnDataEnteredAction(delegate
		{
			OnMediaEntered();
		});
		thumbnailDrop.SetOnDataDroppedAction(delegate(DraggedItems<IMediaCueThumbnailVM> draggedItems, DragEventArgs e)
		{
			OnMediaDropped(draggedItems.Items.Select((IMediaCueThumbnailVM i) => i.MediaCue), e);
		});
		thumbnailDrop.SetOnDataLeftAction(delegate
		{
			OnMediaLeft();
		});
		thumbnailDrop.SetIsValidDataPredicate((DraggedItems<IMediaCueThumbnailVM> draggedItems, DragEventArgs e) => AreMediaValid(draggedItems.Items.Select((IMediaCueThumbnailVM i) => i.MediaCue), e));
		// Local files arrive as a FileInfo[]; the method groups below already match the (payload,
		// DragEventArgs) shape, so no wrapping lambdas are needed.
		DropAction<FileInfo[]> fileDrop = _dropTarget.AddFileDrop();
		fileDrop.SetOnDataEnteredAction(OnFilesEntered);
		fileDrop.SetOnDataDroppedAction(OnFilesDropped);
		fileDrop.SetOnDataLeftAction(OnFilesLeft);
		fileDrop.SetIsValidDataPredicate(AreFilesValid);
		DropAction<IRemoteFile> remoteFileDrop = _dropTarget.AddDropType<IRemoteFile>();
		remoteFileDrop.SetOnDataEnteredAction(OnRemoteFileEntered);
		remoteFileDrop.SetOnDataDroppedAction(OnRemoteFileDropped);
		remoteFileDrop.SetOnDataLeftAction(OnRemoteFileLeft);
		remoteFileDrop.SetIsValidDataPredicate(IsRemoteFileValid);
		DropAction<DraggedItems<ISongSelectSearchResult>> songSelectDrop = _dropTarget.AddDropType<DraggedItems<ISongSelectSearchResult>>();
		songSelectDrop.SetOnDataEnteredAction(OnSongSelectItemEntered);
		songSelectDrop.SetOnDataDroppedAction(OnSongSelectItemDropped);
		songSelectDrop.SetOnDataLeftAction(OnSongSelectItemLeft);
		songSelectDrop.SetIsValidDataPredicate(AreSongSelectItemValid);
		DropAction<DraggedItems<IMultiTracksSearchResult>> multiTracksDrop = _dropTarget.AddDropType<DraggedItems<IMultiTracksSearchResult>>();
		multiTracksDrop.SetOnDataEnteredAction(OnMultiTracksItemEntered);
		multiTracksDrop.SetOnDataDroppedAction(OnMultiTracksItemDropped);
		multiTracksDrop.SetOnDataLeftAction(OnMultiTracksItemLeft);
		multiTracksDrop.SetIsValidDataPredicate(AreMultiTracksItemValid);
		// WPF raises no drag events on an element unless AllowDrop is true, so none of the
		// registrations above would fire without this.
		base.AllowDrop = true;
	}

	private void OnCuesEntered()
	{
		this.ShowDropIndicator(AdornerPosition.Appended);
	}

	private void OnCuesLeft()
	{
		this.ResetDropIndicator();
	}

	private void OnCuesDropped(IEnumerable<ProPresenterCue> cues)
	{
		this.ResetDropIndicator();
		// Links only the first DocumentCue, e.g. [MediaCue, DocumentCue A, DocumentCue B] links A.
		// First throws if nothing matches, so this relies on AreCuesValid having accepted the
		// drop, which guarantees a match and a non-null result from the as cast.
		LinkDocumentCue(cues.First(IsCueValid) as DocumentCue);
	}

	private bool AreCuesValid(IEnumerable<ProPresenterCue> cues)
	{
		return cues.Any(IsCueValid);
	}

	private bool IsCueValid(ProPresenterCue cue)
	{
		return cue is DocumentCue;
	}

	private void OnMediaEntered()
	{
		this.ShowDropIndicator(AdornerPosition.Appended);
	}

	private void OnMediaLeft()
	{
		this.ResetDropIndicator();
	}

	private void OnMediaDropped(IEnumerable<MediaCue> draggedItems, DragEventArgs e)
	{
		this.ResetDropIndicator();
		// Picks the first cue that has a media action and no live video, e.g. [video with live
		// video, audio without] picks the audio cue. AreMediaValid guarantees one exists, so First
		// does not throw here.
		MediaCue mediaCue = draggedItems.First((MediaCue m) => m.MediaAction != null && m.MediaAction.LiveVideo == null);
		// Device-local media with a Cue goes through the file-drop command with a FileInfo built
		// from its Path. Anything else, including local media when Cue is null, goes through
		// LinkMedia with the result of Clone() on its media.
		if (mediaCue.IsDeviceLocal && Cue != null)
		{
			LinkDropFilesCommand?.Invoke(new LinkCommandParameters(Cue, new FileInfo[] { new FileInfo((string)mediaCue.Path) }));
		}
		else
		{
			LinkMedia(mediaCue.MediaAction?.Media.Clone());
		}
	}

	/// <summary>
	/// Example: a video cue with live video plus an audio cue without it is accepted because the
	/// audio cue meets the second condition. Two video cues that both have live video are rejected.
	/// </summary>
	private bool AreMediaValid(IEnumerable<MediaCue> draggedItems, DragEventArgs e)
	{
		// Every item must be generic, audio or video media, and an item without a media action
		// rejects the whole drop. At least one item must have no live video.
		return draggedItems.All((MediaCue m) => m.MediaAction?.Media.MediaType.IsAnyOf(MediaType.Generic, MediaType.Audio, MediaType.Video) ?? false)
			&& draggedItems.Any((MediaCue m) => m.MediaAction != null && m.MediaAction.LiveVideo == null);
	}

	private void OnFilesEntered(FileInfo[] files, DragEventArgs e)
	{
		this.ShowDropIndicator(AdornerPosition.Appended);
	}

	private void OnFilesLeft(FileInfo[] files, DragEventArgs e)
	{
		this.ResetDropIndicator();
	}

	private void OnFilesDropped(FileInfo[] files, DragEventArgs e)
	{
		this.ResetDropIndicator();
		// The indicator is cleared before the Cue check, so a drop with no Cue still removes the
		// adorner.
		if (Cue != null)
		{
			LinkDropFilesCommand?.Invoke(new LinkCommandParameters(Cue, files));
		}
	}

	private bool AreFilesValid(FileInfo[] files, DragEventArgs e)
	{
		// Every file must pass one of the four checks, so one unsupported file rejects the whole
		// drop; an empty array passes because All is true on an empty sequence.
		return files.All((FileInfo f) => _fileFilterProvider.IsImportableMediaFile(f.FullName) || f.FullName.IsProPresentationFile() || f.FullName.IsProBundleFile() || f.FullName.IsPowerPointFile());
	}

	private void OnRemoteFileEntered(IRemoteFile file, DragEventArgs e)
	{
		this.ShowDropIndicator(AdornerPosition.Appended);
	}

	private void OnRemoteFileLeft(IRemoteFile file, DragEventArgs e)
	{
		this.ResetDropIndicator();
	}

	private void OnRemoteFileDropped(IRemoteFile file, DragEventArgs e)
	{
		this.ResetDropIndicator();
		if (Cue != null)
		{
			LinkDropFilesCommand?.Invoke(new LinkCommandParameters(Cue, file));
		}
	}

	private bool IsRemoteFileValid(IRemoteFile file, DragEventArgs e)
	{
		// Remote files accept importable media, presentations and bundles; unlike the local-file
		// check, PowerPoint files are not in this list.
		if (!_fileFilterProvider.IsImportableMediaFile(file.Filename))
		{
			return file.Filename.IsProPresentationFile() || file.Filename.IsProBundleFile();
		}
		return true;
	}

	private void OnSongSelectItemEntered(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e)
	{
		this.ShowDropIndicator(AdornerPosition.Appended);
	}

	private void OnSongSelectItemLeft(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e)
	{
		this.ResetDropIndicator();
	}

	private void OnSongSelectItemDropped(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e)
	{
		this.ResetDropIndicator();
		if (Cue != null)
		{
			// Only the first dragged SongSelect result is linked; any further items in the drag
			// are ignored.
			LinkSongSelectItemCommand?.Invoke(new LinkCommandParameters(Cue, draggedItems.Items.First()));
		}
	}

	private bool AreSongSelectItemValid(DraggedItems<ISongSelectSearchResult> draggedItems, DragEventArgs e)
	{
		// Every SongSelect payload is accepted, so the indicator shows for any such drag.
		return true;
	}

	private void OnMultiTracksItemEntered(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e)
	{
		this.ShowDropIndicator(AdornerPosition.Appended);
	}

	private void OnMultiTracksItemLeft(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e)
	{
		this.ResetDropIndicator();
	}

	private void OnMultiTracksItemDropped(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e)
	{
		this.ResetDropIndicator();
		if (Cue != null)
		{
			// As with SongSelect, only the first MultiTracks result is passed to the command.
			LinkMultiTracksItemCommand?.Invoke(new LinkCommandParameters(Cue, draggedItems.Items.First()));
		}
	}

	private bool AreMultiTracksItemValid(DraggedItems<IMultiTracksSearchResult> draggedItems, DragEventArgs e)
	{
		// Every MultiTracks payload is accepted without inspecting its items.
		return true;
	}

	private void LinkMedia(MediaBase media)
	{
		// Cue is passed without a null check, unlike the file-based drop handlers.
		LinkMediaCommand?.Invoke(new LinkCommandParameters(Cue, media));
	}

	private void LinkDocumentCue(DocumentCue documentCue)
	{
		// Sends the document cue's DocumentAction rather than the cue itself; OnCuesDropped is the
		// only caller, and its selection makes documentCue non-null.
		LinkDocumentCommand?.Invoke(new LinkCommandParameters(Cue, documentCue.DocumentAction));
	}

	protected override void OnMouseUp(MouseButtonEventArgs e)
	{
		// Any mouse button released anywhere on the bar, including over its buttons if they let
		// the event through, invokes ItemActivatedCommand with the current Cue; base.OnMouseUp is
		// not called.
		ItemActivatedCommand?.Invoke(Cue);
	}

	private void LinkNewPresentationClick(object sender, RoutedEventArgs e)
	{
		LinkNewPresentationCommand?.Invoke(new LinkCommandParameters(Cue));
		// The analytics event is published after the invoke whether or not a command is bound,
		// tagged with LinkBar as its source.
		PresentationCreateEvent.Publish(PresentationCreateSource.LinkBar);
	}

	private void LinkImportClick(object sender, RoutedEventArgs e)
	{
		// Import passes only the Cue; the command decides what to import.
		LinkImportCommand?.Invoke(new LinkCommandParameters(Cue));
	}

	private void OpenAttachmentsClick(object sender, RoutedEventArgs e)
	{
		OpenAttachmentsCommand?.Invoke(Cue);
	}

	private void OpenSearchClick(object sender, RoutedEventArgs e)
	{
		// An unbound command yields false through ?? so no event is published; the event fires
		// only when the command reports true.
		bool shown = OpenSearchCommand?.Invoke(Cue) ?? false;
		if (shown)
		{
			QuickSearchShownEvent.Publish(QuickSearchShownSource.LinkBar);
		}
	}
}
