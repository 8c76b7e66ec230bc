/*
 * Cue and playlist commands for the library view model: pasting, duplicating and deleting cues,
 * assigning templates and arrangements, triggering media, refreshing and converting PCO playlists,
 * adding items, streams and playlists. Operations that read or change presentation documents first
 * call DocumentResidency.AcquireAllResident for every document involved. When that returns null
 * they stop and list the unavailable documents; otherwise the leases are disposed together once
 * the work is done. New items are positioned through InsertIndexFor, anchored on the lowest
 * selected cue in view order. Imports reserve a running block of indices that is released when
 * each reserved import has reported back.
 */
#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;

using CommunityToolkit.Mvvm.Messaging;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Collections.Sorting;
using Pro.Common.Collections.Utility;
using Pro.Common.Components;
using Pro.Common.Components.Properties;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.References;
using Pro.Common.Reflection;
using Pro.Common.Utility;
using Pro.Common.Utility.Messages;
using Pro.Common.Utility.Navigation;
using Pro.CoreApplication.ViewModels.Bindings;
using Pro.DO.Triggering;
using Pro.Interprocess.Shapes;
using Pro.Localization;
using Pro.Localization.Extensions;
using Pro.Localization.Services;
using Pro.UI;
using Pro.UI.Controls;
using Pro.UI.Controller;
using Pro.UI.DialogService;
using Pro.UI.UndoSystem;
using Pro.UI.ViewModels.Library;
using Pro.UI.ViewModels.Library.Cue;
using Pro.UI.ViewModels.Library.Collections;
using Pro.UI.ViewModels.Playlists;
using Pro.UI.ViewModels.Messages;

using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.Imports;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Org;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.Playlists;
using ProPresenter.UI.ViewModels.PCO;
using ProPresenter.ViewModels.Common;
using ProPresenter.ViewModels.Organizer;
using ProPresenter.ViewModels.PCO;

#endregion

namespace ProPresenter.ViewModels.Library
{
	public partial class LibraryVM : LinkedNotifyPropertyChangedBase, UI.ViewModels.Library.ILibraryVM, ISizeableTarget
	{
		private async Task PasteIntoLibraryAsync(ILibrary library)
		{
			// Clipboard cues are swapped for the matching library row by document ID when one
			// exists, falling back to the clipboard cue itself.
			var cues = ClipboardManagerHelper.GetPasteableItems<ProPresenterCue>().OfType<DocumentCue>()
				.Select(cue => FindRow(cue.DocumentAction.Descriptor.ID) ?? cue).ToArray();
			if (cues.Length == 0) return;

			// A null result means at least one document could not be made resident, so nothing is
			// pasted.
			var leases = DocumentResidency.AcquireAllResident(_documentLifecycle,
				cues.Select(r => r.DocumentAction), out var unavailable);
			if (leases == null) { ShowPresentationsUnavailable(unavailable); return; }
			// The leases stay alive across the await and are released only after the paste
			// finishes.
			using var _ = new CompositeDisposable(leases);
			await library.PasteIntoAsync(cues);
		}

		private async Task OnDuplicateCuesCommandAsync()
		{
			// Duplicating is a copy followed by a paste, so it takes the same path as the user's
			// own copy and paste.
			OnCopyCuesCommand();
			await OnPasteCuesCommandAsync();
		}

		private async Task OnDeleteCuesCommandAsync()
		{
			// Media cues are never deleted here; if only media cues are selected the command does
			// nothing.
			var cues = SelectedCues.Where(c => c.Cue.Type != CueType.Media).ToArray();
			if (cues.Length == 0) return;
			// The index is one above the first deleted cue. For deleted cues at positions 3 and 5
			// it is 2, so the cue just above becomes active; for a cue at 0 it is -1 and the
			// fallback picks the first cue.
			var index = cues.Min(c => _cueVms.IndexOf(c)) - 1;
			if (ActivePlaylist is Playlist<ProPresenterCue> activePlaylist)
			{
				// Inside a playlist the items are only removed from that playlist, with no
				// confirmation, and undo moves to the playlists stack.
				activePlaylist.RemoveItems([.. cues.Select(c => c.Cue)], true);
				ChangeUndoStack(Playlists?.UndoStack);
			}
			else if (_prompt.ConfirmDeletePresentation(cues.Select(c => c.Cue.Name).ToArray()))
			{
				// A missing active library or a failed removal shows an error and returns before
				// the selection is touched.
				if (ActiveLibrary == null || !await ActiveLibrary.RemoveAsync([.. cues.Select(c => c.Cue).OfType<DocumentCue>()], forceOrphaning: false))
				{
					_prompt.ShowPresentationDeletionFailed();
					return;
				}
				ChangeUndoStack(Libraries.UndoStack);
			}
			else return;
			// Selection is reset to the single new active cue, or left empty when no cues remain.
			ActiveCue = _cueVms.ElementAtOrDefault(index) ?? _cueVms.FirstOrDefault();
			SelectedCues.Clear();
			if (ActiveCue != null) SelectedCues.Add(ActiveCue);
		}

