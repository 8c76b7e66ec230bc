/*
 * Backs the cue list's commands: it decides when copy, paste, duplicate, delete and unlink are
 * allowed, and carries out changes to output destination and media trigger layer and ProContent
 * asset drops. ChangeCueVmsSource rebuilds the paired cue view-model collection for a new source.
 * It recreates the visible and hidden filtered views, re-subscribes to collection and placeholder
 * document-action changes, and remaps the active and selected cues onto the new view models. A
 * nested adapter exposes an ILibrary as a drag-drop source that passes only DocumentCue items
 * through.
 */
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Media;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using ProPresenter.ViewModels.ProContent.Asset;
using ProPresenter.UI;
using ProPresenter.UI.ProContent;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Data;

namespace ProPresenter.ViewModels.Library
{
    public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget
    {
		/// <summary>
		/// After any authorization change, availability is re-notified. If now authorized, a
		/// non-PCO active playlist is rechecked as a whole; otherwise only the active cue is
		/// rechecked, and only if it is a document cue.
		/// </summary>
		void OnMultiTracksConsumerSubscriptionAuthorizationUpdated()
		{
			OnPropertyChanged(nameof(IsPresentationAvailable));
		
			// A missing manager or consumer counts as not authorized.
			if (_manager?.MultiTracksConsumer?.IsAuthorized ?? false)
			{
				if (ActivePlaylist is Playlist<ProPresenterCue> playlist && playlist.Type != PlaylistType.PCO)
				{
					RefreshUnavailableMultiTracksAuthorizations(playlist);
				}
				else if (ActiveCue is IDocumentCue documentCue)
				{
					RefreshUnavailableMultiTracksAuthorization(documentCue);
				}
			}
		}

		/// <summary>
		/// Forwards the new size to every sizeable target, then notifies Size so bindings re-read
		/// it.
		/// </summary>
		public void ChangeSize(Vector2<double> size)
		{
			SizeableTargets.ForEach(p => p.ChangeSize(size));
			OnPropertyChanged(nameof(Size));
		}

		void OnChangeOutputDestinationCommandExecuted(OutputDestination destination)
		{
			var docCueVms = SelectedCues.OfType<IDocumentCueVM>().ToList();

			if (!docCueVms.Any())
			{
				return;
			}

			foreach (var docCueVm in docCueVms.Where(c => c.DocumentAction is not null)) // Can only set the IDocument cue's destination if it has an action.
			{
				docCueVm.DocumentAction.Destination = destination;
			}

			// Runs only after the actions have been changed, so the selection's destination state
			// reflects the new value.
			UpdateSelectedCuesDestination();
		}

		/// <summary>
		/// The two type checks are independent rather than else-if, so a cue matching both is
		/// unlinked both ways.
		/// </summary>
		static void OnUnlinkItemCommandExecute(IProPresenterCueVM cueVm)
		{
			if (cueVm.Cue is PlaceholderCue cueLink)
			{
				cueLink.PlaceholderAction?.Unlink();
			}
			
			if (cueVm.Cue is PCOCueBase pcoCue)
			{
				pcoCue.UnlinkItem();
			}
		}

		bool OnUnlinkItemCommandCanExecute(IProPresenterCueVM cueVm)
		{
			// Unlinking applies to a single cue, so it is disabled when the argument is null or
			// more than one cue is selected.
			if (cueVm is null || SelectedCues.Count() > 1) 
			{
				return false;
			}

			// Cues that are not ILinkableCue can never be unlinked.
			return cueVm.Cue is ILinkableCue linkableCue && 
				   linkableCue.IsLinked;
		}

		bool OnCopyCuesCommandCanExecute()
		{
			return AreAnyCuesSelected() && CanModifyCue();
		}
		
		bool OnPasteCuesCommandCanExecute()
		{
			// Pasting is always disabled while a PCO playlist is active.
			if (ActivePCOPlaylist is not null)
			{
				return false;
			}
			
			if (ActiveLibrary is not null)
			{
				// In a library the check gets a predicate accepting only DocumentCue items. The
				// playlist path below passes none and also needs an active playlist.
				return ClipboardManagerHelper.CanPasteIntoCollection<ProPresenterCue>(cue => cue is DocumentCue);
			}

			return ClipboardManagerHelper.CanPasteIntoCollection<ProPresenterCue>(null) && ActivePlaylist is not null;
		}

		bool OnDuplicateCuesCommandCanExecute()
		{
			if (!AreAnyCuesSelected() || 
				!CanModifyCue())
			{
				return false;
			}

			return HasSomewhereToActOn;
		}

		bool OnDeleteCuesCommandCanExecute()
		{
			// Deletion needs at least one selected cue that is not the waiting row.
			if (!AreAnyCuesSelected() || 
				// Can't delete the waiting row.
				!SelectedCues.Any(c => c.Cue.Type != CueType.Waiting))
			{
				return false;
			}

			if (ActivePlaylist is not Playlist<ProPresenterCue>)
			{
				// Can't delete anything if the waiting row is selected.
				if (IsAnySelectedRowWaiting())
				{
					return false;
				}
			}

			return HasSomewhereToActOn;
		}

		/// <summary>
		/// True when either a library or a playlist is active; duplicate and delete both end on
		/// this check.
		/// </summary>
		bool HasSomewhereToActOn => ActiveLibrary is not null || ActivePlaylist is not null;

		/// <summary>
		/// Imports the asset asynchronously. The callback inserts the resulting media cue at the
		/// drop index, or removes it again when the data is flagged as cleanup.
		/// </summary>
		void DropProContentAssetCommandExecuted(ProContentDropParameter<GeneralPlaylist> parameter)
		{
			// These casts rely on the same shape that CanDropAsset checks.
			var proContentAsset = (IProContentDownloadableAsset)((IProContentAssetVMInternal)parameter.Asset).Asset;

			_proContentDownloader.ImportAssetAsync(proContentAsset, (VisualPlaylist)null, data =>
			{
				var target = parameter.Target;
				
				// Without a target the callback does nothing, including cleanup.
				if (target is null)
				{
					return;
				}

				if (data is ProContentDownloadObserveCallbackData proContentDownloadData)
				{
					if (proContentDownloadData.Cleanup)
					{
						((Playlist<ProPresenterCue>)parameter.Target).RemoveItems(proContentDownloadData.MediaCue.ToEnumerable(), false);
						return;
					}
					
					target.DroppedInto(proContentDownloadData.MediaCue.ToEnumerable(), parameter.DropIndex, false);
				}
			}).ExecuteAsync();
		}

		static bool CanDropAsset(ProContentDropParameter<GeneralPlaylist> parameter)
		{
			return parameter.Asset is IProContentAssetVMInternal innerAsset &&
			       innerAsset.Asset is IProContentDownloadableAsset;
		}

		void OnSetMediaTargetLayerCommand(TriggerLayer triggerLayer)
		{
			// Only a media cue whose action is a concrete MediaAction is changed; SelectedCue is
			// then re-notified so bindings show the new layer.
			if (SelectedCue?.Cue is IMediaCue mediaCue && 
			    mediaCue.MediaAction is MediaAction media)
			{
				media.TriggerLayer = triggerLayer;
				OnPropertyChanged(nameof(SelectedCue));
			}
		}

		IEnumerable<MediaCue> GetSelectedMediaCues() =>
			SelectedCues.Select(vm => vm.Cue).OfType<MediaCue>() ?? Array.Empty<MediaCue>();

		/// <summary>
		/// Replaces the cue view models for a new source. Selection and active cue are remapped
		/// because every view model is recreated.
		/// </summary>
		void ChangeCueVmsSource(IDragDropNotifyEnumerableChanged<ProPresenterCue> newSource, bool sortItems = false)
		{
			ClearReservedImportIndices();
			
			// The old subscriptions are disposed and the old collection detached before
			// replacement, so nothing keeps reacting to the previous source.
			_cueVmsWhenCollectionChangesSubscription?.Dispose();
			_cueVms.ClearSource();

			// The paired collection builds a view model per cue with the factory, runs the
			// disposal callback on removal and maps each view model back to its Cue.
			_cueVms =
				new DragDropPairedCollection<ProPresenterCue, IProPresenterCueVM>(
					newSource,
					_cueVmFactory.Create,
					c => c.Dispose(),
					c => c.Cue);

			CueCollectionView = new CollectionViewSource { Source = _cueVms }.View;
			// Visible and hidden views share one collection and differ only in the hidden flag
			// passed to FilterCues.
			CueCollectionView.Filter = c => FilterCues((IProPresenterCueVM)c, false);
			
			var cuesWhenCollectionChanges = _cueVms.WhenCollectionChanges();
			
			// StartWith makes placeholders present at the start observed at once. Switch drops the
			// watchers for the previous set on each collection change, so only current placeholder
			// cues are watched.
			var cuesOnPlaceholderDocumentActionEvents = cuesWhenCollectionChanges
				.StartWith(_cueVms).Select(cues =>
				{
					return cues.Select(cue => cue.Cue).OfType<PlaceholderCue>()
						.Select(cue =>
							cue.WhenPropertyChanges(nameof(PlaceholderCue.DocumentAction)).Select(_ => cue))
						.Merge();
				})
				.Switch();
			
			_cueVmsWhenCollectionChangesSubscription = new CompositeDisposable
			{
				cuesWhenCollectionChanges.Subscribe(_ =>
				{
					RefreshActivePlaylistDocumentLeases();
					OnPropertyChanged(nameof(ItemsCountText));
				}),
				cuesOnPlaceholderDocumentActionEvents.Subscribe(cue =>
				{
					RefreshActivePlaylistDocumentLeases();
					// The object cast makes this a reference comparison; the active item is
					// refreshed only when it is the placeholder that changed.
					if ((object)_manager.ActivePlaylistItem == cue)
					{
						_manager.RefreshActivePlaylistItem();
					}
				})
			};

			HiddenCueCollectionView = new CollectionViewSource { Source = _cueVms }.View;
			HiddenCueCollectionView.Filter = c => FilterCues((IProPresenterCueVM)c, true);
			
			// A ListCollectionView sorts with a comparer on cue name, or none. Other views fall
			// back to sort descriptions, where nameof yields the property path "Name".
			if (CueCollectionView is ListCollectionView listView)
			{
				listView.CustomSort = sortItems ? new NaturalStringComparer<IProPresenterCueVM>(d => d?.Cue.Name ?? string.Empty) : null;
			}
			else
			{
				CueCollectionView.SortDescriptions.Clear();

				if (sortItems)
				{
					CueCollectionView.SortDescriptions.Add(new SortDescription(nameof(IProPresenterCueVM.Cue.Name),
						ListSortDirection.Ascending));
				}
			}

			// Falls back to null when no new view model wraps the same cue.
			if (ActiveCue is not null && !_cueVms.Contains(ActiveCue))
			{
				ActiveCue = _cueVms.FirstOrDefault(c => c.Cue == ActiveCue.Cue);
			}

			// Selection is cleared and only SelectedCue is restored, and only when it had to be
			// remapped and a match was found.
			SelectedCues.Clear();
			if (SelectedCue is not null && !_cueVms.Contains(SelectedCue))
			{
				SelectedCue = _cueVms.FirstOrDefault(c => c.Cue == SelectedCue.Cue);
				if (SelectedCue is not null)
				{
					SelectedCues.Add(SelectedCue);
				}
			}

			// Notified last, after both views and the selection are in place.
			OnPropertyChanged(nameof(DropTarget));
			OnPropertyChanged(nameof(CueCollectionView));
			OnPropertyChanged(nameof(HiddenCueCollectionView));
		}

		void OnSizeableTargetsCollectionChanged(object _, NotifyCollectionChangedEventArgs __) =>
			OnPropertyChanged(nameof(Size));

		void OnSelectedPlaylistsCollectionChanged(object _, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChanged(nameof(MultiplePlaylistsSelected));
			OnPropertyChanged(nameof(OnlyPCOPlaylistSelected));
		}

		private bool IsNotImportableMediaFile(string f) =>
			!_fileFilterProvider.IsImportableMediaFile(f);
		
		/// <summary>
		/// Adapts an ILibrary to the drag-drop source interface. Events are forwarded to the
		/// library, and drag, drop and move pass on only DocumentCue items, silently dropping the
		/// rest.
		/// </summary>
		private sealed class LibraryDragDropSourceCollection(ILibrary library)
			: IDragDropNotifyEnumerableChanged<ProPresenterCue>
		{
			public event NotifyCollectionChangedEventHandler? CollectionChanged
			{
				add => ((INotifyCollectionChanged)library).CollectionChanged += value;
				remove => ((INotifyCollectionChanged)library).CollectionChanged -= value;
			}
			
			public void DraggedFrom(IEnumerable<ProPresenterCue> items)
			{
				((IDragDropCollection<ProPresenterCue>)library).DraggedFrom(items.OfType<DocumentCue>());
			}

			public void DroppedInto(IEnumerable<ProPresenterCue> items, int index, bool isCopy)
			{
				((IDragDropCollection<ProPresenterCue>)library).DroppedInto(items.OfType<DocumentCue>(), index, isCopy);
			}

			public IEnumerator<ProPresenterCue> GetEnumerator()
			{
				return ((IEnumerable<DocumentCue>)library).GetEnumerator();
			}

			public int IndexOf(ProPresenterCue item)
			{
				// Cues that are not document cues cannot be in the library, so they report -1.
				if (item is not DocumentCue documentCueItem)
				{
					return -1;
				}

				return ((IImmutableObservableCollection<DocumentCue>)library).IndexOf(documentCueItem);
			}

			public void MoveTo(IEnumerable<ProPresenterCue> items, int index)
			{
				((IDragDropCollection<ProPresenterCue>)library).MoveTo(items.OfType<DocumentCue>(), index);
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
    }
}
