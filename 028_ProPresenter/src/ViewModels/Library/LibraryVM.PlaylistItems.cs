/*
 * Implements the library view model's playlist-item commands: refreshing and converting PCO
 * playlists, adding headers, placeholders, cues, stream items and playlists, rebuilding a playlist
 * from a template, exporting, and creating playlists on request. Positions for new cues come from
 * InsertionAnchor through InsertIndexFor. Imports reserve a block of positions in
 * _reservedImportIndex and _reservedImportCount, which must later be released one item at a time
 * by ImportedOneOfTheReserved or in bulk by ReleaseCancelledReservation. New playlists are placed
 * with FindCurrentGroup and FindInsertIndex. Conversions and play-playlist creation sit between
 * BeginCommit and EndCommit on the undo stack, so they undo as one step.
 */
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Concurrency;
using Pro.Common.Internet;
using Pro.Common.Reflection;
using Pro.Common.Time;
using Pro.DO;
using Pro.Entity;
using Pro.Loro;
using Pro.Localization;
using Pro.ssAPI;
using Pro.UI;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.UI;
using ProPresenter.UI.Settings;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace ProPresenter.ViewModels.Library
{
    public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget
    {
        #region PCO
        /// <summary>
        /// Refreshes the selected PCO playlists, or the active one if none are selected.
        /// </summary>
        private void OnRefreshPCOPlaylistCommand()
        {
            // Connectivity is checked first; without it the prompt is shown and no playlist is
            // refreshed or marked busy.
            if (!_internetAccess.IsInternetAvailable())
            {
                _prompt.ShowNoInternet();
                return;
            }

            // Selected PCO playlists take priority; the active playlist is used only when the
            // selection holds no PCO playlist.
            IEnumerable<PCOPlaylist> playlistsToRefresh = SelectedPlaylists
                .OfType<PCOPlaylist>();

            if (playlistsToRefresh.Empty() && ActivePlaylist is PCOPlaylist pco)
                playlistsToRefresh = pco.ToEnumerable();

            // Playlists without a plan are skipped. Each remaining playlist starts its own refresh
            // and sets IsPCOBusy before it, so several refreshes can be in flight at once.
            foreach (PCOPlaylist playlist in playlistsToRefresh.Where(p => p.PCOPlan != null))
            {
                _manager.PCOConsumer.IsPCOBusy = true;

                // The continuation is not tied to the UI thread, so every playlist, cue and dialog
                // change below is marshalled through _uiDispatcher.Invoke.
                _manager.PCOConsumer.RefreshPCOPlanAsync(playlist.PCOPlan)
                    .ContinueWith(refreshPlanTask =>
                    {
                        var result = refreshPlanTask.Result;
                        _uiDispatcher.Invoke(() =>
                        {
                            // On success the playlist is rebuilt from the plan detail, song
                            // matching is started without awaiting it, and the first item becomes
                            // the active cue, or none for an empty plan.
                            if (result.Success && result.PlanDetail != null)
                            {
                                playlist.Refresh(result.PlanDetail, _documentLifecycle);
                                _libraryService.MatchSongsInteractor.Execute(result.PlanDetail, playlist).ExecuteAsync();

                                // We want to reset the active cue to ensure the RelatedPlayback instance is hooked-up to the correct item.
                                var firstInPlaylist = playlist.FirstOrDefault();
                                ActiveCue = firstInPlaylist != null
                                    ? FindOrCreateCueVM(firstInPlaylist)
                                    : null;
                                return;
                            }
                            // Every failure path clears the busy flag before deciding whether to
                            // show an alert.
                            _manager.PCOConsumer.IsPCOBusy = false;

                            // Cancellation (user aborted in-flight) is intentional - don't pop an alert.
                            if (result.FailureReason == PlanRefreshFailureReason.AuthorizationCancelled)
                                return;

                            // Any reason other than NotFoundOrForbidden and TooManyRequests falls
                            // through to the unknown-error text.
                            string errorMessage = result.FailureReason switch
                            {
                                PlanRefreshFailureReason.NotFoundOrForbidden =>
                                    LocalizedStrings.Get("SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message"),
                                PlanRefreshFailureReason.TooManyRequests =>
                                    LocalizedStrings.Get("SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message"),
                                _ =>
                                    LocalizedStrings.Get("SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message"),
                            };

                            _messageDialogService.ShowAlert(
                                LocalizedStrings.Get("SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title"),
                                errorMessage);
                        });
                    })
                    .ExecuteAsync();
            }
        }
        #endregion

        /// <summary>
        /// Converts only the selected PCO playlists; the active playlist is not used as a fallback
        /// here.
        /// </summary>
        private void OnConvertPCOPlaylistCommand()
        {
            IEnumerable<PCOPlaylist> playlistsToConvert = SelectedPlaylists
                .OfType<PCOPlaylist>();

            // The commit is opened before conversion so the conversion's own changes and the
            // redo/undo pair below form one undo action.
            Playlists.UndoStack?.BeginCommit(UndoActionTypes.ConvertPCOPlaylist.ToAction());

            IEnumerable<GeneralPlaylist> convertedPlaylists = Playlists.ConvertToStandardPlaylist(playlistsToConvert);

            var originalPlaylist   = ActivePlaylist;
            // Only the last converted playlist is tracked for undo and made active; with nothing
            // converted it is null.
            var convertedPlaylist  = convertedPlaylists.LastOrDefault();
            // originalPlaylist is captured before ActivePlaylist changes. Redo puts the converted
            // playlist in the original's group, or at top level, one past the original's index at
            // the time redo runs: original at 2 gives 3.
            Playlists.UndoStack?.Commit(
                redo:   () => Playlists.MovePlaylistTo(convertedPlaylist, originalPlaylist.PlaylistParent as GroupPlaylist<ProPresenterCue>, 
                                ((originalPlaylist.PlaylistParent as GroupPlaylist<ProPresenterCue>)?.Children ?? Playlists).ToList().IndexOf(originalPlaylist)+1),
                undo: () => Playlists.RemovePlaylist(convertedPlaylist));

            // The converted playlist is activated before EndCommit, inside the same commit.
            ActivePlaylist = convertedPlaylist;
            Playlists.UndoStack?.EndCommit(blockNotice: true);
        }

        //returns the absolute index at which a new item should be inserted based on the item that is currently selected or active
        public static int InsertIndexFor(IEnumerable<ProPresenterCue> items, ProPresenterCue selected, bool isHlsStreamMediaEnabled)
        {
            // Gives -1 when nothing is selected or the selected cue is not among items, for
            // example when it is filtered out.
            int index = selected is null ? -1 : items.ToList().IndexOf(selected);

            // HLS stream items would be inserted before the cue being pasted from. This is done to make
            // sure that stream items are added after their respective stream cue if its pasted from.
            if (isHlsStreamMediaEnabled && index >= 0)
            {
                // With streams enabled the position moves one past the anchor: anchor at 4 returns
                // 5; otherwise the anchor's own index 4 is returned.
                return index + 1;
            }

            // A negative result is passed on unchanged; WhereTheOperatorIsPointing treats it as
            // "append at the end".
            return index;
        }
        /// <summary>
        /// Instance form that uses the current anchor and the stream feature flag.
        /// </summary>
        private int InsertIndexFor(IEnumerable<ProPresenterCue> items) => InsertIndexFor(items, InsertionAnchor, IsHlsStreamMediaEnabled);

        // The single source of truth for where cues land. `SelectedCue` lags behind during a multi-select drag (only the directly-updated
        // item flows back through `SelectedCues`), so we prefer the freshest view - the last selected cue in visual order - falling back to
        // `SelectedCue` and then whatever is being operated on.
        private ProPresenterCue InsertionAnchor =>
            (SelectedCues.OrderBy(_cueVms.IndexOf).LastOrDefault() ?? SelectedCue ?? ActiveCue) is { } anchorVm
                ? anchorVm.Cue
                : null;

        /// <summary>
        /// Reserves a contiguous block of insert positions for a batch of `count` incoming items and returns the block's start.
        /// The block is started where the operator is pointing and each later batch is placed after the previous ones, until
        /// every reserved item has been imported (`ImportedOneOfTheReserved`) or cancelled.
        /// </summary>
        private int ReserveImportIndices(Playlist<ProPresenterCue> playlist, int count)
        {
            // The ??= keeps the first computed start for the whole block. Example: operator at 5,
            // batch of 3 returns 5 and leaves next index 8, count 3; a following batch of 2
            // returns 8, leaving 10 and count 5.
            int pos = _reservedImportIndex ??= WhereTheOperatorIsPointing(playlist);
            _reservedImportIndex = pos + count;
            _reservedImportCount += count;
            return pos;
        }

        /// <summary>
        /// The position at which a block reserved by <see cref="ReserveImportIndices"/> starts.
        /// </summary>
        private int WhereTheOperatorIsPointing(Playlist<ProPresenterCue> playlist)
        {
            // With no usable anchor the block starts after the last filtered item: 7 filtered
            // items give 7.
            int anchor = this.InsertIndexFor(playlist.FilteredItems);
            return anchor >= 0
                ? anchor
                : playlist.FilteredItems.Count();
        }

        /// <summary>
        /// Advances past one imported reserved item, clearing the block when the last one lands.
        /// </summary>
        private void ImportedOneOfTheReserved()
        {
            // Pre-decrement: the block stays reserved until the count reaches zero or below, then
            // is cleared so the next reservation recomputes from the operator's position. The next
            // index is not moved back.
            if (--_reservedImportCount > 0)
                return;

            ClearReservedImportIndices();
        }

        /// <summary>
        /// Removes a cancelled batch from the block. Example: next index 10, count 5, cancel 2
        /// leaves count 3 and index 8; cancelling 5 or more clears everything.
        /// </summary>
        private void ReleaseCancelledReservation(int count)
        {
            _reservedImportCount -= count;
            if (_reservedImportCount <= 0)
            {
                ClearReservedImportIndices();
                return;
            }

            // _reservedImportIndex is nullable, so if it is already null the subtraction leaves it
            // null.
            _reservedImportIndex -= count;
        }

        /// <summary>
        /// Resetting both fields makes the next ReserveImportIndices call start a fresh block.
        /// </summary>
        private void ClearReservedImportIndices()
        {
            _reservedImportIndex = null;
            _reservedImportCount = 0;
        }

        #region Add/Remove Items (Unified Model for Cues & Virtual Cues)

        /// <summary>
        /// Selects a cue that's about to be added to the current playlist, given the
        /// underlying cue instance (not the view model). Returns `true` if the VM was
        /// found and selected; `false` if it is not shown in the cue view.
        /// </summary>
        public bool SelectAddedCue(ProPresenterCue cue)
        {
            // A view model filtered out of CueCollectionView is not selected and the method
            // reports false.
            var vm = _cueVms.FirstOrDefault(c => c.Cue == cue);
            if (vm == null || !CueCollectionView.Contains(vm))
                return false;

            // The new cue becomes active and the sole selection; SelectedCues is cleared before
            // the add so no earlier cue stays selected.
            ActiveCue = vm;
            SelectedCues.Clear();
            SelectedCues.Add(vm);
            SelectedCue = vm;
            return true;
        }

        private void OnAddNewHeaderCommand()
        {
            // RenameNextItem is set even when no playlist is active and nothing is added.
            this.RenameNextItem = true;

            // A general playlist takes precedence; the PCO branch runs only when no general
            // playlist is active. The placeholder and cue commands below follow the same order.
            if (ActiveGeneralPlaylist != null)
            {
                // The index is computed against FilteredItems, the same list the anchor's position
                // is looked up in.
                var newHeader = ActiveGeneralPlaylist.AddHeaderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_HEADER_name"), InsertIndexFor(ActiveGeneralPlaylist.FilteredItems));
                SelectAddedCue(newHeader);
            }
            else if (ActivePCOPlaylist != null)
            {
                var newHeader = ActivePCOPlaylist.AddHeaderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_HEADER_name"), InsertIndexFor(ActivePCOPlaylist.FilteredItems));
                SelectAddedCue(newHeader);
            }
        }

        private void OnAddNewPlaceholderCommand()
        {
            this.RenameNextItem = true;

            if (ActiveGeneralPlaylist != null)
            {
                // Same flow as the header command, with a placeholder item and its default name.
                var newPlaceholder = ActiveGeneralPlaylist.AddPlaceholderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name"), InsertIndexFor(ActiveGeneralPlaylist.FilteredItems));
                SelectAddedCue(newPlaceholder);
            }
            else if (ActivePCOPlaylist != null)
            {
                var newPlaceholder = ActivePCOPlaylist.AddPlaceholderPlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name"), InsertIndexFor(ActivePCOPlaylist.FilteredItems));
                SelectAddedCue(newPlaceholder);
            }
        }

        private void OnAddNewCueCommand()
        {
            this.RenameNextItem = true;

            if (ActiveGeneralPlaylist != null)
            {
                // Same flow as the header command, with a cue item and its default name.
                var newCue = ActiveGeneralPlaylist.AddCuePlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_CUE_name"), InsertIndexFor(ActiveGeneralPlaylist.FilteredItems));
                SelectAddedCue(newCue);
            }
            else if (ActivePCOPlaylist != null)
            {
                var newCue = ActivePCOPlaylist.AddCuePlaylistItem(_localization.Get("LIBRARY_PLAYLIST_NEW_CUE_name"), InsertIndexFor(ActivePCOPlaylist.FilteredItems));
                SelectAddedCue(newCue);
            }
        }

        private void AddNewStreamItem(HlsStreamKind kind)
        {
            // Stream items are only added to general playlists, and only while the stream feature
            // is on.
            if (!IsHlsStreamMediaEnabled || ActiveGeneralPlaylist is null)
            {
                return;
            }

            var result = _hlsStreamWindowProvider.CreateStream(kind, HlsStreamDestination.Playlist);
            // A null result means no stream was produced, so nothing is inserted or selected.
            if (result is null)
            {
                return;
            }

            int index = InsertIndexFor(ActiveGeneralPlaylist.FilteredItems);
            // Audio kind inserts an audio stream item; any other kind inserts an HLS stream item.
            var stream = kind == HlsStreamKind.Audio
                ? ActiveGeneralPlaylist.InsertAudioStreamItem(result, index)
                : ActiveGeneralPlaylist.InsertHlsStreamItem(result, index);
            SelectAddedCue(stream);
        }

        private bool CanEditHlsStreamItem(IProPresenterCueVM cueVm)
        {
            // Editable when either stream flag is set; a null cueVm or a missing MediaAction gives
            // false.
            return IsHlsStreamMediaEnabled
                && cueVm?.Cue is MediaCue { MediaAction: { IsEditableHlsStream: true } or { IsEditableAudioStream: true } };
        }

        private void OnEditHlsStreamItemCommand(IProPresenterCueVM cueVm)
        {
            // The second pattern also extracts the MediaAction the edit is applied to.
            if (!CanEditHlsStreamItem(cueVm)
                || cueVm?.Cue is not MediaCue { MediaAction: MediaAction action })
            {
                return;
            }

            // A present HlsStreamMedia means a video stream; otherwise the audio stream URL is
            // used, or an empty string when there is none.
            var (url, kind) = action.HlsStreamMedia is { } hlsStream
                ? (hlsStream.Url, HlsStreamKind.Video)
                : (action.AudioMedia?.StreamUrl ?? string.Empty, HlsStreamKind.Audio);
            var result = _hlsStreamWindowProvider.EditStream(url, action.Name, kind, HlsStreamDestination.Playlist);
            if (result is null)
            {
                return;
            }

            // The edit is applied in place to the existing action; no item is added or replaced.
            result.ApplyEditTo(action);
        }

        private void OnAddNewGroupPlaylistCommand()
        {
            this.RenameNextItem = true;

            // The new group goes into the current group at FindInsertIndex and becomes the active
            // playlist.
            ActivePlaylist = Playlists.AddNewGroupPlaylist(FindCurrentGroup(), FindInsertIndex());
        }

        private void OnAddNewPlaylistCommand()
        {
            this.RenameNextItem = true;

            // Created with an empty name and placed the same way as a new group.
            ActivePlaylist = Playlists.AddNewPlaylist("", FindCurrentGroup(), FindInsertIndex());
        }

        private void AddPlaylistFromTemplateCommandExecuted(GeneralPlaylist template)
        {
            // Works on a clone so the template is left unchanged; the loop runs over a snapshot
            // because ReplaceItem changes the playlist.
            GeneralPlaylist playlist = (GeneralPlaylist)template.Clone();
            foreach (ProPresenterCue cue in playlist.ToArray())
            {
                ProPresenterCue editedCue;
                switch (cue)
                {
                    case DocumentCue documentCue:
                        // A document cue becomes a clone of the library document at its path. If
                        // the document is not found, or the clone is not a cue, it becomes a
                        // placeholder named from the document action, falling back to the cue
                        // name.
                        editedCue = Libraries.FindDocument(documentCue.Path)?.Clone() as ProPresenterCue ?? _cueFactory.CreatePlaceholder(documentCue.DocumentAction?.Name ?? documentCue.Name);
                        playlist.ReplaceItem(cue, editedCue);
                        break;

                    case MediaCue mediaCue:
                        // Media cues are kept unless their file is missing, in which case a
                        // placeholder with the cue's name takes their place.
                        if (mediaCue.MediaAction is MediaAction { } action && IsMissingFile(action))
                        {
                            playlist.ReplaceItem(cue, _cueFactory.CreatePlaceholder(mediaCue.Name));
                        }
                        break;

                    case PlaceholderCue placeholderCue:
                        // Linked placeholders stay in the playlist but are unlinked when their
                        // media file is missing or their document's source file is not in the
                        // libraries.
                        if (placeholderCue.IsLinked && ((placeholderCue.MediaAction is MediaAction ma && IsMissingFile(ma))
                            || (placeholderCue.DocumentAction != null && Libraries.FindDocument(placeholderCue.DocumentAction?.Presentation?.SourceFile) == null)))
                            placeholderCue.PlaceholderAction.Unlink();
                        break;
                }
            }

            // Added without a group or index, then made active.
            Playlists.AddPlaylist(playlist);
            ActivePlaylist = playlist;
        }

        /// <summary>
        /// Counts as missing only when there is file media, it is not a streaming audio item, and
        /// its source file does not exist on disk.
        /// </summary>
        private static bool IsMissingFile(MediaAction action) => action.FileMedia is { } file && file is not AudioMedia { IsStream: true } && !File.Exists((string)file.SourceFile);

        private void OnExportPlaylistCommand(IPlaylist<ProPresenterCue> playlist)
        {
            // The export set is the selected playlists plus the given one, or the active one when
            // none is given, with nulls dropped and duplicates removed by ID.
            IPlaylist<ProPresenterCue>[] toExport = SelectedPlaylists
                .Concat(playlist?.ToEnumerable() ?? new IPlaylist<ProPresenterCue>[] { ActivePlaylist })
                .NonNull()
                .Distinct(i => i.ID)
                .ToArray();

            // Iterates a snapshot because toExport is modified in the loop. If any PCO conversion
            // returns null, the whole export is abandoned.
            foreach (IPlaylist<ProPresenterCue> pcoPlaylist in toExport.Where(p => p.Type == PlaylistType.PCO).ToArray())
            {
                GeneralPlaylist standardPlaylist = PCOPlaylistHelper.ConvertToStandardPlaylist((PCOPlaylist)pcoPlaylist, Playlists.UndoStack, _entityFactory, _logger, _cueFactory);
                if (standardPlaylist is null)
                    return;
                // The converted playlist takes the PCO playlist's slot, so export order is kept.
                toExport[toExport.IndexOf(pcoPlaylist)] = standardPlaylist;
            }

            _libraryService.Export.Playlists(toExport);
        }

        /// <summary>
        /// The three cue exports below all act on SelectedActiveCues and differ only in the export
        /// format.
        /// </summary>
        private void OnExportToTextCommand()
        {
            _libraryService.Export.ToText(SelectedActiveCues);
        }

        private void OnExportToPro7Command()
        {
            _libraryService.Export.Presentations(SelectedActiveCues);
        }

        private void OnExportToBundleCommand()
        {
            _libraryService.Export.ToBundle(SelectedActiveCues);
        }
        #endregion

        #region Create a Playlist
        /// <summary>
        /// Creates a new play playlist with the given items and returns it.
        /// </summary>
        /// <param name="cues">The cues to add to the playlist.</param>
        public GeneralPlaylist AddAPlayPlaylist(string name, IReadOnlyList<ProPresenterCue> cues)
        {
            // Creation, tagging and item addition share one undo commit; activation happens after
            // EndCommit, outside it.
            Playlists.UndoStack?.BeginCommit(UndoActionTypes.StartAPlayItemFromIOSCommand.ToAction());
            GeneralPlaylist playlistToAdd = Playlists.AddNewPlaylist(name, FindCurrentGroup(), FindInsertIndex());
            // Marks the playlist with an "aplay" provider record whose other fields are empty.
            playlistToAdd.ProviderRecord = new ProviderReference("aplay", string.Empty, string.Empty, string.Empty, string.Empty);
            playlistToAdd.AddItems(cues);
            Playlists.UndoStack?.EndCommit(blockNotice: true);
            ActivePlaylist = playlistToAdd;
            return playlistToAdd;
        }

        /// <summary>
        /// Creates a new PCO playlist for the given plan and returns it.
        /// </summary>
        /// <param name="pcoPlan">The plan the playlist is created from.</param>
        public PCOPlaylist AddPCOPlaylist(PCOPlan pcoPlan)
        {
            // The plan's first item becomes the active cue, or none if the playlist is empty.
            PCOPlaylist playlistToAdd = Playlists.AddNewPCOPlaylist(pcoPlan, FindCurrentGroup(), FindInsertIndex());
            var firstInPlaylist = playlistToAdd.FirstOrDefault();
            ActiveCue = firstInPlaylist != null
                ? FindOrCreateCueVM(firstInPlaylist)
                : null;
            return playlistToAdd;
        }
        #endregion

        #region Action Helpers
        private GeneralGroupPlaylist FindCurrentGroup()
        {
            // A selected group playlist wins; otherwise the active playlist's parent if it is a
            // group; otherwise null, meaning top level.
            return SelectedPlaylist as GeneralGroupPlaylist 
                ?? ActivePlaylist?.Parent as GeneralGroupPlaylist;
        }

        private int FindInsertIndex()
        {
            // When the first selected playlist is a group, the new playlist goes at the end of
            // that group.
            if (SelectedPlaylists.FirstOrDefault() is GeneralGroupPlaylist group)
                return group.Count;

            // With no active playlist, the new one goes at the end of the top level.
            if (ActivePlaylist == null)
                return Playlists.Count;

            // For a smart active playlist, -1 is passed unchanged to the add methods.
            if (ActivePlaylist.Type == PlaylistType.Smart)
                return -1;

            // Places the new playlist just after the active one: active at 3 gives 4. If the
            // parent is not a general group, -2 + 1 gives -1.
            if (ActivePlaylist.Parent == null)
                return Playlists.IndexOf(ActivePlaylist) + 1;
            else
                return ( (ActivePlaylist.Parent as GeneralGroupPlaylist)?.IndexOf(ActivePlaylist) ?? -2 ) + 1;
        }
        #endregion

        #region New Cue Panel methods
        /// <summary>
        /// Sums the durations in minutes of all media cues held in _cueVms, skipping those without
        /// a media action, then formats the total as a length.
        /// </summary>
        private string GetTotalPlayLength() => TimeHelper.GetFormattedTotalLength(TimeSlice.FromMinutes(_cueVms.OfType<IMediaCueVM>().Select(vm => vm.Cue).OfType<IMediaCue>().Where(m => m.MediaAction is not null).Sum(m => m.MediaAction.MediaDuration.TotalMinutes)));
        #endregion
    }
}