		private void SelectTemplateCommandExecuted(TemplateSlide template)
		{
			// Only selected active cues that have a document action are collected.
			var leases = DocumentResidency.AcquireAllResident(_documentLifecycle,
				SelectedActiveCues.Select(c => c.DocumentAction).NotNull(),
				out var unavailable);
			if (leases == null) { ShowPresentationsUnavailable(unavailable); return; }
			// Leases are held while the template is applied; only custom presentations among them
			// receive it.
			using (new CompositeDisposable(leases))
				TemplateHelper.AssignTemplateToSelectedPresentation(template,
					leases.Select(r => r.Presentation).OfType<CustomPresentation>().ToArray(),
					_applyTemplateMediaAction);
		}

		private DocumentCue FindRow(Guid documentId)
		{
			// Libraries are searched in order and the first row with the ID wins; null when no
			// library holds it.
			return Libraries.SelectMany(library => library).FirstOrDefault(row => row.DocumentAction.Descriptor.ID == documentId);
		}

		/// <summary>
		/// The alert lists the unavailable document names one per line.
		/// </summary>
		private void ShowPresentationsUnavailable(IEnumerable<IDocumentAction> unavailable)
			=> _messageDialogService.ShowAlert(
				_localization.Get("LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message"),
				_localization.Get("LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info",
					string.Join(Environment.NewLine, unavailable.Select(a => a.Descriptor.Name))));

		private void OnSelectArrangementCommand(Arrangement arrangement)
		{
			// Ignored unless the selected cue is a document cue with a document action.
			if (SelectedCue is IDocumentCueVM documentCueVM && documentCueVM.DocumentAction != null)
				documentCueVM.DocumentAction.ActiveArrangement = arrangement;
		}

		private void OnTriggerMediaItemCommand(MediaCue mediaCue)
		{
			// Media triggering works only while a playlist is active.
			if (ActivePlaylist is not Playlist<ProPresenterCue> activePlaylist) return;
			// A null media action fails this test, so such cues go to the background path.
			if (mediaCue.MediaAction?.Media.MediaType == MediaType.Audio)
				_service.TriggerAudio(mediaCue, activePlaylist, CueLocation.Library);
			else
				_service.TriggerBackground(mediaCue, activePlaylist, CueLocation.Library);
		}

		private void OnRefreshPCOPlaylistCommand()
		{
			// Without internet access nothing is refreshed and the user is told.
			if (!_internetAccess.IsInternetAvailable())
			{
				_prompt.ShowNoInternet();
				return;
			}

			var playlists = SelectedPlaylists.OfType<PCOPlaylist>();
			// When no PCO playlist is selected, the active PCO playlist is refreshed instead.
			if (playlists.Empty() && ActivePlaylist is PCOPlaylist pcoPlaylist)
				playlists = pcoPlaylist.ToEnumerable();

			foreach (var playlist in playlists.Where(p => p.PCOPlan != null))
			{
				// Each refresh is started without awaiting, so several plans can refresh at once.
				// The busy flag is set before each one starts.
				_manager.PCOConsumer.IsPCOBusy = true;
				_manager.PCOConsumer.RefreshPCOPlanAsync(playlist.PCOPlan)
					.ContinueWith(refreshPlanTask =>
						{
							// The continuation runs off the UI thread, so all playlist and
							// view-model changes are marshalled through the dispatcher.
							var refreshPlanResult = refreshPlanTask.Result;
							_uiDispatcher.Invoke(() =>
							{
								if (refreshPlanResult.Success && refreshPlanResult.PlanDetail != null)
								{
									playlist.Refresh(refreshPlanResult.PlanDetail, _documentLifecycle);

									// Attempt to re-match any not-found songs in the PCO plan
									_libraryService.MatchSongsInteractor.Execute(refreshPlanResult.PlanDetail, playlist).ExecuteAsync();

									// After a successful refresh the first item becomes the active
									// cue, or none if the playlist is empty.
									var cue = playlist.FirstOrDefault();
									ActiveCue = cue != null ? FindOrCreateCueVM(cue) : null;
								}
								else
								{
									// Only the failure branch clears the busy flag and message
									// here.
									_manager.PCOConsumer.IsPCOBusy = false;
									_manager.PCOConsumer.PCOBusyMessage = string.Empty;
								}
							});
						}).ExecuteAsync();
			}
		}

