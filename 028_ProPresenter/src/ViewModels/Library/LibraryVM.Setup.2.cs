/*
 * Keeps the library view model's active library, active playlist, active cue and selection in step
 * with the application manager, the calendar service, the playlist and library collections, and
 * the saved settings in _app. Setup methods subscribe handlers. The OnActive…Changed handlers push
 * each new choice to the manager and settings, swap the cue source and undo stack, and raise
 * dependent property notifications. While they run, _ignoreSelectionChanges is set so
 * OnActiveCueChanged does not send cue changes back to the manager. LoadActiveItems restores the
 * saved selection and runs again whenever playlists or libraries report a location change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using ProPresenter.Controller;
using ProPresenter.Controller.Selection;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Import;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Services;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.DragDrop;
using Pro.Common.Interfaces;
using Pro.DO.Application;
using Pro.DO.ApplicationServices;
using Pro.Editor.Undo;
using Pro.UI.Services.Localization;
using ProPresenter.DO.Presentation;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels.Import;
using System.Windows;
using ProPresenter.UI.Calendar;
using ProPresenter.UI.SurfaceVMs.Library;

namespace ProPresenter.ViewModels.Library
{
   public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget
   {
      /// <summary>
      /// Only document cues are considered, and a destination is reported only when all of them
      /// agree. For example, two cues aimed at A and one at B give null, and so does a selection
      /// with no document cues.
      /// </summary>
      private void UpdateSelectedCuesDestination()
      {
         var documents = SelectedCues.OfType<IDocumentCueVM>().Select(c => c.Document);

         OutputDestination? destination = null;
         if(documents.Any())
         {
            // DocumentAction may be null, so firstDestination can be null; the shared result is
            // then null as well.
            var firstDestination = documents.First().DocumentAction?.Destination;
            if(documents.All(c => c.DocumentAction?.Destination == firstDestination))
               destination = firstDestination;
         }

         SelectedCuesDestination = destination;
      }
      /// <summary>
      /// Forwards the manager's active-item changes into this view model, reusing an existing cue
      /// VM where one wraps the cue and creating one through the factory otherwise.
      /// </summary>
      private void SetupManager()
      {
         if(_manager == null)
            return;

         _manager.ActivePlaylistItemChanged +=
            (_, n) => { ActiveCue = n != null ? FindOrCreateCueVM(n) : null; };

         _manager.ActivePlaylistChanged += (_, n) =>
         {
            ActivePlaylist = n;
         };

         _manager.ActiveLibraryChanged += (_, n) =>
         {
            ActiveLibrary = n;
         };
      }

      private void SetupCalendarService()
      {
         _libraryService.Calendar.CueTriggered += Calendar_CueTriggered;
      }

      /// <summary>
      /// The selection is cleared first. If no cue VM in _cueVms wraps the triggered cue, the
      /// selection stays empty and ActiveCue stays null.
      /// </summary>
      private void Calendar_CueTriggered(object sender, CalendarCueTriggeredEventArgs e)
      {
         ActivePlaylist = e.Playlist;
         SelectedCues.Clear();
         ActiveCue = null;
         var cueVM = _cueVms.FirstOrDefault(c => c.Cue == e.Cue);

         if(cueVM != null)
         {
            SelectedCues.Add(cueVM);
            ActiveCue = cueVM;
         }
      }

      private void SetImportPrompts()
      {
         ImportPrompt.SetAddToSelectedPlaylist(AddToSelectedPlaylist);
         ImportPrompt.SetAddToPlaylist(AddToPlaylist);
         ImportPrompt.SetImportCompleted(OnImportCompleted);
      }

      /// <summary>
      /// Restores the selection from the IDs saved in _app. A Guid.Empty playlist ID skips the
      /// playlist lookup.
      /// </summary>
      private void LoadActiveItems()
      {
         var cueId = _app.SelectedCueID;
         var playlistId = _app.SelectedPlaylistID;
         var libraryName = _app.SelectedLibraryName;

         SelectedCues.Clear();
         SelectedCue = null;
         ActiveCue = null;

         var playlist = playlistId == Guid.Empty
            ? null
            : PlaylistHelper
               .GetPlaylists(Playlists, playlist => playlist.ID == playlistId)
               .FirstOrDefault();

         if(playlist != null)
         {
            ActivePlaylist = playlist;
         }
         else
         {
            // With no saved playlist, falls back to the library with the saved name, then to the
            // first library.
            ActivePlaylist = null;
            ActiveLibrary = Libraries.FirstOrDefault(library => library.Name == libraryName)
                            ?? Libraries.FirstOrDefault();
         }

         // An unknown cue ID falls back to the first cue VM. With no cue VMs at all, nothing is
         // selected.
         var cueVM = _cueVms.FirstOrDefault(cue => cue.Cue.ID == cueId) ?? _cueVms.FirstOrDefault();
         SelectedCue = cueVM;
         ActiveCue = cueVM;
         if(cueVM != null)
            SelectedCues.Add(cueVM);
      }

      private void HookupPropertyChanges()
      {
         LinkProperties(nameof(ShowHoW), nameof(ShowPCOPlaylistAddMenu));
         _general.PropertyChanged += RaiseLinkedValues;
         // Size depends on the selection, so each selection change raises it.
         SelectedCues.CollectionChanged += (s, e) => { OnPropertyChanged(nameof(Size)); };
         SelectedPlaylists.CollectionChanged += (s, e) =>
         {
            OnPropertyChanged(nameof(MultiplePlaylistsSelected));
            OnPropertyChanged(nameof(OnlyPCOPlaylistSelected));
         };
         _manager.MultiTracksConsumer.SubscriptionAuthorizationUpdated += OnMultiTracksConsumerSubscriptionAuthorizationUpdated;
      }

      private void SetupPlaylists()
      {
         Playlists.CollectionModified += _ =>
         {
            OnPropertyChanged(nameof(Playlists));
            OnPropertyChanged(nameof(ActiveItemName));
         };
         Playlists.LocationChanged += _ => { LoadActiveItems(); };
      }

      /// <summary>
      /// Subscribes to sync removals on every current library and keeps that subscription matched
      /// as libraries are added or removed.
      /// </summary>
      private void SetupLibraries()
      {
         Libraries.ForEach(x => x.PresentationRemovedBySync += OnCueRemovedBySync);
         Libraries.CollectionChanged += (s, e) =>
         {
            // OldItems is null for pure additions, hence the ?? false.
            if(e.OldItems?.OfType<ILibrary>().Contains(ActiveLibrary) ?? false)
               ActiveLibrary = null;
            e.OldItems?.OfType<ILibrary>().ForEach(x => x.PresentationRemovedBySync -= OnCueRemovedBySync);
            e.NewItems?.OfType<ILibrary>().ForEach(x => x.PresentationRemovedBySync += OnCueRemovedBySync);
            RefreshLibraryMenuVisibility();
         };

         Libraries.PresentationNameChanged += _ => { CueCollectionView.Refresh(); };

         Libraries.LocationChanged += _ => { LoadActiveItems(); };

         Libraries.LibraryNameChanged += l => { OnPropertyChanged(nameof(ActiveItemName)); };

         RefreshLibraryMenuVisibility();
      }

      /// <summary>
      /// For example, a single library gives ShowAddToPlaylistsOnly true and ShowMoveTo false,
      /// while two libraries with one active give the reverse.
      /// </summary>
      private void RefreshLibraryMenuVisibility()
      {
         SetValue(nameof(ShowAddToPlaylistsOnly), ref _showAddToPlaylistsOnly, ActiveLibrary == null || Libraries.Count == 1);
         SetValue(nameof(ShowMoveTo), ref _showMoveTo, ActiveLibrary != null && Libraries.Count > 1);
      }
      private bool CanShowTriggered(OutputDestination destination)
      {
         return _manager.ActiveSlides[destination] != null;
      }

      /// <summary>
      /// The flag stops OnActiveCueChanged from writing to the manager and settings while the cue
      /// source is being swapped.
      /// </summary>
      private void OnActiveLibraryChanged(ILibrary oldValue, ILibrary newValue)
      {
         _ignoreSelectionChanges = true;
         // A null library is saved as an empty name.
         _app.SelectedLibraryName = newValue?.Name ?? string.Empty;

         if(oldValue != null)
            oldValue.CollectionChanged -= CueCollectionChanged;

         if(newValue != null)
         {
            FilterText = string.Empty;

            // Clears the filter before the swap so the new library's cues are not hidden by
            // leftover text.
            ChangeCueVmsSource(new LibraryDragDropSourceCollection(newValue), true);

            ActivePlaylist = null;
            ActiveItemType = LibraryItemType.Library;
            _app.SelectedPlaylistID = Guid.Empty;
         }

         // Clearing the library leaves the manager's active library untouched; only a non-null
         // library is pushed to it.
         if(newValue != null)
         {
            _manager.ActiveLibrary = newValue;
            _manager.ActiveLibraryPlaylist = null;
         }

         // The flag is reset before the notifications so later user selection changes propagate
         // again.
         _ignoreSelectionChanges = false;

         OnPropertyChanged(nameof(ItemsCountText));
         OnPropertyChanged(nameof(ActiveItemName));
         OnPropertyChanged(nameof(DropTarget));
         OnPropertyChanged(nameof(IsPresentationAvailable));
         RefreshLibraryMenuVisibility();
      }

      /// <summary>
      /// Inserts after the last selected cue in display order, or after ActiveCue when nothing is
      /// selected. For example, if that cue sits at playlist index 5, the new cues are added at 6.
      /// If the cue is absent from the playlist, -1 is passed. Playlists that are not
      /// ILibraryPlaylist are left unchanged.
      /// </summary>
      public void AddToActivePlaylist(IEnumerable<ProPresenterCue> cues)
      {
         var selectedCueVm =
            SelectedCues.OrderBy(_cueVms.IndexOf).LastOrDefault()
            ?? ActiveCue;

         if(ActivePlaylist is ILibraryPlaylist<ProPresenterCue> editablePlaylist)
         {
            var idx = selectedCueVm != null
               ? editablePlaylist.IndexOf(selectedCueVm.Cue)
               : -1;

            editablePlaylist.AddPresentationItem(cues.Select(c => c), idx >= 0 ? idx + 1 : -1);
         }
      }

      private void OnActivePlaylistChanged(IPlaylist<ProPresenterCue> oldValue, IPlaylist<ProPresenterCue> newValue)
      {
         _ignoreSelectionChanges = true;

         _app.SelectedPlaylistID = newValue?.ID ?? Guid.Empty;

         OnPropertyChanged(nameof(CanAddContentItem));

         var activeLibraryPlaylist = newValue as Playlist<ProPresenterCue>;
         _manager.ActiveLibraryPlaylist = activeLibraryPlaylist;
         // A library playlist and an active library are exclusive in the manager. Any other
         // playlist, including null, makes the first library of the resource service active.
         _manager.ActiveLibrary = activeLibraryPlaylist is not null
            ? null
            : _resourceService.LibraryCollection.FirstOrDefault();

         // The old playlist is unhooked, and SelectedPlaylists cleared, only when it was a library
         // playlist.
         if(oldValue is Playlist<ProPresenterCue> oldLibraryPlaylist)
         {
            oldLibraryPlaylist.CollectionChanged -= CueCollectionChanged;
            SelectedPlaylists.Clear();
         }

         if(newValue != null)
         {
            // PCO playlists keep the current cue source and undo stack, but still clear the active
            // library.
            if(newValue is Playlist<ProPresenterCue> playlist && newValue.Type != PlaylistType.PCOPlaylist)
            {
               FilterText = string.Empty;

               ChangeCueVmsSource(playlist);

               ChangeUndoStack(Playlists?.UndoStack);

               if(_manager?.MultiTracksConsumer?.IsAuthorized == true)
                  RefreshUnavailableMultiTracksAuthorizations(playlist);
            }

            ActiveLibrary = null;
            ActiveItemType = LibraryItemType.Playlist;
            SelectedLibraries.Clear();
         }
         else if(ActiveLibrary == null)
         {
            ActiveCue = null;
            ActiveItemType = LibraryItemType.None;
            ChangeCueVmsSource();
            ChangeUndoStack(Playlists?.UndoStack);
         }

         // Runs for every change, so a null playlist passes the holder the document IDs for no
         // playlist.
         RefreshActivePlaylistDocumentLeases();

         _ignoreSelectionChanges = false;

         OnPropertyChanged(nameof(ItemsCountText));
         OnPropertyChanged(nameof(ActiveItemName));
         OnPropertyChanged(nameof(DropTarget));
         OnPropertyChanged(nameof(IsPresentationAvailable));
      }

      /// <summary>
      /// Holds the current Active Playlist's cues' documents.
      /// </summary>
      private void RefreshActivePlaylistDocumentLeases()
      {
         _playlistDocuments.Hold(DocumentCueIds.DocumentIds(ActivePlaylist));
      }

      /// <summary>
      /// Swaps the context-menu holder onto <paramref name="cue"/>'s document.
      /// </summary>
      public void HoldContextMenuDocument(IProPresenterCueVM cue)
      {
         // A null cue or cue VM passes an empty set.
         _contextMenuDocument.Hold(DocumentCueIds.DocumentIds(cue?.Cue is null ? Enumerable.Empty<ProPresenterCue>() : new[] { cue.Cue }));
      }

      private void UpdateFilteredCues()
      {
         CueCollectionView.Refresh();
         HiddenCueCollectionView.Refresh();
         OnPropertyChanged(nameof(ItemsCountText));
      }

      /// <summary>
      /// Case-insensitive substring match on the name; a blank filter passes every name. The hidden
      /// flag must then match showHidden, which splits cues between CueCollectionView and
      /// HiddenCueCollectionView. For example, filter "AMA" keeps a visible "Amazing Grace" in the
      /// non-hidden view only.
      /// </summary>
      private bool FilterCues(IProPresenterCueVM cueVM, bool showHidden)
      {
         if(!string.IsNullOrWhiteSpace(FilterText)
            && !cueVM.Cue.Name.ToLowerInvariant().Contains(FilterText.ToLowerInvariant()))
            return false;

         return showHidden == cueVM.Cue.IsHidden;
      }

      private void CueCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         OnPropertyChanged(nameof(ItemsCountText));
      }

      protected void OnCueRemovedBySync(ILibrary library, DocumentCue documentRemoved)
      {
         var cueRemovedVm = _cueVms.FirstOrDefault(c => c.Cue == documentRemoved);

         // When the removed cue is active in the active library, activation moves to the next cue
         // VM, else the previous one. For example, removing index 3 of 5 activates index 4, and
         // removing index 4 activates index 3.
         if(ActiveLibrary == library && cueRemovedVm != null && ActiveCue == cueRemovedVm)
         {
            var currentIndex = _cueVms.IndexOf(cueRemovedVm);

            ActiveCue = _cueVms.ElementAtOrDefault(currentIndex + 1)
                        ?? _cueVms.ElementAtOrDefault(currentIndex - 1);

            SelectedCues.Remove(cueRemovedVm);

            if(ActiveCue != null && !SelectedCues.Contains(ActiveCue))
               SelectedCues.Add(ActiveCue);
         }
         else if(_manager.ActivePlaylistItem == documentRemoved)
         {
            _manager.ActivePlaylistItem = null;
         }
      }

      private IProPresenterCueVM FindOrCreateCueVM(ProPresenterCue cue)
      {
         return _cueVms.FirstOrDefault(c => c.Cue == cue) ?? _cueVmFactory.Create(cue);
      }

      private void OnActiveCueChanged(IProPresenterCueVM newValue)
      {
         // Skipped during the library and playlist handlers, so their internal cue resets do not
         // overwrite the manager's item or the saved cue ID.
         if(_ignoreSelectionChanges)
            return;

         if(ActivePlaylist is Playlist<ProPresenterCue> activeLibraryPlaylist)
            _libraryService.ActivePlaylist = activeLibraryPlaylist;

         // A null cue VM clears both the manager's item and the saved ID.
         _manager.ActivePlaylistItem = newValue?.Cue;

         _app.SelectedCueID = newValue?.Cue.ID ?? Guid.Empty;

         if(ActivePlaylist != null)
            ChangeUndoStack(Playlists?.UndoStack);

         // Any reflow target left from the previous cue is dropped.
         ReflowTargetCue = null;
         UseContextMenuReflowTarget = false;

         if(_manager?.MultiTracksConsumer?.IsAuthorized == true
            && newValue?.Cue is IDocumentCue cue)
         {
            RefreshUnavailableMultiTracksAuthorization(cue);
         }
      }

      /// <summary>
      /// Each presentation is refreshed once even when several cues share it, since duplicates are
      /// removed by ID. Only MultiTracks extensions marked unavailable are refreshed, each with
      /// false.
      /// </summary>
      private void RefreshUnavailableMultiTracksAuthorizations(IEnumerable<ProPresenterCue> cues)
      {
         cues.OfType<IDocumentCue>()
            .Select(d => d.DocumentAction?.Presentation)
            .NotNull()
            .Distinct(p => p.ID)
            .Select(p => p.Extension)
            .OfType<MultiTracksPresentationExtension>()
            .Where(e => !e.IsAvailable)
            .ToArray()
            .ForEach(e => _manager.MultiTracksConsumer.RefreshAuthorization(e, false));
      }
   }
}
