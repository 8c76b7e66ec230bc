/*
 * Mirrors a colored header and its single owned timer action onto a playlist-item header entity,
 * and serializes both to and from the proto header. The binder syncs the color in both directions
 * and rebuilds the timer binding when either side's timer or action list changes. Color edits made
 * through the property commit an undo entry and raise data-modified, while edits arriving from the
 * entity only raise data-modified. Changes inside the timer bubble up through its DataModified
 * event.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using System.Linq;
using Color = System.Windows.Media.Color;
using IAction = Pro.Entity.IAction;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// Represents a header action, which groups a timer and provides a colored label.
	/// </summary>
	public class HeaderAction : ActionBase
	{
		public static ObjectBinder<HeaderAction, IPlaylistItem.Types.IHeader> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, HeaderAction left, IPlaylistItem.Types.IHeader right)
		{
			var binder = new ObjectBinder<HeaderAction, IPlaylistItem.Types.IHeader>(left, right);

			// Right-to-left updates pass isReversible false, so color changes coming from the
			// entity are never committed to the undo stack.
			binder.Bind(
				l => l.WhenPropertyChanges(nameof(l.Color)),
				r => r.Color.WhenValueChanges,
				(l, r) => r.Color.Set(l.Color.ToEntityColor()),
				(r, l) => l.SetValue(nameof(HeaderAction.Color), ref l._color, r.Color.Value.ToColor(), (o, n) => l.OnColorChanged(o, n, false))
				)
			.Bind(
				l => l.WhenPropertyChanges(nameof(HeaderAction.Timer)),
				r => r.Actions.WhenCollectionChanges,
				(l, r) =>
				{
					// We lost our timer, create a new one.
					var action = entityFactory.Create<IAction>();
					// The entity's action list is replaced by one fresh action carrying timer
					// data, so any other actions on the header entity are dropped.
					var actionData = entityFactory.Create<IAction.Types.IActionTypeData.ITimer>();
					action.ActionTypeData.Set(actionData);

					// Add the action to the Playlist Item.
					r.Actions.Reset([action]);

					// Update the bindings for the new item.
					var binding = TimerAction.CreateBinder(scheduler, entityFactory, l.Timer, action);
					// The fresh entity is empty, so state flows from the local timer into it, not
					// the other way.
					binding.InitializeRightFromLeft();
					action.RegisterLinkedDisposable(binding);
				},
				(r, l) =>
				{
					// Only the first timer-typed action is bound; when none exists, the local
					// timer keeps its state unbound.
					var timer = r.Actions.Items.FirstOrDefault(a => a.ActionTypeData.Value is IAction.Types.IActionTypeData.ITimer);
					if (timer != null)
					{
						var binding = TimerAction.CreateBinder(scheduler, entityFactory, l.Timer, timer);
						binding.InitializeLeftFromRight();
						timer.RegisterLinkedDisposable(binding);
					}
				}
				);

			return binder;
		}

		/// <inheritdoc/>
		public override ActionType ActionType => ActionType.Header;

		/// <summary>
		/// Gets the color.
		/// </summary>
		public Color Color
		{
			get => _color;
			set => SetValue(nameof(Color), ref _color, value, (oldValue, newValue) => OnColorChanged(oldValue, newValue, true));
		}
		private Color _color = default;

		/// <summary>
		/// Gets the timer action.
		/// </summary>
		public TimerAction Timer => _timerAction;
		private readonly TimerAction _timerAction;

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderAction" /> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="timerAction">The timer action.</param>
		public HeaderAction(string name, TimerAction timerAction = null)
		{
			Name = name;
			// The header always owns a non-null timer, and its edits mark the header modified too.
			_timerAction = timerAction ?? new TimerAction();
			_timerAction.DataModified += OnDataModified;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderAction"/> class.
		/// </summary>
		public HeaderAction() : this(string.Empty)
		{
		}

		internal void OnColorChanged(Color oldValue, Color newValue, bool isReversible)
		{
			if (isReversible)
			{
				// With no undo stack attached, the change still raises data-modified but records
				// nothing.
				UndoStack?.Commit(UndoActionTypes.HeaderColor.ToAction(), this, nameof(Color), oldValue, newValue);
			}
			OnDataModified();
		}
		/// <summary>
		/// The clone gets a deep-copied timer, and the color is copied into the field directly, so
		/// no undo entry is made.
		/// </summary>
		public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new HeaderAction(Name, (TimerAction)_timerAction.Clone()) { _color = _color });

		internal RVProtoData.PlaylistItem.Types.Header ProtoSerializePlaylistItemHeader()
		{
			return new RVProtoData.PlaylistItem.Types.Header
			{
				Color = Color.ToProtoColor(),
				Actions = { _timerAction.Serialize() }
			};
		}

		internal void ProtoDeserializePlaylistItemHeader(RVProtoData.PlaylistItem.Types.Header headerPlaylistItem)
		{
			var timerAction = headerPlaylistItem.Actions.FirstOrDefault();
			// Going through the property here commits an undo entry when a stack is attached.
			Color = headerPlaylistItem.Color.ToColor();
			// With no actions, or a first action lacking a timer configuration, only the color is
			// applied.
			if (timerAction?.Timer.TimerConfiguration == null)
			{
				return;
			}
			_timerAction.Deserialize(timerAction, null);
		}

		protected override void OnUndoStackChanged(UndoStack undoStack)
		{
			// The timer shares the header's undo stack, so its edits undo alongside header edits.
			_timerAction.UndoStack = undoStack;
		}
	}
}
