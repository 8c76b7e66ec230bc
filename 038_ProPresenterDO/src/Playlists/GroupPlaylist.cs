/*
 * A playlist folder: it holds child playlists, re-raises their DataModified as its own, and
 * records renames, adds, removes and moves on the undo stack when one is present. Attach and
 * Detach are the only code that wires parent links and event subscriptions, so every add and
 * remove path goes through them. For drag and drop, DraggedFrom announces the IDs on
 * WhenDraggedOut before removing the children, and DroppedInto takes items from their old folder
 * or from the root. Bind links name, expansion and ID to a merged tree node, while subclasses
 * supply child binding, cloning and root removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProtoPlaylist = Pro.SerializationInterop.RVProtoData.Playlist;

namespace ProPresenter.DO.Playlists;

/// <summary>
/// A folder of playlists. A child's changes are its own DataModified too; moving children in or
/// out can be undone unless asked not to.
/// </summary>
public abstract class GroupPlaylist<T> : ImmutableObservableCollection<IPlaylist<T>>, IPlaylist<T> where T : ProPresenterCue
{
	/// <summary>
	/// Backs WhenDraggedOut.
	/// </summary>
	private readonly Subject<IReadOnlyList<Guid>> _draggedOut = new();
	private string _name;
	private bool _isExpanded;

	/// <summary>
	/// A null name becomes empty. With no undo stack, every UndoStack?. call is skipped and nothing
	/// is recorded.
	/// </summary>
	protected GroupPlaylist(UndoStack undoStack = null, string name = "")
	{
		UndoStack = undoStack;
		_name = name ?? string.Empty;
	}

	/// <summary>
	/// Each instance starts with a new Guid until ProtoDeserialize or the bound tree replaces it.
	/// </summary>
	public Guid ID { get; protected set; } = Guid.NewGuid();

	public string Name
	{
		get => _name;
		set => SetName(value);
	}

	public virtual PlaylistType Type => PlaylistType.Group;

	public IPlaylist<T> PlaylistParent { get; set; }

	public bool IsExpanded
	{
		get => _isExpanded;
		set => SetValue(nameof(IsExpanded), ref _isExpanded, value);
	}

	public UndoStack UndoStack { get; }

	public ProviderReference APlayService => null;

	/// <summary>A folder's cues are the cues of its playlists, in order.</summary>
	IEnumerator<T> IEnumerable<T>.GetEnumerator() => Collection.SelectMany(child => child).GetEnumerator();

	public bool IsAPlayPlaylist => false;

	public IPlaylist<T> Parent => PlaylistParent;

	public IEnumerable<IPlaylist<T>> Children => this;

	/// <summary>The IDs of child playlists moved out of this folder.</summary>
	public IObservable<IReadOnlyList<Guid>> WhenDraggedOut => _draggedOut;

	public event Action DataModified;

	/// <summary>
	/// An unchanged name returns with no event and no undo entry. The binder passes commit false so
	/// tree-driven renames stay out of the undo history; undo reapplies the previous name and redo
	/// the new one.
	/// </summary>
	public void SetName(string name, bool commit = true)
	{
		var previous = _name;
		if (previous == name)
			return;
		void Apply(string value)
		{
			// DataModified is raised only when SetValue reports a change.
			if (SetValue(nameof(Name), ref _name, value))
				OnDataModified();
		}
		Apply(name);
		if (commit)
			UndoStack?.Commit(UndoActionTypes.RenamePlaylist.ToAction(), () => Apply(previous), () => Apply(name));
	}

	public void OnDataModified() => DataModified?.Invoke();

	public abstract IPlaylist<T> Clone();

	/// <summary>Copies name and expansion onto a new folder and gives it copies of the children.</summary>
	protected P CopyProperties<P>(P other) where P : GroupPlaylist<T>
	{
		// Fields are set directly, so the copy raises no property change or DataModified; the ID
		// is not copied, so the copy keeps its own new Guid.
		other._name = Name;
		other._isExpanded = IsExpanded;
		// Each child's clone is attached at the end, which preserves order and records nothing on
		// the undo stack.
		foreach (var child in Collection)
			other.Attach(child.Clone(), other.Collection.Count);
		return other;
	}

	private void Attach(IPlaylist<T> playlist, int index)
	{
		playlist.PlaylistParent = this;
		Collection.Insert(Collection.ClampIndexToCount(index), playlist);
		playlist.DataModified += OnDataModified;
	}

	private void Detach(IPlaylist<T> playlist)
	{
		// The parent link is cleared only if it still points here, so a playlist already given
		// another parent keeps that parent.
		playlist.DataModified -= OnDataModified;
		Collection.Remove(playlist);
		if (playlist.PlaylistParent == this)
			playlist.PlaylistParent = null;
	}

	public void AddChild(IPlaylist<T> playlist, bool saveOptions = true) => AddChild(Collection.Count, playlist, saveOptions);

	/// <summary>Adds a child at the index (the end when out of range); with saveOptions it can be undone.</summary>
	public void AddChild(int index, IPlaylist<T> playlist, bool saveOptions = true)
	{
		// A negative index appends: with three children, -1 inserts at 3.
		index = index < 0 ? Collection.Count : Collection.ClampIndexToCount(index);
		Attach(playlist, index);
		if (!saveOptions)
			return;
		// Undo detaches and redo reattaches at the same index, each raising DataModified. Without
		// saveOptions, no DataModified is raised at all.
		UndoStack?.Commit(UndoActionTypes.AddNewPlaylist.ToAction(), () => { Detach(playlist); OnDataModified(); }, () => { Attach(playlist, index); OnDataModified(); });
		OnDataModified();
	}

	public void RemoveChild(IPlaylist<T> playlist, bool saveOptions = true)
	{
		// A playlist that is not a child is ignored. The index is kept so that undo reinserts the
		// child where it was.
		var index = Collection.IndexOf(playlist);
		if (index < 0)
			return;
		Detach(playlist);
		if (!saveOptions)
			return;
		UndoStack?.Commit(UndoActionTypes.RemovePlaylist.ToAction(), () => { Attach(playlist, index); OnDataModified(); }, () => { Detach(playlist); OnDataModified(); });
		OnDataModified();
	}

	/// <summary>Tells the bound tree that the child is leaving this folder for another place.</summary>
	public void NotifyRelocation(Guid id) => _draggedOut.OnNext(new[] { id });

	/// <summary>Takes a playlist out of the root collection it stands in.</summary>
	protected abstract void RemoveFromRoot(IPlaylist<T> playlist);

	public void DraggedFrom(IEnumerable<IPlaylist<T>> items)
	{
		// Items not in this folder are skipped. Their IDs are published before the removal so that
		// the bound tree sees them as relocated.
		var dragged = items.Where(Collection.Contains).ToArray();
		_draggedOut.OnNext(dragged.Select(p => p.ID).ToArray());
		// All removals form one MovePlaylist undo step.
		using (UndoStack?.Transaction(UndoActionTypes.MovePlaylist.ToAction(), null, OnDataModified, true))
		{
			dragged.ForEach(p => RemoveChild(p));
		}
	}

	public void DroppedInto(IEnumerable<IPlaylist<T>> items, int index, bool isCopy = false)
	{
		using (UndoStack?.Transaction(UndoActionTypes.MovePlaylist.ToAction(), null, OnDataModified, true))
		{
			// The items are snapshotted because removing them from their owners may change the
			// source. A copy adds clones and leaves the originals in place.
			foreach (var item in items.ToArray())
			{
				var playlist = isCopy ? item.Clone() : item;
				if (!isCopy)
				{
					// Items with a folder parent leave that folder; any other item is taken out of
					// the root collection.
					if (item.PlaylistParent is GroupPlaylist<T> owner)
						owner.RemoveChild(item);
					else
						RemoveFromRoot(item);
				}
				// The index advances per item to keep their order: index 2 with three items places
				// them at 2, 3 and 4, while a negative index appends each one.
				AddChild(index < 0 ? Collection.Count : index++, playlist);
			}
		}
	}

	public void MoveTo(IEnumerable<IPlaylist<T>> items, int index)
	{
		using (UndoStack?.Transaction(UndoActionTypes.MovePlaylist.ToAction(), null, OnDataModified, true))
		{
			// DataModified is raised again after the transaction ends.
			Collection.MoveTo(items, index, UndoStack);
		}
		OnDataModified();
	}

	/// <summary>
	/// Children serialize recursively through their own ProtoSerialize, in order.
	/// </summary>
	public virtual ProtoPlaylist ProtoSerialize()
	{
		var data = new ProtoPlaylist
		{
			Uuid = ID.ToUUID(),
			Name = Name,
			Type = ProtoPlaylist.Types.Type.GenericGroup,
			Playlists = new ProtoPlaylist.Types.PlaylistArray()
		};
		data.Playlists.Playlists.AddRange(Collection.Select(p => p.ProtoSerialize()));
		return data;
	}

	/// <summary>Reads the folder's own fields; the children are read by each folder kind.</summary>
	public virtual void ProtoDeserialize(ProtoPlaylist data, ApplicationData applicationData, bool removeExisting = true)
	{
		// Null data changes nothing, and a missing Uuid keeps the current ID. The name is set
		// without DataModified or an undo entry.
		if (data is null)
			return;
		if (data.Uuid is not null)
			ID = data.Uuid.ToGuid();
		SetValue(nameof(Name), ref _name, data.Name ?? string.Empty);
	}

	/// <summary>Binds the fields every playlist shares: its ID, name and expansion.</summary>
	protected void Bind<TSelf>(ObjectBinder<TSelf, IMergedPlaylistNode> binder) where TSelf : GroupPlaylist<T>
	{
		// Tree-driven renames use commit false. The ID has no left observable, so local ID changes
		// are not watched, while tree Uuid changes overwrite ID.
		binder.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
				(l, r) => r.Name.Set(l.Name), (r, l) => l.SetName(r.Name.Value, commit: false))
			.Bind(l => l.WhenPropertyChanges(nameof(IsExpanded)), r => r.Expanded.WhenValueChanges,
				(l, r) => r.Expanded.Set(l.IsExpanded), (r, l) => l.IsExpanded = r.Expanded.Value)
			.Bind<Guid, Guid>(null, r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value);
	}

	public abstract IReadOnlyObjectBinder Bind(IUiScheduler scheduler, IEntityFactory entityFactory,
		IMergedEntityFactory mergedEntityFactory, IActionBinderFactory actionBinderFactory, IMergedPlaylistNode node);

	public abstract IReadOnlyObjectBinder BindItems(IUiScheduler scheduler, IReadOnlyObjectBinder baseBinder, IEntityFactory entityFactory,
		IActionBinderFactory actionBinderFactory, IMergedTreeCollection items);
}
