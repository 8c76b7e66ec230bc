/*
 * Handles the library view's commands and decides when each one may run, working on the shared
 * ActiveLibrary, ActivePlaylist, SelectedLibraries, SelectedPlaylists and SelectedCues state. When
 * an import finishes, navigation is queued on the UI dispatcher. The imported document is then
 * found by name, or awaited through the library's CollectionChanged event, and selected by a
 * second queued call that runs after the navigation. Destination changes go through the
 * _destinationChanges gate, so only one batch runs at a time, and each batch either updates every
 * action or none. ProContent drops add cues through download callbacks rather than at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.UI;
using ProPresenter.UI.LibraryView;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.ViewModels.ProContent.Asset;

namespace ProPresenter.ViewModels.Library
{
	public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget, INotifyPropertyChanged
	{
		protected void OnImportCompleted(IImportProcess process)
		{
			if (process.ImportCanceled)
				return;

			// Uses the selection request if it succeeded. Otherwise it takes the succeeded request
			// with a non-blank FinalName that sorts first by name. For example, with succeeded
			// requests "Beta" and "Alpha" and no selection request, "Alpha" is used.
			IImportRequest value = (process.SelectionRequest != null && process.SelectionRequest.Status == ImportStatus.Succeeded) ? process.SelectionRequest : process.CompletedRequests.Where((IImportRequest r) => r.Status == ImportStatus.Succeeded && !string.IsNullOrWhiteSpace(r.FinalName)).OrderBy((IImportRequest r) => r.FinalName).FirstOrDefault();
			// Only a FileImportRequest can name its own library, and the process's selected
			// library is used otherwise.
			ILibrary targetLibrary = (value as FileImportRequest)?.TargetLibrary;
			// Records whether the library came from the request itself, which decides whether the
			// library selection is replaced or only added to.
			bool wasTargetLibrarySpecified = targetLibrary != null;
			targetLibrary = (targetLibrary ?? process.SelectedLibrary);
			// An empty name appears only when no request qualified, and that case returns before
			// any lookup.
			string requestName = value?.FinalName ?? string.Empty;
			IPlaylist<ProPresenterCue> playlist = process.SelectedPlaylist;
			// Queued at Background priority, so it runs after work already waiting on the
			// dispatcher and uses the captured locals, not the process.
			_uiDispatcher.InvokeAsync((Action)delegate
			{
				// Resets the playlist side to the first playlist before the target library is
				// activated.
				OnLibraryNavigationCrestedCommand();
				if (targetLibrary != null)
				{
					ActiveLibrary = targetLibrary;
				}
				if (targetLibrary != null)
				{
					// A library named by the request replaces the current library selection; a
					// fallback library is only added to it.
					if (wasTargetLibrarySpecified)
					{
						SelectedLibraries.Clear();
					}
					SelectedLibraries.Add(targetLibrary);
				}
				if (playlist != null)
				{
					// Moves the library side to the last library before the import's playlist is
					// made active, so ActiveLibrary ends on the last library whenever a playlist
					// was chosen.
					OnPlaylistNavigationCrestedCommand();
					ActivePlaylist = playlist;
					SelectedPlaylists.Clear();
					SelectedPlaylists.Add(playlist);
				}
				// Clears the filter so the imported cue is not hidden by leftover search text.
				FilterText = string.Empty;
				UpdateFilteredCues();
				UpdateFilteredCues();
			}, DispatcherPriority.Background);
			// The queued navigation still runs even when there is nothing to select.
			if (targetLibrary == null || value == null)
			{
				return;
			}
			// The imported document may not be in the library yet, so when the lookup fails the
			// code waits for the collection to change.
			DocumentCue documentCue = FindDocument(targetLibrary, requestName);
			if (documentCue != null)
			{
				OnDocumentCueAvailable();
			}
			else
			{
				((INotifyCollectionChanged)targetLibrary).CollectionChanged += OnDocumentCollectionChanged;
			}
			// Playlist additions do not wait for the document lookup, because missing cues are
			// built from their expected path.
			if (process.AllowSelectPlaylist)
			{
				AddImportedDocumentsToPlaylist(playlist, process.CompletedRequests.OfType<FileImportRequest>(), process.SelectedLibrary);
			}

			// The selection is queued behind the navigation above, so the navigation cannot undo it.
			void OnDocumentCueAvailable() => _uiDispatcher.InvokeAsync((Action)(() => SelectAddedCue(documentCue)), DispatcherPriority.Background);

			// Waits for the imported document to arrive in the library, then stops listening.
			void OnDocumentCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
			{
				// Assigns the captured documentCue, so the selection uses the cue found here. The
				// handler stays subscribed until a matching name appears.
				if ((documentCue = FindDocument(targetLibrary, requestName)) is null)
					return;
				((INotifyCollectionChanged)targetLibrary).CollectionChanged -= OnDocumentCollectionChanged;
				OnDocumentCueAvailable();
			}
		}

		/// <summary>
		/// Matches the name exactly, and returns the first match or null.
		/// </summary>
		private static DocumentCue FindDocument(ILibrary library, string name) => library.FirstOrDefault((DocumentCue d) => d.Name == name);

		private static void AddImportedDocumentsToPlaylist(IPlaylist<ProPresenterCue> playlist, IEnumerable<FileImportRequest> importRequests, ILibrary fallbackLibrary)
		{
			// Only a GeneralPlaylist receives imported items; any other playlist type, or null, is
			// left unchanged.
			if (playlist is GeneralPlaylist generalPlaylist)
			{
				// Keeps succeeded, named requests for document or bundle files, and takes a list
				// snapshot before the playlist is changed.
				foreach (FileImportRequest importRequest in (from f in importRequests
					where f.Status == ImportStatus.Succeeded && !string.IsNullOrEmpty(f.FinalName) && (Pro.Common.FileSystem.FilenameExtensions.IsProDocumentFile(f.FullName) || Pro.Common.FileSystem.FilenameExtensions.IsDocumentBundleFile(f.FullName))
					select f).ToList())
				{
					// A library named by the request wins over the process's selected library.
					ILibrary library = importRequest.TargetLibrary ?? fallbackLibrary;
					if (importRequest.ShouldAddItemToPlaylist && library != null)
					{
						// When the document is not in the library yet, a cue is built for its
						// expected path. For example, library "Songs" and name "Hymn" give
						// CommonPaths.Libraries/Songs/Hymn.pro.
						ProPresenterCue cueToAdd = library.FirstOrDefault((DocumentCue d) => d.Name == importRequest.FinalName) ?? new DocumentCue(new Pro.DO.Storage.RelativePath(Path.Combine(ProPresenter.DO.CommonPaths.Libraries, library.Name, importRequest.FinalName + ".pro"), false), true);
						Pro.DO.Storage.RelativePath documentPath = (cueToAdd as DocumentCue)?.DocumentAction?.DocumentPath;
						// Skips the cue when any playlist item already points at the same document
						// path. Items without a path are left out of the comparison.
						if (!generalPlaylist.Select((ProPresenterCue c) => (c as DocumentCue)?.DocumentAction?.DocumentPath).NonNull().Contains(documentPath))
						{
							((Playlist<ProPresenterCue>)generalPlaylist).AddItem(cueToAdd);
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the slide currently shown on the destination back to its presentation, then
		/// finds that presentation's document among all libraries and makes it the single active
		/// and selected cue. It creates a cue view model if needed.
		/// </summary>
		private void OnShowTriggered(OutputDestination destination)
		{
			IPresentation presentation = ((OutputDestinationIndexedCollection<ArrangedCue>)_manager.ActiveSlides)[destination]?.Source.ParentPresentation;
			if (presentation == null)
			{
				return;
			}
			// Also returns the library that holds the document, so the view can switch to it.
			DocumentCue documentCue = Libraries.FindDocument(presentation.SourceFile, out ILibrary library);
			if (documentCue != null)
			{
				ActiveLibrary = library;
				ActiveCue = FindOrCreateCueVM(documentCue);
				SelectedCues.Clear();
				SelectedCues.Add(ActiveCue);
			}
		}

		/// <summary>
		/// Unlike OnShowTriggered, this does not create a view model; if none exists for the
		/// document, the selection is just left empty.
		/// </summary>
		private void OnRevealInLibraryCommand()
		{
			if (ActiveDocumentCue?.DocumentAction?.Presentation == null)
			{
				return;
			}
			DocumentCue documentCue = Libraries.FindDocument(ActiveDocumentCue.DocumentAction.Presentation.SourceFile, out ILibrary library);
			if (documentCue != null)
			{
				ActiveLibrary = library;
				SelectedCues.Clear();
				IProPresenterCueVM cueVm = _cueVms.FirstOrDefault((IProPresenterCueVM c) => c.Cue == documentCue);
				if (cueVm != null)
				{
					SelectedCues.Add(cueVm);
				}
			}
		}

		/// <summary>
		/// Picks the undo stack by where focus landed. A playlist tree is checked first, then the
		/// library list, and otherwise the active cue's presentation.
		/// </summary>
		private void OnGotFocusCommand(DependencyObject newFocus)
		{
			PlaylistTreeView possiblePlaylistView = newFocus.FindVisualParent<PlaylistTreeView>(true);
			LibraryListBox possibleLibraryView = newFocus.FindVisualParent<LibraryListBox>(true);
			IPresentation presentation = (ActiveCue?.Cue as IDocumentCue)?.DocumentAction?.Presentation;
			UndoStack newStack = (possiblePlaylistView != null) ? Playlists.UndoStack : ((possibleLibraryView != null) ? Libraries.UndoStack : presentation?.UndoStack);
			ChangeUndoStack(newStack);
		}

		private void OnLibraryNavigationCrestedCommand()
		{
			// First throws when there are no playlists, so at least one must exist.
			IPlaylist<ProPresenterCue> firstPlaylist = Playlists.GetPlaylists().First();
			ActivePlaylist = firstPlaylist;
			SelectedPlaylists.Clear();
			SelectedPlaylists.Add(firstPlaylist);
		}

		private void OnPlaylistNavigationCrestedCommand()
		{
			// Last throws when there are no libraries.
			ILibrary lastLibrary = Libraries.Last();
			ActiveLibrary = lastLibrary;
			SelectedLibraries.Clear();
			SelectedLibraries.Add(lastLibrary);
		}

		private void OnChangeHeaderColorCommand(Color selectedColor)
		{
			// Non-header cues in the selection are skipped.
			SelectedCues.Select((IProPresenterCueVM c) => c.Cue).OfType<IHeaderCue>().ForEach(delegate (IHeaderCue h)
			{
				h.HeaderAction.Color = selectedColor;
			});
		}

		private void OnToggleVisibilityCommand(IProPresenterCueVM cueVm, bool isHidden)
		{
			// Matches by underlying cue, not by view model. Toggling a selected row changes the
			// whole selection, while toggling any other row changes only that row.
			if (SelectedCues.Any((IProPresenterCueVM c) => c.Cue == cueVm.Cue))
			{
				SelectedCues.ForEach(delegate (IProPresenterCueVM c)
				{
					c.Cue.IsHidden = isHidden;
				});
			}
			else
			{
				cueVm.Cue.IsHidden = isHidden;
			}
			UpdateFilteredCues();
		}

		private void OnUnhideAllItems()
		{
			// Only a Playlist<ProPresenterCue> is unhidden, but the filtered cues are refreshed in
			// every case.
			Playlist<ProPresenterCue> activePlaylist = ActivePlaylist as Playlist<ProPresenterCue>;
			if (activePlaylist != null)
			{
				activePlaylist.ForEach(delegate (ProPresenterCue c)
				{
					c.IsHidden = false;
				});
			}
			UpdateFilteredCues();
		}

		private void ChangeUndoStack(UndoStack undoStack)
		{
			// A null stack leaves the current stack in place, and StackChanged is not raised.
			if (undoStack != null)
			{
				this.StackChanged?.Invoke(undoStack);
			}
		}

		private bool AreAnyCuesSelected()
		{
			return SelectedCues.Any();
		}

		private bool CanModifyCue()
		{
			// Rows still downloading block modification, and at least one selected cue must have a
			// valid type.
			if (IsAnySelectedRowWaiting())
			{
				return false;
			}
			return SelectedCues.Any((IProPresenterCueVM c) => c.Cue.Type != CueType.Invalid);
		}

		private bool IsAnySelectedRowWaiting()
		{
			return IsAnyRowWaiting(SelectedCues.OfType<IDocumentCueVM>());
		}

		private static bool IsAnyRowWaiting(IEnumerable<IDocumentCueVM> cues)
		{
			return cues.Any((IDocumentCueVM cue) => cue.IsDownloading);
		}

		private bool AreAnyActiveCuesSelected()
		{
			return SelectedActiveCues.Any();
		}

		private bool OnCanExportAsText()
		{
			List<IDocumentCue> list = SelectedActiveCues.ToList();
			if (list.Count > 0)
			{
				// A null action or presentation counts as available, because only an explicit
				// false fails the != false test. An empty selection returns false.
				return list.All((IDocumentCue c) => c.DocumentAction?.Presentation?.IsAvailable() != false);
			}
			return false;
		}

		private void OnMultiTracksConsumerSubscriptionAuthorizationUpdated()
		{
			// Raised before the authorization check so availability bindings refresh even when
			// authorization was lost.
			base.OnPropertyChanged("IsPresentationAvailable");

			if (_manager?.MultiTracksConsumer?.IsAuthorized == true)
			{
				Playlist<ProPresenterCue> playlist = ActivePlaylist as Playlist<ProPresenterCue>;
				// A non-document playlist refreshes all of its items. Otherwise, including when no
				// Playlist<ProPresenterCue> is active, only the active document cue is refreshed.
				if (playlist != null && playlist.Type != PlaylistType.Document)
				{
					RefreshUnavailableMultiTracksAuthorizations(playlist);
				}
				else if (ActiveCue?.Cue is IDocumentCue documentCue)
				{
					RefreshUnavailableMultiTracksAuthorization(documentCue);
				}
			}
		}

		/// <summary>
		/// Changes the size of all targets that implement <see cref="T:ProPresenter.DO.ISizeableTarget" />
		/// </summary>
		/// <param name="size"></param>
		public void ChangeSize(Vector2<double> size)
		{
			SizeableTargets.ForEach(delegate (ISizeableTarget p)
			{
				p.ChangeSize(size);
			});
			OnPropertyChanged("Size");
		}

		private async Task OnChangeOutputDestinationCommandAsync(OutputDestination destination)
		{
			List<IDocumentAction> actions = (from c in SelectedCues.OfType<IDocumentCueVM>()
				select c.DocumentAction).NotNull().ToList();
			// Returns before taking the gate when no selected document cue has an action.
			if (actions.Count == 0)
				return;

			// Serializes destination changes, so a second command waits until the first batch and
			// its leases are finished.
			await _destinationChanges.WaitAsync();
			try
			{
				await ChangeOutputDestinationAsync(actions, destination);
			}
			finally
			{
				_destinationChanges.Release();
			}
		}

		private async Task ChangeOutputDestinationAsync(IReadOnlyList<IDocumentAction> actions, OutputDestination destination)
		{
			CompositeDisposable leases = new CompositeDisposable();
			try
			{
				List<IDocumentAction> unavailable = new List<IDocumentAction>();
				foreach (IDocumentAction action in actions)
				{
					// Each action's document is kept resident while its lease is held. A null
					// result marks the action unavailable.
					ResidentDocument resident = await DocumentResidency.AcquireResidentAsync(_documentLifecycle, action);
					if (resident != null)
						leases.Add(resident);
					else
						unavailable.Add(action);
				}
				// All or nothing: with three actions and one unavailable, none of the destinations
				// change.
				if (unavailable.Count > 0)
				{
					ShowPresentationsUnavailable(unavailable);
					return;
				}
				foreach (ResidentDocument resident in leases.OfType<ResidentDocument>())
					resident.Action.Destination = destination;
				UpdateSelectedCuesDestination();
			}
			finally
			{
				// Releases every lease on success, on the unavailable path and when an exception
				// is thrown.
				leases?.Dispose();
			}
		}

		private static void OnUnlinkItemCommandExecute(IProPresenterCueVM cueVm)
		{
			// The two type checks are independent, so a cue matching both is unlinked both ways.
			if (cueVm.Cue is PlaceholderCue placeholderCue)
			{
				placeholderCue.PlaceholderAction?.Unlink();
			}
			if (cueVm.Cue is PCOCueBase pcocueBase)
			{
				pcocueBase.UnlinkItem();
			}
		}

		private bool OnUnlinkItemCommandCanExecute(IProPresenterCueVM cueVm)
		{
			if (cueVm != null)
			{
				// Unlinking is offered only when at most one cue is selected, and only for a
				// linkable cue that is currently linked.
				if (SelectedCues.Count<IProPresenterCueVM>() <= 1)
				{
					ILinkableCue linkableCue = cueVm.Cue as ILinkableCue;
					return linkableCue != null && linkableCue.IsLinked;
				}
			}
			return false;
		}

		private bool OnCopyCuesCommandCanExecute()
		{
			return AreAnyCuesSelected() && CanModifyCue();
		}

		private bool OnPasteCuesCommandCanExecute()
		{
			// A PCO playlist never accepts pasted cues.
			if (ActivePCOPlaylist != null)
			{
				return false;
			}
			if (ActiveLibrary != null)
			{
				// A library only accepts document cues from the clipboard.
				return ClipboardManagerHelper.CanPasteIntoCollection<ProPresenterCue>((ProPresenterCue cue) => cue is DocumentCue);
			}
			return ClipboardManagerHelper.CanPasteIntoCollection<ProPresenterCue>() && ActivePlaylist != null;
		}

		private bool OnDuplicateCuesCommandCanExecute()
		{
			if (!AreAnyCuesSelected() || !CanModifyCue())
			{
				return false;
			}
			return HasSomewhereToActOn;
		}

		private bool OnDeleteCuesCommandCanExecute()
		{
			// A download in progress blocks deletion except when the active playlist is a
			// Playlist<ProPresenterCue>.
			if (AreAnyCuesSelected() && SelectedCues.Any((IProPresenterCueVM c) => c.Cue.Type != CueType.Invalid) && (ActivePlaylist is Playlist<ProPresenterCue> || !IsAnySelectedRowWaiting()))
			{
				return HasSomewhereToActOn;
			}
			return false;
		}

		private bool HasSomewhereToActOn
		{
			get
			{
				if (ActiveLibrary == null)
				{
					return ActivePlaylist != null;
				}
				return true;
			}
		}

		private void DropProContentAssetCommandExecuted(ProContentDropParameter<GeneralPlaylist> parameter)
		{
			// The casts depend on CanDropAsset having passed for the same parameter.
			IProContentDownloadableAsset proContentDownloadableAsset = (IProContentDownloadableAsset)((IProContentAssetVMInternal)parameter.Asset).Asset;
			Pro.Common.Background.TaskExtensions.ExecuteAsync(_proContentDownloader.ImportAssetAsync(proContentDownloadableAsset, null, delegate (IDownloadObserverCallbackData data)
			{
				IDragDropCollection<ProPresenterCue> target = parameter.Target;
				if (target != null && data is ProContentDownloadObserveCallbackData proContentDownloadObserveCallbackData)
				{
					// A callback for a finished registration needs no further playlist work.
					if (proContentDownloadObserveCallbackData.RegistrationComplete)
					{
						return;
					}
					// A cleanup callback removes the cue and any undo steps that reference it, so
					// undo cannot bring back a cue whose download was dropped.
					if (proContentDownloadObserveCallbackData.Cleanup)
					{
						Playlist<ProPresenterCue> playlist = (Playlist<ProPresenterCue>)parameter.Target;
						playlist.UndoStack?.RemoveStepsReferencing(proContentDownloadObserveCallbackData.MediaCue);
						playlist.RemoveItems(proContentDownloadObserveCallbackData.MediaCue.ToEnumerable<MediaCue>(), false);
						return;
					}
					// The index is read before the drop so the code can tell a new insertion from
					// a cue that was already in the playlist.
					int previousIndex = target.IndexOf(proContentDownloadObserveCallbackData.MediaCue);
					target.DroppedInto(proContentDownloadObserveCallbackData.MediaCue.ToEnumerable<MediaCue>(), parameter.DropIndex, false);
					// Registers the media only on the callback that first puts the cue into the
					// playlist. Later callbacks find it there and skip this step.
					if (proContentDownloadObserveCallbackData.RegisterMediaWhenAddedToPlaylist && previousIndex < 0 && target.IndexOf(proContentDownloadObserveCallbackData.MediaCue) >= 0)
					{
						(from action in ((ProPresenterCue)proContentDownloadObserveCallbackData.MediaCue).Actions.OfType<MediaAction>()
							where action.FileMedia?.File.RemoteProperties is ProContentFileProperties
							select action.Media).OfType<ITrackedMedia>().ForEach(delegate (ITrackedMedia media)
						{
							media.AddToMediaServiceAndApplyTransform(true);
						});
					}
				}
			}), (Action<Exception>)null);
		}

		/// <summary>
		/// Accepts only ProContent asset view models whose asset can be downloaded.
		/// </summary>
		private static bool CanDropAsset(ProContentDropParameter<GeneralPlaylist> parameter) => parameter.Asset is IProContentAssetVMInternal proContentAssetVMInternal && proContentAssetVMInternal.Asset is IProContentDownloadableAsset;

		private void OnSetMediaTargetLayerCommand(TriggerLayer triggerLayer)
		{
			// Only the single SelectedCue is changed, and a cue that is not a media cue, or has no
			// media action, is ignored.
			IMediaCue mediaCue = SelectedCue?.Cue as IMediaCue;
			if (mediaCue != null)
			{
				MediaAction mediaAction = mediaCue.MediaAction;
				if (mediaAction != null)
				{
					mediaAction.TriggerLayer = triggerLayer;
					// Raises SelectedCue so views bound to the cue's layer read the new value.
					OnPropertyChanged("SelectedCue");
				}
			}
		}

		private IEnumerable<MediaCue> GetSelectedMediaCues()
		{
			// Cues in the selection that are not media cues are skipped.
			return SelectedCues.Select((IProPresenterCueVM vm) => vm.Cue).OfType<MediaCue>() ?? Array.Empty<MediaCue>();
		}
	}
}
