/*
 * Rebuilds the cue view models whenever the cue source changes. It pairs each source cue with a
 * view model and exposes two filtered views over that one collection, a visible one and a hidden
 * one. It subscribes to collection changes and to placeholder cues' DocumentAction changes so the
 * playlist document leases and the item count stay current. After a swap it re-finds the active
 * and selected cues by their underlying cue. It also holds small handlers that raise property
 * notifications, and an adapter that presents an ILibrary as a drag-drop cue collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Data;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;

namespace ProPresenter.ViewModels.Library
{
	public partial class LibraryVM : LinkedNotifyPropertyChangedBase, ILibraryVM, ISizeableTarget, INotifyPropertyChanged
	{
		private void ChangeCueVmsSource(IDragDropNotifyEnumerableChanged<ProPresenterCue> newSource, bool sortItems = false)
		{
			ClearReservedImportIndices();
			// The old subscription is disposed before _cueVms is replaced, so events from the
			// discarded collection stop triggering refreshes.
			_cueVmsWhenCollectionChangesSubscription?.Dispose();
			_cueVms.ChangeSource(null);
			// View models are built by the factory, and the second delegate disposes each view
			// model the collection releases.
			_cueVms = new DragDropPairedCollection<ProPresenterCue, IProPresenterCueVM>(newSource, _cueVmFactory.Create, delegate(IProPresenterCueVM c)
			{
				c.Dispose();
			});
			CueCollectionView = new CollectionViewSource
			{
				Source = _cueVms
			}.View;
			CueCollectionView.Filter = (object c) => FilterCues((IProPresenterCueVM)c, false);
			IObservable<IImmutableObservableCollection<IProPresenterCueVM>> observable = _cueVms.WhenCollectionChanges();
			// Starting with the current collection means placeholders already present are watched
			// at once. Each snapshot merges the DocumentAction change streams of its
			// PlaceholderCue items and emits the cue that changed. Switch drops the streams of the
			// previous snapshot, so removed cues stop reporting.
			IObservable<PlaceholderCue> observable2 = (from cues in observable.StartWith(new IImmutableObservableCollection<IProPresenterCueVM>[1] { _cueVms })
				select Observable.Merge(from cue in cues.Select((IProPresenterCueVM c) => c.Cue).OfType<PlaceholderCue>()
					select from _ in cue.WhenPropertyChanges("DocumentAction")
						select cue)).Switch();

			_cueVmsWhenCollectionChangesSubscription = new CompositeDisposable(observable.Subscribe(delegate
			{
				RefreshActivePlaylistDocumentLeases();
				OnPropertyChanged("ItemsCountText");
			}), observable2.Subscribe(delegate(PlaceholderCue cue)
			{
				RefreshActivePlaylistDocumentLeases();
				// The active playlist item is refreshed only when the changed placeholder is that
				// item.
				if (_manager.ActivePlaylistItem == cue)
				{
					_manager.RefreshActivePlaylistItem();
				}
			}));
			// This view shares _cueVms with CueCollectionView; only the filter flag differs.
			HiddenCueCollectionView = new CollectionViewSource
			{
				Source = _cueVms
			}.View;
			HiddenCueCollectionView.Filter = (object c) => FilterCues((IProPresenterCueVM)c, true);
			// A ListCollectionView sorts with CustomSort through the comparer, where a null view
			// model or name counts as an empty string. Any other view falls back to a
			// SortDescription on Name. In both branches sorting is removed when sortItems is
			// false.
			if (!(CueCollectionView is ListCollectionView listCollectionView))
			{
				CueCollectionView.SortDescriptions.Clear();
				if (sortItems)
				{
					CueCollectionView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
				}
			}
			else
			{
				listCollectionView.CustomSort = (sortItems ? new NaturalStringComparer<IProPresenterCueVM>((IProPresenterCueVM d) => (d != null ? ((Pro.DO.Triggering.Cue)d.Cue).Name : null) ?? string.Empty) : null);
			}
			// The new view models are fresh objects, so the old one is matched by its Cue
			// reference; with no match ActiveCue becomes null.
			if (ActiveCue != null && !_cueVms.Contains(ActiveCue))
			{
				ActiveCue = _cueVms.FirstOrDefault((IProPresenterCueVM c) => c.Cue == ActiveCue.Cue);
			}
			// SelectedCues is rebuilt to hold at most the re-matched SelectedCue.
			SelectedCues.Clear();
			if (SelectedCue != null && !_cueVms.Contains(SelectedCue))
			{
				SelectedCue = _cueVms.FirstOrDefault((IProPresenterCueVM c) => c.Cue == SelectedCue.Cue);
				if (SelectedCue != null)
				{
					SelectedCues.Add(SelectedCue);
				}
			}
			// Bindings are notified only after both views and the selection have been rebuilt.
			OnPropertyChanged("DropTarget");
			OnPropertyChanged("CueCollectionView");
			OnPropertyChanged("HiddenCueCollectionView");
		}

		private void HandleSizeSourceCollectionChanged(object s, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChanged("Size");
		}

		private void HandleSelectedPlaylistsCollectionChanged(object s, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChanged("MultiplePlaylistsSelected");
			OnPropertyChanged("OnlyPCOPlaylistSelected");
		}

		private bool IsNotImportableMediaFile(string f)
		{
			return !_fileFilterProvider.IsImportableMediaFile(f);
		}

		/// <summary>
		/// Drag, drop and move requests forward only the DocumentCue items to the library, and
		/// other cue types are filtered out.
		/// </summary>
		private sealed class LibraryDragDropSourceCollection : IDragDropNotifyEnumerableChanged<ProPresenterCue>, INotifyEnumerableChanged<ProPresenterCue>, IEnumerable<ProPresenterCue>, IEnumerable, INotifyCollectionChanged, IDragDropCollection<ProPresenterCue>
		{
			private readonly ILibrary _library;

			/// <summary>
			/// Handlers attach directly to the library's own CollectionChanged event.
			/// </summary>
			public event NotifyCollectionChangedEventHandler CollectionChanged
			{
				add
				{
					((INotifyCollectionChanged)_library).CollectionChanged += value;
				}
				remove
				{
					((INotifyCollectionChanged)_library).CollectionChanged -= value;
				}
			}

			public LibraryDragDropSourceCollection(ILibrary library)
			{
				_library = library;
			}

			public void DraggedFrom(IEnumerable<ProPresenterCue> items)
			{
				((IDragDropCollection<ProPresenterCue>)_library).DraggedFrom(items.OfType<DocumentCue>());
			}

			public void DroppedInto(IEnumerable<ProPresenterCue> items, int index, bool isCopy)
			{
				((IDragDropCollection<ProPresenterCue>)_library).DroppedInto(items.OfType<DocumentCue>(), index, isCopy);
			}

			public IEnumerator<ProPresenterCue> GetEnumerator()
			{
				return ((IEnumerable<DocumentCue>)_library).GetEnumerator();
			}

			public int IndexOf(ProPresenterCue item)
			{
				// A cue that is not a DocumentCue is reported as absent with -1.
				DocumentCue obj = item as DocumentCue;
				if (obj == null)
				{
					return -1;
				}
				return ((IImmutableObservableCollection<DocumentCue>)_library).IndexOf(obj);
			}

			public void MoveTo(IEnumerable<ProPresenterCue> items, int index)
			{
				((IDragDropCollection<ProPresenterCue>)_library).MoveTo(items.OfType<DocumentCue>(), index);
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
	}
}