		private void OnConvertPCOPlaylistCommand()
		{
			var selectedPlaylists = SelectedPlaylists.OfType<PCOPlaylist>();
			// The conversion and the change of active playlist are recorded as one undo step.
			Playlists.UndoStack?.BeginCommit(UndoActionTypes.MorphPlaylist.ToAction());
			var convertedPlaylists = Playlists.ConvertToStandardPlaylist(selectedPlaylists);

			var originalPlaylist = ActivePlaylist;
			// The last converted playlist becomes active; null if nothing was converted.
			var convertedPlaylist = convertedPlaylists.LastOrDefault();
			Playlists.UndoStack?.Commit(() => ActivePlaylist = convertedPlaylist, () => ActivePlaylist = originalPlaylist);

			ActivePlaylist = convertedPlaylist;
			Playlists.UndoStack?.EndCommit(sealUndoStack: true);
		}

		public static int InsertIndexFor(IEnumerable<ProPresenterCue> items, ProPresenterCue selected, bool isHlsStreamMediaEnabled)
		{
			// Returns -1 when there is no anchor or it is not in the items. With stream media
			// enabled a found anchor shifts by one, so an anchor at 2 gives 3, otherwise 2.
			var index = selected == null ? -1 : items.ToList().IndexOf(selected);
			return isHlsStreamMediaEnabled && index >= 0 ? index + 1 : index; // After the selected item for explicit media.
		}

		private int InsertIndexFor(IEnumerable<ProPresenterCue> items)
		{
			return InsertIndexFor(items, InsertionAnchor, IsHlsStreamMediaEnabled);
		}

		private ProPresenterCue InsertionAnchor
		{
			get
			{
				// IndexOf orders the selection by view position, so the lowest selected cue is the
				// anchor. Otherwise the selected cue is used, then the active cue.
				var cueVm = SelectedCues.OrderBy(_cueVms.IndexOf)
					.LastOrDefault() ?? SelectedCue ?? ActiveCue;
				return cueVm?.Cue;
			}
		}

		private int ReserveImportIndices(Playlist<ProPresenterCue> playlist, int count)
		{
			// The first reservation computes the start position and later ones continue from
			// there. Pointing at 4, reserving 2 returns 4; a following reservation of 3 returns 6,
			// with a count of 5.
			_reservedImportIndex ??= WhereTheOperatorIsPointing(playlist);
			var index = _reservedImportIndex.Value;
			_reservedImportIndex = index + count;
			_reservedImportCount += count;
			return index;
		}

		private int WhereTheOperatorIsPointing(Playlist<ProPresenterCue> playlist)
		{
            var index = InsertIndexFor(playlist.FilteredItems);
			// No anchor means appending after the last filtered item.
			return index >= 0 ? index : playlist.FilteredItems.Count();
		}

		private void ImportedOneOfTheReserved()
		{
			// When the last reserved import reports, the reservation is cleared so the next import
			// recomputes its position.
			if (--_reservedImportCount > 0) return;
			ClearReservedImportIndices();
		}

		private void ClearReservedImportIndices()
		{
			_reservedImportIndex = null;
			_reservedImportCount = 0;
		}

		private void SelectAddedCue(ProPresenterCue cue)
		{
			// Selection changes only if the cue has a view model that is visible in the collection
			// view.
			var cueVM = _cueVms.FirstOrDefault(c => c.Cue == cue);
			if (cueVM == null || !CueCollectionView.Contains(cueVM)) return;

			ActiveCue = cueVM;
			SelectedCues.Clear();
			SelectedCues.Add(cueVM);
			SelectedCue = cueVM;
		}

		private void OnAddNewHeaderCommand() {
			// The rename flag is set before the item is added, even when no playlist is active.
			RenameNextItem = true;
			// A general playlist takes precedence over a PCO playlist.
			if (ActiveGeneralPlaylist != null) {
				var cue = ActiveGeneralPlaylist.AddHeaderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_HEADER_name"), InsertIndexFor(ActiveGeneralPlaylist.FilteredItems));
				SelectAddedCue(cue);
			} else if (ActivePCOPlaylist != null) {
				var cue = ActivePCOPlaylist.AddHeaderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_HEADER_name"), InsertIndexFor(ActivePCOPlaylist.FilteredItems));
				SelectAddedCue(cue);
			}
		}

