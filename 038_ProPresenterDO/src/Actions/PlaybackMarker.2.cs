/*
 * Represents a marker on a playback timeline: a timestamp, color, name and an ordered collection
 * of actions, with any change reported through DataModified and recorded on an optional undo
 * stack. Actions enter and leave through InsertActions and RemoveActions, which pass each action
 * to the gateway and register inverse operations for undo and redo. Clone, Serialize and
 * Deserialize copy the marker to another marker or to and from its proto form. Bind keeps ID,
 * name, color, time and actions in step with an entity model in both directions. Assigning
 * UndoStack also hands that stack to the action collection.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Collections.Specialized;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;
using ProtoPlaybackMarker = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.PlaybackMarker;
using ProtoMediaType = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType;
using Entity = Pro.Entity;

namespace ProPresenter.DO.Actions
{
	public partial class PlaybackMarker : ObservableObject, IPlaybackMarker
	{
		public INotifyEnumerableChanged<IAction> Actions => _actions;
		IEnumerable<IAction> IActionRepository.Actions => _actions;

		public event Action DataModified;
		public event Action TimestampChanged;

		private readonly IActionGateway _validator;
		private ActionCollection _actions = new ActionCollection();

		[ObservableProperty]
		private Guid _iD = Guid.NewGuid();
		[ObservableProperty]
		private TimeSlice _timestamp = TimeSlice.Zero;
		[ObservableProperty]
		private TimeSlice _visualTimestamp;
		[ObservableProperty]
		private Color _color;
		[ObservableProperty]
		private string _name = string.Empty;
		
		[ObservableProperty]
		private UndoStack _undoStack;

		public PlaybackMarker(IActionGateway actionValidator = null)
		{
			// Without an injected gateway, the default one is built over this marker's own action
			// collection, so it works on the same items that Actions exposes.
			_validator = actionValidator ?? new ActionGateway(_actions);

			_actions.DataModified += OnDataModified;
		}

		private void OnDataModified() => DataModified?.Invoke();

		#region Duplication / Serialization
		
		public IPlaybackMarker Clone()
		{
			// The clone gets a new Guid from the field initializer and no UndoStack, so edits made
			// while building it are not recorded.
			var clone = new PlaybackMarker()
						{
							Timestamp = Timestamp,
							Color = Color,
							Name = Name
						};
			Actions.CloneItems().ForEach(clone._actions.Add);
			return clone;
		}

		public IPlaybackMarker CloneRelativeTo(TimeSlice inPoint, bool preserveID = false)
		{
			var clone = Clone();
			// Makes the time relative to the in-point: a marker at 12 s cloned relative to 10 s
			// ends up at 2 s.
			clone.Timestamp -= inPoint;
			if (preserveID)
				((PlaybackMarker)clone).ID = ID;
			return clone;
		}

		public ProtoPlaybackMarker Serialize()
		{
			var protoMarker = new ProtoPlaybackMarker
							  {
								  Uuid = ID.ToUUID(),
								  Time = Timestamp.TotalSeconds,
								  Color = Color.ToProtoColor(),
								  Name = Name ?? string.Empty
							  };
			protoMarker.Actions.AddRange(Actions.Select(a => a.Serialize()));
			return protoMarker;
		}

		public void Deserialize(ProtoPlaybackMarker protoMarker, ApplicationData applicationData)
		{
			// Values go through the generated setters, so the On…Changed handlers run and raise
			// DataModified, and commit undo steps if an UndoStack is already set.
			ID = protoMarker.Uuid.ToGuid();
			Timestamp = TimeSlice.FromSeconds(protoMarker.Time);
			Name = protoMarker.Name;
			Color = protoMarker.Color.ToColor();
			_actions.Deserialize(protoMarker.Actions, applicationData);
		}

		#endregion
		
		#region IActionRepository
		public bool CanAddAction(object data) => CanReplace(data) && _validator.CanAddAction(data);
		
		public bool CanReplace(object data) => true;
		
		public void AddAction(IAction action, bool addMediaReferences = false) => AddActions(action.ToEnumerable(), addMediaReferences);
		
		public void AddActions(IEnumerable<IAction> actions, bool addMediaReferences = false) => InsertActions(actions, _actions.Count, addMediaReferences);
		
		public void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false)
		{
			UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerAddAction.ToAction());

			// Nulls are dropped and the sequence is materialized, so the undo and redo closures
			// replay exactly the same actions.
			actions = actions.NonNull().ToArray();
			var addIndex = index;
			foreach (var action in actions)
			{
				// Incrementing addIndex keeps the actions in their given order: inserting two
				// actions at index 1 places them at positions 1 and 2.
				_actions.Insert(action, _actions.ClampIndexExclusive(addIndex++));
				// The gateway may name existing actions that the incoming one displaces; they are
				// removed right away, inside the same open commit, so a single undo reverts both.
				_validator.HandleIncoming(action, out var removed);
				RemoveActions(removed);
			}

			UndoStack?.Commit(
					() => RemoveActions(actions),
					() => InsertActions(actions, index));
			UndoStack?.EndCommit();
		}

		public void RemoveAction(IAction action) => RemoveActions(action.ToEnumerable());
		
		public void RemoveActions(IEnumerable<IAction> actions)
		{
			if (actions.Empty())
				return;
			
			UndoStack?.BeginCommit(UndoActionTypes.PlaybackMarkerRemoveAction.ToAction());

			// Positions are captured before anything is removed and sorted ascending, so undo
			// reinserts the lower positions first and each saved index is valid again: removing
			// items at 4 and 1 reinserts at 1, then at 4.
			var originalValues = actions.Select(a => new
												 {
													 Action = a,
													 Index  = Actions.IndexOf(a)
												 }).OrderBy(v => v.Index).ToArray();

			foreach (var a in actions)
			{
				// Actions not present in the collection are skipped and never passed to
				// HandleOutgoing.
				if (!_actions.Remove(a))
					continue;

				_validator.HandleOutgoing(a);
			}

			UndoStack?.Commit(() =>
			{
				originalValues.ForEach(v => InsertActions(v.Action.ToEnumerable(), v.Index));
			}, () =>
			{
				RemoveActions(actions);
			});
			UndoStack?.EndCommit();
		}

		public bool CanAssign(object data, IAction action) => IActionRepositoryExtensions.CanAssignData(this, data, action);
		#endregion
		
		#region Binding

		public void Bind(Entity.IAction.Types.IMediaType.Types.IPlaybackMarker proto, Entity.ILibraryManager libraryManager)
		{
			this.CreateBinding(nameof(ID), proto)
				.AddBinding(l => l.WhenPropertyChanges(nameof(ID)),
							  r => r.Uuid.WhenValueChanges,
							  (l, r) => r.Uuid.Set(l.ID),
							  (r, l) => l.ID = r.Uuid.Value)
				.AddBinding(l => l.WhenPropertyChanges(nameof(Name)),
							  r => r.Name.WhenValueChanges,
							  (l, r) => r.Name.Set(l.Name),
							  (r, l) =>
							  {
								  // Changes arriving from the entity model are applied inside an
								  // ignore context, so they are not recorded as undoable edits;
								  // the color and time bindings below do the same.
								  using var _ = l.UndoStack?.StartIgnoreContext();
								  l.Name = r.Name.Value ?? string.Empty;
							  })
				.AddBinding(l => l.WhenPropertyChanges(nameof(Color)),
							  r => r.Color.WhenValueChanges,
							  (l, r) => r.Color.Set(Entity.ColorExtensions.ToEntityColor(l.Color)),
							  (r, l) =>
							  {
								  using var _ = l.UndoStack?.StartIgnoreContext();
								  l.Color = Entity.ColorExtensions.ToColor(r.Color.Value);
							  })
				.AddBinding(l => l.WhenPropertyChanges(nameof(Timestamp)),
							  r => r.Time.WhenValueChanges,
							  (l, r) => r.Time.Set(l.Timestamp.TotalSeconds),
							  (r, l) =>
							  {
								  using var _ = l.UndoStack?.StartIgnoreContext();
								  l.Timestamp = TimeSlice.FromSeconds(r.Time.Value);
							  });
			
			ObjectBinder<ActionCollection, IComplexCollection<Entity.IAction>> actionsBinder;
			// The initial sync of actions is likewise kept off the undo stack, and the binder is
			// disposed together with the proto.
			using (_actions.UndoStack.StartIgnoreContext())
				actionsBinder = _actions.Bind(proto.Actions, libraryManager);
			actionsBinder.DisposeWith(proto);
		}

		#endregion
		
		#region Property Changes
		partial void OnIDChanged(Guid value)
		{
			this.OnDataModified();
		}

		partial void OnTimestampChanged(TimeSlice oldValue, TimeSlice newValue)
		{
			// VisualTimestamp is reset to every new Timestamp value.
			VisualTimestamp = newValue;
			UndoStack?.BeginCommit(UndoActionTypes.MovePlaybackMarker.ToAction());
			UndoStack?.Commit(this, nameof(Timestamp), oldValue, newValue);
			// This undo step raises TimestampChanged on both undo and redo, so listeners also
			// react when the move is reverted or replayed.
			UndoStack?.Commit(() => TimestampChanged?.Invoke(), () => TimestampChanged?.Invoke());
			UndoStack?.EndCommit(undoUndoAction: false);
			TimestampChanged?.Invoke();
			OnDataModified();
		}

		partial void OnColorChanged(Color oldValue, Color newValue)
		{
			UndoStack?.Commit(UndoActionTypes.PlaybackMarkerColor.ToAction(), this, nameof(Color), oldValue, newValue);
			OnDataModified();
		}

		partial void OnNameChanged(string oldValue, string newValue)
		{
			UndoStack?.Commit(UndoActionTypes.PlaybackMarkerName.ToAction(), this, nameof(Name), oldValue, newValue);
			OnDataModified();
		}

		partial void OnUndoStackChanged(UndoStack value)
		{
			// A null stack is not passed on, so the collection keeps its previous stack; the
			// assignment is skipped when the collection already holds this stack.
			if (value is not null && _actions.UndoStack != value)
				_actions.UndoStack = value;
		}
		#endregion
	}
}
