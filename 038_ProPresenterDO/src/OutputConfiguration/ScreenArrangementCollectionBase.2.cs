/*
 * Keeps an ordered, observable list of screen arrangements for one target type. Public additions,
 * insertions, removals and type changes go through private helpers that hook or unhook each item's
 * change event, make names unique and record reversible actions on an optional undo stack. The
 * base CollectionChanged event and each member's ArrangementChanged event both raise
 * CollectionModified. The internal methods TryInsertScreenArrangementWithoutSideEffects,
 * RemoveRange and Move edit the list without undo entries. A nesting counter, raised by
 * BeginSynchronization and lowered when the returned scope is disposed, drives IsSynchronizing.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.OutputConfiguration.ScreenArrangements;
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Strings;

namespace ProPresenter.DO.OutputConfiguration;

public abstract class ScreenArrangementCollectionBase : ImmutableObservableCollection<ScreenArrangementBase>, Pro.Common.Components.IDragDropCollection<ScreenArrangementBase>
{
	private readonly IScreenArrangementFactory _factory;

	private readonly Func<bool> _canAddMoreScreens;

	/// <summary>
	/// Counts open synchronization scopes, so IsSynchronizing stays true while any of them is
	/// undisposed.
	/// </summary>
	private int _synchronizationDepth;

	public abstract ScreenTargetType TargetType { get; }

	public abstract string DefaultScreenArrangementName { get; }

	public UndoStack UndoStack { get; }

	public bool IsSynchronizing => _synchronizationDepth > 0;

	public event Action<ScreenArrangementCollectionBase> CollectionModified;

	protected ScreenArrangementCollectionBase(IScreenArrangementFactory factory, UndoStack undoStack, Func<bool> canAddMoreScreens)
	{
		_factory = factory;
		UndoStack = undoStack;
		_canAddMoreScreens = canAddMoreScreens;
		CollectionChanged += delegate
		{
			OnCollectionModified();
		};
	}

	/// <summary>
	/// Dispose the returned scope, for example with using. Two nested calls give depth 2, and
	/// IsSynchronizing turns false only after both scopes are disposed.
	/// </summary>
	public IDisposable BeginSynchronization()
	{
		_synchronizationDepth++;

		return new SynchronizationScope(this);
	}

	public ScreenArrangementBase AddScreenArrangement(IDevice device)
	{
		var screenArrangement = new SingleScreenArrangement(TargetType)
		{
			Name = DefaultScreenArrangementName
		};

		screenArrangement.Screens[0].MainOutput.OutputDevice = device;

		// Returns null when the limit callback refuses another screen.
		return TryAddScreen(screenArrangement) ? screenArrangement : null;
	}

	public void AddScreenArrangement(ScreenArrangementBase screenArrangement)
	{
		TryAddScreen(screenArrangement);
	}

	public void InsertScreenArrangement(int index, ScreenArrangementBase m)
	{
		TryInsertScreen(index, m);
	}

	public void RemoveScreen(ScreenArrangementBase screenArrangement)
	{
		OnRemoveScreen(screenArrangement);
	}

	internal void Clear()
	{
		// Copies to an array first, because OnRemoveScreen removes from the live list while this
		// loop runs. Each removal commits its own undo action.
		this.ToArray()
			.ForEach(OnRemoveScreen);
	}

	private bool TryAddScreen(ScreenArrangementBase screenArrangement)
	{
		return TryInsertScreen(Count, screenArrangement);
	}

	private bool TryInsertScreen(int index, ScreenArrangementBase screenArrangement)
	{
		if (!_canAddMoreScreens())
		{
			return false;
		}

		screenArrangement.ArrangementChanged += OnArrangementModified;
		// Renames to avoid clashing with names already in the list; this happens before the
		// insert, so the item is not compared with itself.
		screenArrangement.Name = screenArrangement.Name.DuplicateName(Collection, s => s.Name);

		Collection.Insert(index, screenArrangement);

		// Undo removes the item again, and redo repeats this insert at the same index.
		UndoStack?.Commit(UndoActionTypes.AddScreenArrangement.ToAction(),
			() => OnRemoveScreen(screenArrangement),
			() => TryInsertScreen(index, screenArrangement));

		return true;
	}

	/// <summary>
	/// Like TryInsertScreen, but with no renaming and no undo action; it still obeys the screen
	/// limit and hooks the change event.
	/// </summary>
	internal bool TryInsertScreenArrangementWithoutSideEffects(int index, ScreenArrangementBase screenArrangement)
	{
		if (!_canAddMoreScreens())
		{
			return false;
		}

		screenArrangement.ArrangementChanged += OnArrangementModified;

		Collection.Insert(index, screenArrangement);

		return true;
	}

	private void OnRemoveScreen(ScreenArrangementBase screenArrangement)
	{
		screenArrangement.ArrangementChanged -= OnArrangementModified;

		// The index is captured before removal so that undo can reinsert the item at the same
		// position.
		int index = Collection.IndexOf(screenArrangement);

		Collection.RemoveAt(index);

		UndoStack?.Commit(UndoActionTypes.RemoveScreenArrangement.ToAction(),
			() => TryInsertScreen(index, screenArrangement),
			() => OnRemoveScreen(screenArrangement));
	}

	internal void RemoveRange(int fromIndex, int count)
	{
		// Walks from the last index downward so lower indexes stay valid. For example, fromIndex 2
		// and count 3 removes 4, then 3, then 2. No undo action is recorded.
		for (var i = fromIndex + count - 1; i >= fromIndex; i--)
		{
			Collection[i].ArrangementChanged -= OnArrangementModified;
			Collection.RemoveAt(i);
		}
	}

	public void DraggedFrom(IEnumerable<ScreenArrangementBase> items)
	{}

	public void DroppedInto(IEnumerable<ScreenArrangementBase> items, int index, bool isCopy)
	{}

	public void MoveTo(IEnumerable<ScreenArrangementBase> items, int index)
	{
		Collection.MoveTo(items, index);
	}

	public ScreenArrangementBase ChangeScreenArrangementType(ScreenArrangementBase selectedScreenArrangement, ScreenArrangementType type)
	{
		if (selectedScreenArrangement.ArrangementType == type)
		{
			return selectedScreenArrangement;
		}

		var index = Collection.IndexOf(selectedScreenArrangement);

		// The new arrangement reuses the old screens and ID.
		var arrangement = _factory.FromArrangementType(type, selectedScreenArrangement.ScreenTargetType, selectedScreenArrangement.Screens.ToArray(), selectedScreenArrangement.ID);
		arrangement.Name = selectedScreenArrangement.Name;
		arrangement.IsEnabled = selectedScreenArrangement.IsEnabled;

		// Removal and reinsertion each commit their own undo action, so with an undo stack this
		// type change takes two undo steps.
		OnRemoveScreen(Collection[index]);

		TryInsertScreen(index, arrangement);

		return arrangement;
	}

	protected internal IEnumerable<ProPresenterScreen> SerializeScreens()
	{
		return this.Select(s => s.Serialize());
	}

	private void OnArrangementModified(ScreenArrangementBase arrangement)
	{
		OnCollectionModified();
	}

	protected virtual void OnCollectionModified()
	{
		CollectionModified?.Invoke(this);
	}

	internal void Move(int from, int to)
		=> Collection.Move(from, to);

	private sealed class SynchronizationScope : IDisposable
	{
		private ScreenArrangementCollectionBase _owner;

		public SynchronizationScope(ScreenArrangementCollectionBase owner)
		{
			_owner = owner;
		}

		public void Dispose()
		{
			// Clearing _owner makes repeated Dispose calls harmless, so each scope lowers the
			// depth only once.
			if (_owner is null)
			{
				return;
			}

			_owner._synchronizationDepth--;
			_owner = null;
		}
	}
}