		private void OnAddNewPlaceholderCommand() {
			RenameNextItem = true;
			if (ActiveGeneralPlaylist != null) {
				var cue = ActiveGeneralPlaylist.AddPlaceholderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name"), InsertIndexFor(ActiveGeneralPlaylist.FilteredItems));
				SelectAddedCue(cue);
			} else if (ActivePCOPlaylist != null) {
				var cue = ActivePCOPlaylist.AddPlaceholderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name"), InsertIndexFor(ActivePCOPlaylist.FilteredItems));
				SelectAddedCue(cue);
			}
		}

		private void OnAddNewCueCommand() {
			RenameNextItem = true;
			if (ActiveGeneralPlaylist != null) {
				var cue = ActiveGeneralPlaylist.AddCuePlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_CUE_name"), InsertIndexFor(ActiveGeneralPlaylist.FilteredItems));
				SelectAddedCue(cue);
			} else if (ActivePCOPlaylist != null) {
				var cue = ActivePCOPlaylist.AddCuePlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_CUE_name"), InsertIndexFor(ActivePCOPlaylist.FilteredItems));
				SelectAddedCue(cue);
			}
		}

		/// <summary>
		/// Adds a new HLS stream media item and inserts it after the selected item.
		/// </summary>
		private void AddNewStreamItem(HlsStreamKind kind)
		{
			// Requires the stream feature and an active general playlist. A cancelled dialog
			// returns null and adds nothing.
			if (!IsHlsStreamMediaEnabled || ActiveGeneralPlaylist == null) return;

			var result = _hlsStreamWindowProvider.CreateStream(kind, HlsStreamDestination.MediaGeneralPlaylist);
			if (result == null) return;
			// The insert position is read after the dialog closes, from the selection at that
			// moment.
			var index = InsertIndexFor(ActiveGeneralPlaylist.FilteredItems);
			var cue = kind == HlsStreamKind.Audio
				? ActiveGeneralPlaylist.InsertAudioStreamItem(result, index)
				: ActiveGeneralPlaylist.InsertHlsStreamItem(result, index);
			SelectAddedCue(cue);
		}

		/// <summary>
		/// Whether the selected general playlist cue is an editable HLS stream media item.
		/// </summary>
		private bool CanEditHlsStreamItem(IProPresenterCueVM cueVm)
			=> IsHlsStreamMediaEnabled
			   && cueVm?.Cue is MediaCue { MediaAction: { IsEditableHlsStream: true } or { IsEditableAudioStream: true } };

		/// <summary>
		/// Opens the stream editor for a general playlist HLS stream media item.
		/// </summary>
		private void OnEditHlsStreamItemCommand(IProPresenterCueVM cueVm)
		{
			if (!CanEditHlsStreamItem(cueVm)) return;
			// Re-matched to get a non-null media action for the edit.
			if (cueVm.Cue is not MediaCue { MediaAction: { } mediaAction }) return;
			var hlsStreamMedia = mediaAction.HlsStreamMedia;
			string url;
			HlsStreamKind kind;
			// Without HLS stream media the item is treated as an audio stream, and its URL is
			// empty if none is present.
			if (hlsStreamMedia is null)
			{
				url = mediaAction.AudioMedia?.StreamUrl ?? string.Empty;
				kind = HlsStreamKind.Audio;
			}
			else
			{
				url = hlsStreamMedia.Url;
				kind = HlsStreamKind.Video;
			}
			var result = _hlsStreamWindowProvider.EditStream(
				url,
				mediaAction.Name,
				kind,
				HlsStreamDestination.MediaGeneralPlaylist);
			if (result == null) return;
			// The edit is written back only when the dialog returns a result.
			result.ApplyEditTo(mediaAction);
		}

		private void OnAddNewGroupPlaylistCommand()
		{
			RenameNextItem = true;
			// The new playlist becomes active straight away.
			ActivePlaylist = Playlists.AddNewGroupPlaylist(FindCurrentGroup(), FindInsertIndex());
		}

		private void OnAddNewPlaylistCommand()
		{
			RenameNextItem = true;
			ActivePlaylist = Playlists.AddNewPlaylist("", FindCurrentGroup(), FindInsertIndex());
		}
	}
}
