/*
 * Keeps an ordered, observable list of color triggers whose add, remove, insert and move
 * operations are recorded on an optional undo stack as reversible steps. Public Add and Remove
 * snapshot their input, commit an undo entry that replays the opposite call, then perform the
 * change through Insert or OnRemove. Insert subscribes each trigger's DataModified and hands it
 * the current UndoStack, and OnRemove unsubscribes it. List changes and item changes both surface
 * through the single CollectionModified event.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links;

public class ColorTriggerCollection : ImmutableObservableCollection<IColorTrigger>, IColorTriggerCollection
{
	private UndoStack? _undoStack;
	public UndoStack? UndoStack
	{
		get => _undoStack;
		set
		{
			_undoStack = value;
			// Assigning a stack also reassigns it on every trigger already held, so later item
			// edits land on the same stack.
			this.ForEach(t => t.UndoStack = value);
		}
	}
	public event Action? CollectionModified;

	public ColorTriggerCollection() : base(new ConcurrentObservableCollection<IColorTrigger>())
	{
		CollectionChanged += (_, _) => OnCollectionModified();
	}

	#region Undo/Redo

	private void Insert(IColorTrigger colorTrigger, int index = -1)
	{
		// A negative index means append; for example, -1 in a list of 3 becomes 3.
		index = index < 0 ? Count : index;
		Action insert = () =>
		{
			colorTrigger.DataModified += OnCollectionModified;
			colorTrigger.UndoStack = UndoStack;
			Collection.Insert(index, colorTrigger);
		};
		insert();
		// Undo removes this trigger, and redo re-runs the same insert with the same captured
		// index.
		UndoStack?.Commit(UndoActionTypes.AddColorTrigger.ToAction(autoFinalize: false), () => Remove(colorTrigger), insert, null, null, true);
	}

	private void OnInsert(int index, IEnumerable<IColorTrigger>? colorTriggers, bool autoFinalize = true)
	{
		if (colorTriggers is null)
		{
			return;
		}

		UndoStack?.BeginCommit(UndoActionTypes.AddColorTrigger.ToAction(autoFinalize: false));
		// The index advances per item so the triggers keep their order: index 2 with three
		// triggers places them at 2, 3 and 4.
		colorTriggers.ForEach(c => Insert(c, index++));
		UndoStack?.EndCommit(autoFinalize: autoFinalize);
	}
	#endregion

	public void Add() => Add(new ColorTrigger());

	public void Add(IColorTrigger colorTrigger) => Add(new[] { colorTrigger });

	public void Add(IEnumerable<IColorTrigger> colorTriggers)
	{
		colorTriggers = colorTriggers.ToArray();
		UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AddColorTrigger), () => Remove(colorTriggers), () => Add(colorTriggers), null, null, false);
		colorTriggers.ForEach(c => Insert(c));
	}

	private void OnRemove(IColorTrigger colorTrigger)
	{
		colorTrigger.DataModified -= OnCollectionModified;
		Collection.Remove(colorTrigger);
	}

	public void Remove(IColorTrigger colorTrigger) => Remove(new[] { colorTrigger });

	public void Remove(IEnumerable<IColorTrigger> colorTriggers)
	{
		// Snapshotting matters because Clear passes the live Collection, which OnRemove shrinks
		// during the loop.
		colorTriggers = colorTriggers.ToArray();
		UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RemoveColorTrigger), () => Add(colorTriggers), () => Remove(colorTriggers), null, null, false);
		colorTriggers.ForEach(OnRemove);
	}

	public void Clear() => Remove(Collection);

	public void DraggedFrom(IEnumerable<IColorTrigger> items) { }

	public void DroppedInto(IEnumerable<IColorTrigger> items, int index, bool isCopy)
	{
		UndoStack?.BeginCommit(UndoActionTypes.MoveColorTrigger.ToAction(autoFinalize: false));
		// A copy drop inserts clones, leaving the dragged originals where they were.
		items = isCopy ? items.CloneItems() : items;
		OnInsert(index, items);
		UndoStack?.EndCommit();
	}

	public void MoveTo(IEnumerable<IColorTrigger> items, int index)
	{
		UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveColorTrigger));
		Collection.MoveTo(items, index, UndoStack);
		UndoStack?.EndCommit();
	}

	#region Serialization

	protected internal IEnumerable<DataLink.Types.ColorTrigger> Serialize()
	{
		return Collection.Select(c => c.Serialize());
	}

	protected internal void Deserialize(IEnumerable<DataLink.Types.ColorTrigger> protoColorTriggers)
	{
		// Clearing first means any existing triggers are replaced rather than merged.
		Clear();
		Add(protoColorTriggers.Select(ColorTrigger.Deserialize).ToArray());
	}
	#endregion

	#region Events

	private void OnCollectionModified()
	{
		CollectionModified?.Invoke();
	}
	#endregion
}
