/*
 * Keeps the top-level list of playlists and exposes it as a drag-and-drop tree whose edits are
 * recorded on an undo stack. Drag, drop and move operations go to PlaylistHelper, which calls back
 * into this collection to insert, remove or report changes. MovePlaylistTo relocates a playlist
 * across folders as one undoable step. Each collection change moves the items' DataModified
 * subscriptions and then calls OnDataModified, which raises CollectionModified, a StructureChanged
 * event that fires only when the flattened playlists or their names differ from the last snapshot,
 * and a hook for subclasses.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Subjects;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Playlists;

public abstract partial class PlaylistCollectionBase<T>
	: ImmutableObservableCollection<IPlaylist<T>>, IDragDropTreeCollection<IPlaylist<T>>
	where T : ProPresenterCue
{
	public IEnumerable<IPlaylist<T>> Children => this;
	public IPlaylist<T> Parent => null;

	public IObservable<IReadOnlyList<Guid>> WhenDraggedOut => _draggedOut;
	private readonly Subject<IReadOnlyList<Guid>> _draggedOut = new();

	public UndoStack UndoStack { get; }

	public event Action<string> LocationChanged;
	public event Action<PlaylistCollectionBase<T>> CollectionModified;
	public event Action<PlaylistCollectionBase<T>> StructureChanged
	{
		add
		{
			// The snapshot is taken when the first subscriber attaches, so the first later
			// comparison has a real baseline instead of the empty array.
			if (_structureChanged is null)
			{
				_structure = Structure();
			}

			_structureChanged += value;
		}
		remove
		{
			_structureChanged -= value;
		}
	}
	private Action<PlaylistCollectionBase<T>> _structureChanged;
	private (IPlaylist<T> Playlist, string Name)[] _structure = [];

	protected PlaylistCollectionBase(UndoStack undoStack = null)
	{
		UndoStack = undoStack ?? new();
	}

	public void DraggedFrom(IEnumerable<IPlaylist<T>> items)
	{
		// The items are materialized once, so the published IDs and the removed items come from
		// the same sequence.
		var itemArray = items.ToArray();
		_draggedOut.OnNext(itemArray.Select(i => i.ID).ToArray());
		PlaylistHelper.DraggedFrom(Collection, itemArray, UndoStack, OnRemove, OnRemove, OnInsert);
	}

	public void DroppedInto(IEnumerable<IPlaylist<T>> items, int index, bool isCopy)
	{
		PlaylistHelper.DroppedInto(Collection, index, items, UndoStack, null, OnRemove, OnDataModified);
	}

	public void MoveTo(IEnumerable<IPlaylist<T>> items, int index)
	{
		PlaylistHelper.MoveTo(Collection, index, items, UndoStack, OnDataModified);
	}

	/// <summary>
	/// Moves a playlist into the optional parent folder, preserving its ID, at the final
	/// index (after the move is complete).
	/// </summary>
	public void MovePlaylistTo(IPlaylist<T> playlist, GroupPlaylist<T> parent, int finalIndex)
	{
		// Flattened depth-first, so nested folder contents count as members.
		var all = GetPlaylists(this).ToArray();

		if (!all.Contains(playlist) || (parent is not null && !all.Contains(parent)))
		{
			throw new ArgumentException("Both the playlist and destination must belong to this collection.");
		}
		// The flattened set of the playlist includes the playlist itself, so moving a folder into
		// itself is rejected too.
		if (parent is not null && GetPlaylists(new[] { playlist }).Contains(parent))
		{
			throw new ArgumentException("A folder cannot move into itself or one of its descendants.");
		}
		if (playlist.UndoStack != UndoStack || (parent is not null && parent.UndoStack != UndoStack))
		{
			throw new ArgumentException("The playlist and destination must share an undo stack.");
		}

		var previousParent = playlist.PlaylistParent as GroupPlaylist<T>;
		var previousIndex = (previousParent?.Children ?? this).ToList().IndexOf(playlist);
		// Within the same owner the playlist already occupies a slot. With four children,
		// finalIndex may be 0 to 3 when staying and 0 to 4 when entering that folder from
		// elsewhere.
		var ownerCount = (parent?.Children ?? this).Count() - (previousParent == parent ? 1 : 0);
		if (finalIndex < 0 || finalIndex > ownerCount)
		{
			throw new ArgumentOutOfRangeException(nameof(finalIndex));
		}

		// Used for both undo and redo, so it checks the tree again because folders may have
		// changed between those calls.
		void Relocate(GroupPlaylist<T> destination, int index)
		{
			if (destination is not null && !GetPlaylists(this).Contains(destination))
			{
				throw new InvalidOperationException("The destination folder was removed.");
			}
			if (destination is not null && GetPlaylists(new[] { playlist }).Contains(destination))
			{
				throw new InvalidOperationException("The destination folder is now inside the folder being moved.");
			}

			// Removal and insertion pass false because the whole move is recorded as a single
			// callback step.
			if (playlist.PlaylistParent is GroupPlaylist<T> owner)
			{
				owner.NotifyRelocation(playlist.ID);
				owner.RemoveChild(playlist, false);
			}
			else if (Contains(playlist))
			{
				_draggedOut.OnNext(new[] { playlist.ID });
				RemovePlaylists(new[] { playlist }, false);
			}

			// The index is clamped to the destination's current count, which may have shrunk since
			// the step was recorded.
			AddPlaylist(playlist, destination, Math.Min(index, (destination?.Children ?? this).Count()), false);
		}

		if (previousParent == parent)
		{
			if (previousIndex == finalIndex)
			{
				return;
			}
			// MoveTo counts the playlist still at its old slot, so a later target is shifted by
			// one: moving from 1 to 3 passes 4.
			var index = finalIndex > previousIndex ? finalIndex + 1 : finalIndex;
			if (parent is not null)
			{
				parent.MoveTo(new[] { playlist }, index);
			}
			else
			{
				MoveTo(new[] { playlist }, index);
			}
			return;
		}

		// The callback step records undo as a return to the old owner and index, and redo as the
		// requested move. The move is then performed directly.
		using var transaction = UndoStack?.Transaction(UndoActionTypes.MovePlaylist.ToAction(), null, null, true);
		UndoStack?.Commit(new CallbackStep(() => Relocate(previousParent, previousIndex),
			() => Relocate(parent, finalIndex), new object[] { playlist, previousParent, parent }.OfType<object>().ToArray()));
		Relocate(parent, finalIndex);
	}

	protected void OnDataModified()
	{
		CollectionModified?.Invoke(this);
		RaiseStructureChanged();
		DataModifiedHook();
	}

	private void RaiseStructureChanged()
	{
		var handler = _structureChanged;
		if (handler is null)
		{
			return;
		}
		// Each entry pairs a playlist with its name in order, so reorders, additions and renames
		// all count as changes.
		var structure = Structure();
		if (structure.SequenceEqual(_structure))
		{
			return;
		}
		_structure = structure;
		handler(this);
	}

	private (IPlaylist<T> Playlist, string Name)[] Structure()
	{
		return PlaylistHelper.GetPlaylists<T>(this).Select(p => (p, p.Name)).ToArray();
	}

	protected virtual void DataModifiedHook()
	{
	}


	protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
	{
		// Handlers are removed from outgoing items, so an item that is later re-added is not
		// subscribed twice.
		if (e.OldItems is { } oldItems)
			oldItems.OfType<IPlaylist<T>>().ForEach(p => p.DataModified -= OnDataModified);
		if (e.NewItems is { } newItems)
			newItems.OfType<IPlaylist<T>>().ForEach(p => p.DataModified += OnDataModified);
		OnDataModified();
	}

	protected virtual int SanitizeInsertionIndex(int index)
	{
		return Collection.ClampIndexToCount(index);
	}

	public void RemovePlaylists(IEnumerable<IPlaylist<T>> playlists, bool isReversible = true)
	{
		var undoStack = isReversible ? UndoStack : null;
		// With isReversible false no transaction or undo record is made, and the items are simply
		// removed.
		using (undoStack?.Transaction(UndoActionTypes.RemovePlaylist.ToAction(), null, OnDataModified, false))
		{
			Collection.RemoveItems(playlists, undoStack);
		}
		OnDataModified();
	}

	/// <summary>
	/// Lazy pre-order walk: [A, G{B, C}, D] yields A, G, B, C, D.
	/// </summary>
	internal static IEnumerable<IPlaylist<T>> GetPlaylists(IEnumerable<IPlaylist<T>> items)
	{
		foreach (var item in items)
		{
			yield return item;
			if (item is GroupPlaylist<T> group)
			{
				foreach (var child in GetPlaylists(group.Children))
				{
					yield return child;
				}
			}
		}
	}

	private void OnInsert(int index, IPlaylist<T> playlist)
	{
		var count = Collection.ClampIndexExclusive(index);
		Collection.Insert(count, playlist);
	}

	private void OnRemove(IPlaylist<T> playlist)
	{
		Collection.Remove(playlist);
	}

	/// <summary>
	/// A null argument falls back to the first playlist of type P, then to GetNewPlaylist. In this
	/// class that returns default, so the result can still be null.
	/// </summary>
	public P GetTargetPlaylist<P>(P playlist)
		where P : Playlist<T>
	{
		var target = playlist; 
		if (playlist is null)
		{
			target = Collection.FirstOrDefaultOf<P>();
			if (target is null)
			{
				target = GetNewPlaylist<P>();
			}
		}
		return target;
	}

	protected virtual P GetNewPlaylist<P>()
		where P : Playlist<T>
	{
		return default;
	}

	protected void OnLocationChanged(string configPath)
	{
		LocationChanged?.Invoke(configPath);
	}

	/// <summary>
	/// Runs only the subclass hook, without raising CollectionModified or StructureChanged.
	/// </summary>
	internal void Save() => DataModifiedHook();

	private void ReloadAndRemove(IPlaylist<T> added)
	{
		// Each cue reloads its actions before the playlist leaves the collection.
		added.ForEach(cue => cue.LoadActions());
		Collection.Remove(added);
	}
}
