/*
 * Keeps a playlist header's colour and its single timer action in step with an
 * `IPlaylistItem.Types.IHeader` entity through a two-way binder, and converts the same data to and
 * from a protobuf `PlaylistItem.Types.Header`. Colour edits made through the public setter go on
 * the undo stack. Colour changes that come from the entity bypass the undo stack. The header owns
 * one `TimerAction`, forwards that timer's `DataModified` events as its own, and hands its undo
 * stack down to it.
 */
using System.Linq;
using System.Reactive.Linq;
using Google.Protobuf;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Media;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions.ObjectBinding;
using Pro.Entity.Properties.ObjectBinding;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Actions;

public class HeaderAction : ActionBase
{
	/// <summary>
	/// The right-to-left colour path writes the backing field through `SetValue` with
	/// `isReversible` set to false, so entity-driven changes raise data-modified but are never
	/// committed as undo steps.
	/// </summary>
	public static ObjectBinder<HeaderAction, IPlaylistItem.Types.IHeader> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, HeaderAction left, IPlaylistItem.Types.IHeader right)
	=> new ObjectBinder<HeaderAction, IPlaylistItem.Types.IHeader>(left, right)
		.Bind(
			l => l.WhenPropertyChanges(nameof(Color)),
			r =>  r.Color.WhenValueChanges,
			(l, r) => r.Color.Set(l.Color.ToEntityColor()),
			(r, l) => l.SetValue(nameof(Color), ref l._color, r.Color.Value.ToColor(), (Color _, Color newValue) => l.OnColorChanged(_, newValue, false)))
		.Bind(
			l => l.WhenPropertyChanges(nameof(Timer)),
			r => r.Actions.WhenCollectionChanges,
			(l, r) =>
			{
				// A header holds a single timer action. Create a new, blank timer action from the factory,
				// bind it to our timer and make it the only action of the header.
				var action   = entityFactory.Create<Pro.Entity.IAction>();
				var timerAction = entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.ITimer>();
				action.ActionTypeData.Set(timerAction);
				var newBinder = TimerAction.CreateBinder(scheduler, entityFactory, l.Timer, action);
				// The new timer entity is filled from our timer, and the binder's lifetime is tied
				// to the action entity by registering it as a linked disposable.
				newBinder.InitializeRightFromLeft();
				action.RegisterLinkedDisposable(newBinder);
				// `Reset` discards every existing action on the header, so afterwards it holds
				// exactly this one.
				r.Actions.Reset([action]);
			},
			(r, l) =>
			{
				// Otherwise, we should simply bind the existing timer action on right to us

				var action =
					r.Actions.Items
					.FirstOrDefault(a => a.ActionTypeData.Value is Pro.Entity.IAction.Types.IActionTypeData.ITimer);
				// A header entity without a timer action binds nothing, and our timer keeps its
				// current state.
				if (action != null)
				{
					var binder = TimerAction.CreateBinder(scheduler, entityFactory, l.Timer, action);
					// This runs opposite to the left-to-right path: here our timer takes its
					// values from the entity.
					binder.InitializeLeftFromRight();
					action.RegisterLinkedDisposable(binder);
				}
			});

	private Color _color;

	public override ActionType ActionType
	{
		get { return ActionType.Header; }
	}

	public Color Color
	{
		get { return _color; }
		// Setting the colour from code or UI is reversible and commits a `HeaderColor` undo entry.
		set { this.SetValue(nameof(Color), ref _color, value, (oldValue, newValue) => OnColorChanged(oldValue, newValue, true)); }
	}

	private readonly TimerAction _timerAction;

	public TimerAction Timer
	{
		get { return _timerAction; }
	}

	public HeaderAction(string name, TimerAction timerAction = null)
	{
		Name = name;
		
		// Timer edits surface as modifications of this header.
		_timerAction = timerAction ?? new TimerAction();
		_timerAction.DataModified += OnDataModified;
	}

	public HeaderAction() : this(string.Empty) { }

	internal void OnColorChanged(Color oldValue, Color newValue, bool isReversible)
	{
		// With a null `UndoStack` nothing is committed, but `OnDataModified` still runs.
		if (isReversible)
		{
			UndoStack?.Commit(UndoActionTypes.HeaderColor.ToAction(),
				this, nameof(Color), oldValue, newValue);
		}
		OnDataModified();
	}

	public override Pro.DO.Triggering.IAction Clone()
	{
		// The colour is copied straight into the field, so cloning fires no undo commit or change
		// event, while the timer is cloned rather than shared.
		return CopyProperties(
			new HeaderAction(Name, (TimerAction)_timerAction.Clone()) { _color = _color });
	}

	internal PlaylistItem.Types.Header ProtoSerializePlaylistItemHeader()
	{
		// The serialized header always carries exactly one action, the timer.
		return new PlaylistItem.Types.Header
		{
			Color = Color.ToProtoColor(),
			Actions =
				{
					_timerAction.Serialize()
				}
		};
	}

	internal void ProtoDeserializePlaylistItemHeader(PlaylistItem.Types.Header headerPlaylistItem)
	{
		var action = headerPlaylistItem.Actions.FirstOrDefault();
		
		// The colour is applied before the timer check, so it is restored even when the header has
		// no usable timer.
		Color = headerPlaylistItem.Color.ToColor();
		// A missing first action or missing timer configuration leaves the existing timer
		// untouched.
		if (action?.Timer.TimerConfiguration == null)
			return;
		
		_timerAction.Deserialize(action);
	}

	protected override void OnUndoStackChanged(UndoStack undoStack)
	{
		_timerAction.UndoStack = undoStack;
	}
}
