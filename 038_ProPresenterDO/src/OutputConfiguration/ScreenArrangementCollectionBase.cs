/*
 * Keeps an ordered, observable list of screen arrangements, admits new ones only when a
 * caller-supplied limit check allows it, and records undoable steps for adds, removals and type
 * changes. The public add, insert and remove paths go through InsertScreen and OnRemoveScreen.
 * These hook or unhook each arrangement's change event and device notifications, then commit a
 * ScreenStep whose callbacks call the same methods back. The internal WithoutSideEffects methods
 * do the same wiring but record nothing, and removal there purges undo steps that reference the
 * arrangement. Both list changes and changes inside any hooked arrangement raise
 * CollectionModified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Strings;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration
{
	/// <summary>
	/// Base for collections of <see cref="ScreenArrangementBase"/>.<br />
	/// You should add/remove screen arrangements using AddScreenArrangement or RemoveScreen to ensure that undo/redo works correctly.
	/// </summary>
	public abstract partial class ScreenArrangementCollectionBase : ImmutableObservableCollection<ScreenArrangementBase>, IDragDropCollection<ScreenArrangementBase>
	{
		private readonly IScreenArrangementFactory _factory; // Used to create replacement screen arrangements.
		/// <summary>
		/// Called before every insert on the Try paths; a false result leaves the collection
		/// untouched.
		/// </summary>
		private readonly Func<bool> _canAddMoreScreens;
		/// <summary>
		/// Counts open scopes from BeginSynchronization, so two nested scopes give 2 and
		/// IsSynchronizing stays true until both are disposed.
		/// </summary>
		private int _synchronizationDepth;

		public abstract ScreenTargetType TargetType { get; }

		public abstract string DefaultScreenArrangementName { get; }

		public UndoStack UndoStack { get; }

		public event Action<ScreenArrangementCollectionBase> CollectionModified;

		protected ScreenArrangementCollectionBase(IScreenArrangementFactory factory, UndoStack undoStack, Func<bool> canAddMoreScreens)
		{
			_factory = factory;
			UndoStack = undoStack;
			_canAddMoreScreens = canAddMoreScreens;
			// Forwards every structural change to OnCollectionModified, so subscribers get one
			// event for both list changes and edits inside arrangements.
			CollectionChanged += (s, e) => { OnCollectionModified(); };
		}

		/// <summary>
		/// Marks the collection as synchronizing until the returned scope is disposed.
		/// </summary>
		public IDisposable BeginSynchronization()
		{
			_synchronizationDepth++;
			return new SynchronizationScope(this);
		}

		/// <summary>
		/// Gets a value indicating whether a synchronization scope is active.
		/// </summary>
		public bool IsSynchronizing => _synchronizationDepth > 0;

		private sealed class SynchronizationScope : IDisposable
		{
			/// <summary>
			/// Set to null on the first Dispose, so disposing the same scope again does not
			/// decrement the depth a second time.
			/// </summary>
			private ScreenArrangementCollectionBase _owner;

			public SynchronizationScope(ScreenArrangementCollectionBase owner)
			{
				_owner = owner;
			}

			public void Dispose()
			{
				if (_owner == null)
				{
					return;
				}

				_owner._synchronizationDepth--;
				_owner = null;
			}
		}

		/// <summary>
		/// Builds a single-screen arrangement with the default name and routes the device to the
		/// first screen's main output; returns null when the limit check refuses it.
		/// </summary>
		public ScreenArrangementBase AddScreenArrangement(IDevice device)
		{
			var a = new SingleScreenArrangement(TargetType) { Name = DefaultScreenArrangementName };
			a.Screens[0].MainOutput.OutputDevice = device;

			var added = TryAddScreen(a);
			return added ? a : null;
		}

		/// <summary>
		/// The result of the limit check is discarded, so a refused arrangement is dropped without
		/// any signal to the caller.
		/// </summary>
		public void AddScreenArrangement(ScreenArrangementBase screenArrangement)
		{
			TryAddScreen(screenArrangement);
		}

		/// <summary>
		/// Adds a screen arrangement.<br />
		/// Device notifications are detached if the screen limit is reached and the arrangement cannot be added.
		/// </summary>
		public bool TryAddScreenArrangement(ScreenArrangementBase screenArrangement)
		{
			var added = TryAddScreen(screenArrangement);
			if (!added)
			{
				screenArrangement.DetachDeviceNotifications();
			}
			return added;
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
			this.ToArray().ForEach(OnRemoveScreen);
		}

		private bool TryAddScreen(ScreenArrangementBase screenArrangement)
		{
			// Passing Count as the index appends at the end of the list.
			return TryInsertScreen(Count, screenArrangement);
		}

		private bool TryInsertScreen(int index, ScreenArrangementBase screenArrangement)
		{
			if (!_canAddMoreScreens())
			{
				return false;
			}

			InsertScreen(index, screenArrangement);
			return true;
		}

		private void InsertScreen(int index, ScreenArrangementBase screenArrangement)
		{
			// Wiring happens before renaming and insertion, so the arrangement is already hooked
			// when the collection raises its change notification.
			screenArrangement.ArrangementChanged += OnArrangementModified;
			screenArrangement.ReattachDeviceNotifications();

			// The name is run through DuplicateName against the current members before the
			// arrangement joins them.
			screenArrangement.Name = screenArrangement.Name.DuplicateName(Collection, s => s.Name);

			Collection.Insert(index, screenArrangement);

			// Undo removes the arrangement; redo reinserts it at the index captured in this call.
			UndoStack?.Commit(UndoActionTypes.AddScreenArrangement.ToAction(),
				new ScreenStep(screenArrangement.ID, () => OnRemoveScreen(screenArrangement), () => InsertScreen(index, screenArrangement)));
		}

		/// <summary>
		/// Same wiring as InsertScreen, but skips renaming, the limit check and undo recording.
		/// </summary>
		internal void InsertScreenArrangementWithoutSideEffects(int index, ScreenArrangementBase screenArrangement)
		{
			screenArrangement.ArrangementChanged += OnArrangementModified;
			screenArrangement.ReattachDeviceNotifications();
			Collection.Insert(index, screenArrangement);
		}

		/// <summary>
		/// Like InsertScreenArrangementWithoutSideEffects, but at the screen limit nothing is
		/// changed and false is returned.
		/// </summary>
		internal bool TryInsertScreenArrangementWithoutSideEffects(int index, ScreenArrangementBase screenArrangement)
		{
			if (!_canAddMoreScreens())
			{
				return false;
			}

			InsertScreenArrangementWithoutSideEffects(index, screenArrangement);
			return true;
		}

		/// <summary>
		/// Removes count arrangements from index on, each through RemoveScreenArrangementWithoutSideEffects.
		/// </summary>
		internal void RemoveRange(int index, int count)
		{
			// ToArray snapshots the slice before any removal, so removing does not disturb the
			// enumeration. For example, index 1 and count 2 on [A,B,C,D] removes B and C.
			Collection.Skip(index).Take(count).ToArray().ForEach(RemoveScreenArrangementWithoutSideEffects);
		}

		private void OnRemoveScreen(ScreenArrangementBase screenArrangement)
		{
			// Groups the removal step into one undo transaction; when UndoStack is null, the using
			// statement receives null and disposes nothing.
			using (UndoStack?.Transaction(UndoActionTypes.RemoveScreenArrangement.ToAction()))
			{
				screenArrangement.ArrangementChanged -= OnArrangementModified;
				screenArrangement.DetachDeviceNotifications();

				// The index is captured before removal so that undo can reinsert the arrangement
				// at the same position.
				var index = Collection.IndexOf(screenArrangement);
				Collection.RemoveAt(index);

				UndoStack?.Commit(new ScreenStep(screenArrangement.ID,
					() => InsertScreen(index, screenArrangement), () => OnRemoveScreen(screenArrangement)));
			}
		}

		internal void RemoveScreenArrangementWithoutSideEffects(ScreenArrangementBase screenArrangement)
		{
			screenArrangement.ArrangementChanged -= OnArrangementModified;
			screenArrangement.DetachDeviceNotifications();
			Collection.Remove(screenArrangement);
			// Drops every undo step whose References matches, which for ScreenStep means any step
			// that carries this arrangement's ID.
			UndoStack?.RemoveStepsReferencing(screenArrangement);
		}

		/// <summary>
		/// The drag-and-drop hooks do nothing; only MoveTo reorders the list.
		/// </summary>
		public void DraggedFrom(IEnumerable<ScreenArrangementBase> items)
		{
		}

		public void DroppedInto(IEnumerable<ScreenArrangementBase> items, int index, bool isCopy)
		{
		}

		public void MoveTo(IEnumerable<ScreenArrangementBase> items, int index)
		{
			Collection.MoveTo(items, index);
		}

		public ScreenArrangementBase ChangeScreenArrangementType(ScreenArrangementBase selectedScreenArrangement, ScreenArrangementType type, Action<ScreenArrangementBase> configure = null)
		{
			// When the type already matches, the input is returned unchanged and nothing is
			// replaced or recorded.
			if (selectedScreenArrangement.ArrangementType == type)
			{
				return selectedScreenArrangement;
			}

			// The new arrangement reuses the old screens and ID, so undo steps keyed by that ID
			// keep matching after the swap.
			var s = _factory.FromArrangementType(type, selectedScreenArrangement.ScreenTargetType, selectedScreenArrangement.Screens.ToArray(), selectedScreenArrangement.ID);

			// Allow the caller to configure the new screen arrangement before it is inserted and any callbacks take place.
			configure?.Invoke(s);

			ReplaceScreen(selectedScreenArrangement, s);

			return s;
		}

		private void ReplaceScreen(ScreenArrangementBase replaced, ScreenArrangementBase replacement)
		{
			// Copies the display settings onto the replacement. When undo calls this with the
			// arguments swapped, the original gets back whatever values the replacement holds at
			// that moment.
			replacement.Name = replaced.Name;
			replacement.IsEnabled = replaced.IsEnabled;
			replacement.BackgroundEnabled = replaced.BackgroundEnabled;
			replacement.BackgroundColor = replaced.BackgroundColor;

			replaced.ArrangementChanged -= OnArrangementModified;
			replaced.DetachDeviceNotifications();

			replacement.ArrangementChanged += OnArrangementModified;
			replacement.ReattachDeviceNotifications();

			// Replaces at the same index, so the arrangement keeps its position in the list.
			Collection.Replace(Collection.IndexOf(replaced), replacement);

			UndoStack?.Commit(UndoActionTypes.SetScreenArrangementType.ToAction(),
				new ScreenStep(replaced.ID, () => ReplaceScreen(replacement, replaced), () => ReplaceScreen(replaced, replacement)));
		}

		protected internal IEnumerable<ProPresenterScreen> SerializeScreens()
		{
			// Select is lazy, so each arrangement is serialized only when the result is
			// enumerated.
			return this.Select(s => s.Serialize());
		}

		/// <summary>
		/// The argument is ignored; a change in any arrangement raises the same collection-level
		/// event.
		/// </summary>
		private void OnArrangementModified(ScreenArrangementBase arrangement)
		{
			OnCollectionModified();
		}

		protected virtual void OnCollectionModified()
		{
			CollectionModified?.Invoke(this);
		}

		/// <summary>
		/// Reorders without an undo step and without raising anything beyond the collection's own
		/// change notification.
		/// </summary>
		internal void Move(int from, int to)
		{
			Collection.Move(from, to);
		}

		private sealed partial class ScreenStep : CallbackStep
		{
			/// <summary>
			/// Stores only the ID, so References also matches a replacement that reuses the ID
			/// after a type change.
			/// </summary>
			private Guid _id;

			public ScreenStep(Guid id, System.Action undo, System.Action redo) : base(undo, redo) => _id = id;

			public override bool References(object target)
			{
				// Targets that are not screen arrangements never match.
				return target is ScreenArrangementBase s && s.ID == _id;
			}
		}
	}
}
