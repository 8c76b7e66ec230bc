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
using Pro.DO.Storage;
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
/// A playlist holding cues (not other playlists). Changes to its cues, name or order raise
/// DataModified; insertions and removals go on the undo stack unless asked not to.
/// </summary>
public abstract class Playlist<T> : ImmutableObservableCollection<T>, IPlaylist<T>, IDragDropNotifyEnumerableChanged<T>, ICutPasteCollection<T>
	where T : ProPresenterCue
{
	private string _name;
	private bool _isExpanded;

	protected Playlist(UndoStack undoStack = null, string name = "", bool maintainIDs = true)
	{
		UndoStack = undoStack;
		_name = name ?? string.Empty;
		MaintainIDs = maintainIDs;
	}

	public Guid ID { get; protected set; } = Guid.NewGuid();

	/// <summary>
	/// The calendar events that trigger this playlist; the calendar links them at run time, they are not stored.
	/// </summary>
	public List<ProPresenter.DO.Calendar.Event> Events { get; } = [];

	public string Name
	{
		get => _name;
		set => SetName(value);
	}

	public virtual PlaylistType Type => PlaylistType.Custom;

	public IPlaylist<T> PlaylistParent { get; set; }

	public bool IsExpanded
	{
		get => _isExpanded;
		set => SetValue(nameof(IsExpanded), ref _isExpanded, value);
	}

	public UndoStack UndoStack { get; }

	/// <summary>Whether a deserialized playlist keeps the ID it was saved with.</summary>
	protected bool MaintainIDs { get; }

	/// <summary>The content provider the playlist was made from, if any.</summary>
	public ProviderReference ProviderRecord { get; set; }

	/// <summary>The provider record when it is an A-Play service.</summary>
	public ProviderReference APlayService =>
		ProviderRecord is { } record && string.Equals(record.Provider, "aplay", StringComparison.OrdinalIgnoreCase) ? record : null;

	public bool IsAPlayPlaylist => APlayService is not null;

	/// <summary>The cues shown; all of them unless a playlist filters.</summary>
	public virtual IEnumerable<T> FilteredItems => this;

	public IPlaylist<T> Parent => PlaylistParent;

	public IEnumerable<IPlaylist<T>> Children => Enumerable.Empty<IPlaylist<T>>();

	public event Action DataModified;

	/// <summary>The IDs of cues dragged out of this playlist.</summary>
	public IObservable<IReadOnlyList<Guid>> WhenDraggedOut => _draggedOut;
	private readonly Subject<IReadOnlyList<Guid>> _draggedOut = new();

	/// <summary>Renames the playlist; with commit the rename can be undone.</summary>
	public void SetName(string name, bool commit = true)
	{
		var previous = _name;
		if (previous == name)
			return;
		void Apply(string value)
		{
			if (SetValue(nameof(Name), ref _name, value))
				OnDataModified();
		}
		Apply(name);
		if (commit)
			UndoStack?.Commit(UndoActionTypes.RenamePlaylist.ToAction(), () => Apply(previous), () => Apply(name));
	}

	public void OnDataModified() => DataModified?.Invoke();

	protected void CueChanged(Cue cue) => OnDataModified();

	public abstract IPlaylist<T> Clone();

	/// <summary>
	/// A randomly chosen cue that passes <paramref name="filter"/> (every cue when null) and is not
	/// in <paramref name="exclude"/>; null when no cue is left to choose.
	/// </summary>
	public T? GetRandomCue(Func<T, bool>? filter, IReadOnlyCollection<T> exclude)
	{
		var candidates = this.Where(c => (filter?.Invoke(c) ?? true) && !exclude.Contains(c)).ToList();
		return candidates.Count == 0 ? null : candidates[Random.Shared.Next(candidates.Count)];
	}

	/// <summary>Copies name and expansion onto a new playlist and gives it copies of the cues.</summary>
	protected P CopyProperties<P>(P other) where P : Playlist<T>
	{
		other._name = Name;
		other._isExpanded = IsExpanded;
		other.ProviderRecord = ProviderRecord;
		foreach (var cue in Collection)
			other.AttachCue((T)cue.Clone());
		return other;
	}

	private void AttachCue(T cue)
	{
		Collection.Add(cue);
		cue.DataModified += CueChanged;
	}

	public void AddItem(T item, bool isReversible = true) => InsertItems(new[] { item }, Collection.Count, isReversible);

	/// <summary>Adds the items at the end.</summary>
	public void AddItems(IEnumerable<T> items) => InsertItems(items);

	/// <summary>Puts <paramref name="replacement"/> where <paramref name="item"/> was, as one undo step.</summary>
	public void ReplaceItem(T item, T replacement)
	{
		var index = Collection.IndexOf(item);
		using (UndoStack?.Transaction(UndoActionTypes.AddPlaylistItems.ToAction(), null, OnDataModified, true))
		{
			RemoveItems(new[] { item }, reportDataModified: false);
			InsertItems(new[] { replacement }, index, reportDataModified: false);
		}
		OnDataModified();
	}

	public void InsertItem(T item, T insertAfter = null, int index = -1, bool isReversible = true, bool reportDataModified = true)
	{
		if (insertAfter is not null && Collection.Contains(insertAfter))
			index = Collection.IndexOf(insertAfter) + 1;
		InsertItems(new[] { item }, index, isReversible, reportDataModified);
	}

	public void InsertItems(IEnumerable<T> items, int index = -1, bool isReversible = true, bool reportDataModified = true)
	{
		var undoStack = isReversible ? UndoStack : null;
		using (undoStack?.Transaction(UndoActionTypes.AddPlaylistItems.ToAction(), null, OnDataModified, true))
		{
			Collection.InsertTo(items, index < 0 ? Collection.Count : index, undoStack,
				cue => cue.DataModified += CueChanged, cue => cue.DataModified -= CueChanged);
		}
		if (reportDataModified)
			OnDataModified();
	}

	public void RemoveItems(IEnumerable<T> items, bool isReversible = true, bool reportDataModified = true)
	{
		var undoStack = isReversible ? UndoStack : null;
		using (undoStack?.Transaction(UndoActionTypes.RemovePlaylistItems.ToAction(), null, OnDataModified, true))
		{
			Collection.RemoveItems(items.ToArray(), undoStack,
				cue => cue.DataModified += CueChanged, cue => cue.DataModified -= CueChanged);
		}
		if (reportDataModified)
			OnDataModified();
	}

	public void RemoveCues(IEnumerable<T> cues, bool isReversible = true) => RemoveItems(cues, isReversible);

	/// <summary>Puts the given cues in place of the current ones, in their order.</summary>
	protected void ReplacePlaylistWith(IEnumerable<T> items)
	{
		var replacement = items.ToArray();
		foreach (var cue in Collection.Except(replacement).ToArray())
			cue.DataModified -= CueChanged;
		foreach (var cue in replacement.Except(Collection).ToArray())
			cue.DataModified += CueChanged;
		Collection.Clear();
		Collection.AddRange(replacement);
		OnDataModified();
	}

	public virtual void ImportMedia(RelativePath file)
	{
	}

	/// <summary>The cues a drop really inserts; playlists that import dropped media replace them.</summary>
	protected virtual IEnumerable<T> TakeDropped(IEnumerable<T> items, int index) => items;

	public void DraggedFrom(IEnumerable<T> items)
	{
		var dragged = items.ToArray();
		_draggedOut.OnNext(dragged.Select(cue => cue.ID).ToArray());
		RemoveItems(dragged);
	}

	public void DroppedInto(IEnumerable<T> items, int index, bool isCopy = false)
	{
		var dropped = TakeDropped(isCopy ? items.Select(i => (T)i.Clone()) : items, index).ToArray();
		InsertItems(dropped, index);
	}

	public void MoveTo(IEnumerable<T> items, int index)
	{
		using (UndoStack?.Transaction(UndoActionTypes.MovePlaylistItems.ToAction(), null, OnDataModified, true))
		{
			Collection.MoveTo(items, index, UndoStack);
		}
		OnDataModified();
	}

	public void InsertItemsAt(IEnumerable<T> items, int index) => InsertItems(items, index);

	/// <summary>
	/// Puts the items at index in destination: a reorder when it is this playlist, else they leave
	/// this playlist for it.
	/// </summary>
	public void MoveItemsTo(Playlist<T> destination, IEnumerable<T> items, int index)
	{
		var moved = items.ToArray();
		if (destination == this)
		{
			MoveTo(moved, index);
			return;
		}
		RemoveItems(moved);
		destination.InsertItems(moved, index);
	}

	public virtual void CutFrom(IEnumerable<T> items) => RemoveItems(items);

	public virtual void PasteInto(IEnumerable<T> items, int index) => InsertItems(items.Select(i => (T)i.Clone()), index);

	// A cue playlist has no child playlists: the tree operations leave it as it is.
	void IDragDropCollection<IPlaylist<T>>.DraggedFrom(IEnumerable<IPlaylist<T>> items) { }
	void IDragDropCollection<IPlaylist<T>>.DroppedInto(IEnumerable<IPlaylist<T>> items, int index, bool isCopy) { }
	int IDragDropCollection<IPlaylist<T>>.IndexOf(IPlaylist<T> item) => -1;
	void IDragDropCollection<IPlaylist<T>>.MoveTo(IEnumerable<IPlaylist<T>> items, int index) { }

	public virtual ProtoPlaylist ProtoSerialize()
	{
		var data = new ProtoPlaylist
		{
			Uuid = ID.ToUUID(),
			Name = Name,
			Type = ProtoPlaylist.Types.Type.Playlist,
			Items = new ProtoPlaylist.Types.PlaylistItems()
		};
		data.Items.Items.AddRange(Collection.Select(cue => cue.ProtoSerializePlaylistItem()).Where(item => item is not null));
		return data;
	}

	/// <summary>
	/// Reads the playlist's own fields; the cues are read by each playlist kind, which knows them.
	/// </summary>
	public virtual void ProtoDeserialize(ProtoPlaylist data, ApplicationData applicationData, bool removeExisting = true)
	{
		if (data is null)
			return;
		if (MaintainIDs && data.Uuid is not null)
			ID = data.Uuid.ToGuid();
		SetValue(nameof(Name), ref _name, data.Name ?? string.Empty);
		if (removeExisting)
		{
			foreach (var cue in Collection)
				cue.DataModified -= CueChanged;
			Collection.Clear();
		}
	}

	/// <summary>Binds the fields every playlist shares: its ID, name and expansion.</summary>
	protected void Bind<TSelf>(ObjectBinder<TSelf, IMergedPlaylistNode> binder) where TSelf : Playlist<T>
	{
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
