/*
 * Holds one MIDI command (on/off state, channel, note, intensity) aimed at a communication device,
 * and keeps it in step three ways: a two-way binder against an entity model, protobuf
 * Serialize/Deserialize, and undoable property setters. Every setter goes through an On…Changed
 * handler whose isReversible flag separates user edits, which commit to the undo stack, from
 * values pushed in by the binder, which do not. Device state follows the device provider: the
 * constructor and DevicesChanged attach RaiseLinkedValues to each device, choose a device when
 * none is set, and raise IsValid. Dispose detaches those handlers and Reattach restores them.
 */
using Pro.Common.Collections;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Documents.Templates;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Utility;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// An Action to send a MIDI command to a connected device
	/// </summary>
	public class CommunicationAction : ActionBase, IScrimSource, ITimelineItem
	{
		/// <summary>
		/// Null means no device is chosen; changing it also sets _deviceType, MIDI when a value is
		/// present and Unset when null.
		/// </summary>
		private Guid? _deviceID;
		private DeviceType _deviceType;
		private MIDICommand _command;
		/// <summary>
		/// Channel starts at 1, while note and intensity start at 0.
		/// </summary>
		private int _channel = 1;
		private int _note;
		private int _intensity;

		/// <summary>
		/// May be null; then no device is preselected, nothing is subscribed and IsValid stays
		/// false.
		/// </summary>
		private readonly ICommunicationDeviceProvider _communicationStore;
		/// <summary>
		/// Guards against detaching twice in UnsubscribeFromDevices and attaching twice in
		/// Reattach.
		/// </summary>
		private bool _isSubscribed;

		#region Bindings

		/// <summary>
		/// Passes ActionShape.Seed a factory that builds a communication case already holding a
		/// MIDI command. It then binds each property both ways: object-to-entity writes into the
		/// entity, and entity-to-object goes through SetValue with isReversible false, so changes
		/// coming from the entity never reach the undo stack.
		/// </summary>
		public static Pro.Common.ObjectBinding.IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, CommunicationAction left, Pro.Entity.IAction right)
		{
			ActionShape.Seed<Pro.Entity.IAction.Types.IActionTypeData.ICommunication>(right, () =>
			{
				var comm = entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.ICommunication>();
				comm.Value.CommandTypeData.Set(entityFactory.Create<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand>());
				return comm;
			});

			var actionBinder = new Pro.Common.ObjectBinding.ObjectBinder<CommunicationAction, Pro.Entity.IAction>(left, right)

				.Bind(l => l.WhenPropertyChanges(nameof(DeviceID)),
					r => r.ActionTypeData.WhenCaseChanges(d => (d as Pro.Entity.IAction.Types.IActionTypeData.ICommunication)?.Value.DeviceIdentification.WhenAnyValueChanges),
					(l, r) =>
					{
						// CommunicationData is null when the entity's case is not communication,
						// and the write is then skipped.
						var data = CommunicationData(r);
						data?.DeviceIdentification.Value.ParameterUuid.Set(l.DeviceID);
					},
					(r, l) =>
					{
						// Goes through OnDeviceIDChanged with isReversible false, which sets the
						// derived DeviceType field directly instead of through its undoable
						// setter.
						var data = CommunicationData(r);
						if (data != null)
							l.SetValue<Guid?>(nameof(DeviceID), ref l._deviceID, data.DeviceIdentification.Value.ParameterUuid.Value, (o, n) => l.OnDeviceIDChanged(o, n, false));
					},
					null,
					scheduler.Scheduler)

				.Bind(l => l.WhenPropertyChanges(nameof(Command)),
					r => WhenMidiChanges(r, m => m.State.WhenValueChanges),
					(l, r) =>
					{
						// Replaces any non-MIDI command case with a fresh MIDI one before writing,
						// so an edit can switch the entity's case; the result is null only when
						// the action is not a communication case.
						var midi = EnsureMidiData(entityFactory, r);
						// The entity stores only On and Off, so any MIDICommand other than Off is
						// written as On.
						midi?.State.Set(l.Command == MIDICommand.Off
							? Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand.Types.State.Off
							: Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand.Types.State.On);
					},
					(r, l) =>
					{
						var data = MidiData(r);
						if (data != null)
							l.SetValue(nameof(Command), ref l._command, data.State.Value == Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand.Types.State.Off ? MIDICommand.Off : MIDICommand.On, (o, n) => l.OnCommandChanged(o, n, false));
					})

				.Bind(l => l.WhenPropertyChanges(nameof(Channel)),
					r => WhenMidiChanges(r, m => m.Channel.WhenValueChanges),
					(l, r) =>
					{
						var midi = EnsureMidiData(entityFactory, r);
						// The entity holds channel, note and intensity as uint, so each binding
						// casts between int and uint in both directions.
						midi?.Channel.Set((uint) l.Channel);
					},
					(r, l) =>
					{
						var data = MidiData(r);
						if (data != null)
							l.SetValue(nameof(Channel), ref l._channel, (int) data.Channel.Value, (o, n) => l.OnChannelChanged(o, n, false));
					})

				.Bind(l => l.WhenPropertyChanges(nameof(Note)),
					r => WhenMidiChanges(r, m => m.Note.WhenValueChanges),
					(l, r) =>
					{
						var midi = EnsureMidiData(entityFactory, r);
						midi?.Note.Set((uint) l.Note);
					},
					(r, l) =>
					{
						var data = MidiData(r);
						if (data != null)
							l.SetValue(nameof(Note), ref l._note, (int) data.Note.Value, (o, n) => l.OnNoteChanged(o, n, false));
					})

				.Bind(l => l.WhenPropertyChanges(nameof(Intensity)),
					r => WhenMidiChanges(r, m => m.Intensity.WhenValueChanges),
					(l, r) =>
					{
						var midi = EnsureMidiData(entityFactory, r);
						midi?.Intensity.Set((uint) l.Intensity);
					},
					(r, l) =>
					{
						var data = MidiData(r);
						if (data != null)
							l.SetValue(nameof(Intensity), ref l._intensity, (int) data.Intensity.Value, (o, n) => l.OnIntensityChanged(o, n, false));
					});

			return left.Bind(scheduler, entityFactory, right, actionBinder);
		}

		/// <summary>
		/// Nests two case-change streams so the leaf stream is observed only while the action is a
		/// communication case and its command is MIDI; in any other case the selector returns null.
		/// </summary>
		private static IObservable<T> WhenMidiChanges<T>(Pro.Entity.IAction action, Func<Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand, IObservable<T>> leaf)
		{
			return action.ActionTypeData.WhenCaseChanges(d =>
				(d as Pro.Entity.IAction.Types.IActionTypeData.ICommunication)?.Value.CommandTypeData.WhenCaseChanges(c =>
				{
					if (c is Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand midi)
						return leaf(midi.Value);
					return null;
				}));
		}

		/// <summary>
		/// Null unless the action's current case is communication.
		/// </summary>
		private static Pro.Entity.IAction.Types.ICommunicationType? CommunicationData(Pro.Entity.IAction action)
		{
			return (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.ICommunication)?.Value;
		}

		private static Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand? MidiData(Pro.Entity.IAction action)
		{
			var data = CommunicationData(action);
			return (data?.CommandTypeData.Value as Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand)?.Value;
		}

		/// <summary>
		/// Does not create the communication case itself; it only ensures the command case inside
		/// an existing one is MIDI.
		/// </summary>
		private static Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand? EnsureMidiData(Pro.Entity.IEntityFactory entityFactory, Pro.Entity.IAction action)
		{
			var data = CommunicationData(action);
			if (data == null)
				return null;
			if (data.CommandTypeData.Value is not Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand)
				data.CommandTypeData.Set(entityFactory.Create<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand>());
			return MidiData(action);
		}

		#endregion

		#region Action Properties

		public Guid? DeviceID
		{
			get { return _deviceID; }
			set { SetValue(nameof(DeviceID), ref _deviceID, value, (o, n) => OnDeviceIDChanged(o, n, true)); }
		}

			/// <summary>
			/// Needs a set DeviceType and a connected store device whose ID equals DeviceID; with a
			/// null store the comparison to true makes it false.
			/// </summary>
			public override bool IsValid
			{
				get
				{
					return DeviceType != DeviceType.Unset &&
											_communicationStore?.Devices.Any(d => d.ID == DeviceID && d.IsConnected) == true;
								}
		}
		
		/// <summary>
		/// Normally derived from DeviceID rather than chosen on its own.
		/// </summary>
		public DeviceType DeviceType
		{
			get { return _deviceType; }
			set { SetValue(nameof(DeviceType), ref _deviceType, value, (o, n) => OnDeviceTypeChanged(o, n, true)); }
		}

		/// <summary>
		/// The command to send to the device.
		/// </summary>
		public MIDICommand Command
		{
			get { return _command; }
			set { SetValue(nameof(Command), ref _command, value, (o, n) => OnCommandChanged(o, n, true)); }
		}

		/// <summary>
		/// Channel of the command.
		/// </summary>
		public int Channel
		{
			get { return _channel; }
			set { SetValue(nameof(Channel), ref _channel, value, (o, n) => OnChannelChanged(o, n, true)); }
		}

		/// <summary>
		/// Note or Controller value to send with the command
		/// </summary>
		public int Note
		{
			get { return _note; }
			set { SetValue(nameof(Note), ref _note, value, (o, n) => OnNoteChanged(o, n, true)); }
		}

		/// <summary>
		/// Velocity or Value to send with the command.
		/// </summary>
		public int Intensity
		{
			get { return _intensity; }
			set { SetValue(nameof(Intensity), ref _intensity, value, (o, n) => OnIntensityChanged(o, n, true)); }
		}

		#endregion

		#region IActionBase Properties

		public override ActionType ActionType => ActionType.Device;

		#endregion

		/// <summary>
		/// Preselects the first device of any type, links IsValid to IsConnected, and subscribes to
		/// device changes, all only when a store is given.
		/// </summary>
		public CommunicationAction(ICommunicationDeviceProvider communicationStore)
		{
			_communicationStore = communicationStore;

			if(communicationStore != null)
			{
				DeviceID = communicationStore.Devices.FirstOrDefault()?.ID;
				LinkProperties(nameof(IsConnected), nameof(IsValid));
				SubscribeToDevices();
			}

			// Name starts from the default command; OnCommandChanged keeps it in step afterwards.
			Name = LocalizedStrings.Get(Command);
		}

		#region Value Changed

		/// <summary>
		/// On a user edit the undo entry is committed and DeviceType is set through its public
		/// setter, which commits its own undo entry; from the binder the field is set without undo.
		/// </summary>
		internal void OnDeviceIDChanged(Guid? oldValue, Guid? newValue, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.ActionCommunicationSetDevice.ToAction(), this, nameof(DeviceID), oldValue, newValue);
				DeviceType = newValue is null ? DeviceType.Unset : DeviceType.MIDI;
			}
			else
			{
				SetValue(nameof(DeviceType), ref _deviceType,
					newValue is null ? DeviceType.Unset : DeviceType.MIDI,
					(o, n) => OnDataModified());
			}

			// Runs on both paths, because validity depends on which device is chosen.
			OnDataModified();
			OnPropertyChanged(nameof(IsValid));
		}

		internal void OnDeviceTypeChanged(DeviceType oldValue, DeviceType newValue, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.ActionCommunicationSetDevice.ToAction(), this, nameof(DeviceType), oldValue, newValue);
			OnDataModified();
		}

		internal void OnCommandChanged(MIDICommand oldValue, MIDICommand newValue, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, nameof(Command), oldValue, newValue);
			OnDataModified();
			// Renames the action after the command, for example switching to Off changes the
			// displayed name to the localized Off text.
			Name = LocalizedStrings.Get(newValue);
		}

		internal void OnChannelChanged(int oldValue, int newValue, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, nameof(Channel), oldValue, newValue);
			OnDataModified();
		}

		internal void OnNoteChanged(int oldValue, int newValue, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, nameof(Note), oldValue, newValue);
			OnDataModified();
		}

		internal void OnIntensityChanged(int oldValue, int newValue, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, nameof(Intensity), oldValue, newValue);
			OnDataModified();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Moves the RaiseLinkedValues handler from the old devices to the new ones. It picks the
		/// first MIDI device only when no device is chosen, so an existing DeviceID is kept even if
		/// that device is no longer in the list.
		/// </summary>
		private void CommunicationStore_DevicesChanged(IEnumerable<IDevice> oldDevices, IEnumerable<IDevice> newDevices)
		{
			oldDevices?.ForEach(d => d.PropertyChanged -= RaiseLinkedValues);
			newDevices.ForEach(d => d.PropertyChanged += RaiseLinkedValues);

			if (newDevices.FirstOrDefault(d => d.Type == DeviceType.MIDI) is { } foundDevice)
			{
				if (!DeviceID.HasValue)
					DeviceID = foundDevice.ID;
			}

			OnPropertyChanged(nameof(IsValid));
		}

		/// <summary>
		/// Callers must ensure the store is not null; only the constructor and Reattach call this,
		/// after that check.
		/// </summary>
		private void SubscribeToDevices()
		{
			_communicationStore.DevicesChanged += CommunicationStore_DevicesChanged;
			_communicationStore.Devices.ForEach(d => d.PropertyChanged += RaiseLinkedValues);
			_isSubscribed = true;
		}

		private void UnsubscribeFromDevices()
		{
			if (!_isSubscribed)
				return;
			_communicationStore.DevicesChanged -= CommunicationStore_DevicesChanged;
			_communicationStore.Devices.ForEach(d => d.PropertyChanged -= RaiseLinkedValues);
			_isSubscribed = false;
		}

		/// <summary>
		/// Restores subscriptions after UnsubscribeFromDevices and raises IsValid, since device
		/// state may have changed while detached.
		/// </summary>
		public override void Reattach()
		{
			if (_isSubscribed || _communicationStore == null)
				return;

			SubscribeToDevices();
			OnPropertyChanged(nameof(IsValid));
		}

		/// <summary>
		/// Detaches from the store so the store's events no longer reach a disposed action.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				UnsubscribeFromDevices();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region IAction Implementation

		/// <summary>
		/// The new instance preselects a device in its constructor; CopyProperties then overwrites
		/// it with this action's values.
		/// </summary>
		public override Pro.DO.Triggering.IAction Clone()
		{
			return CopyProperties(new CommunicationAction(_communicationStore));
		}

		/// <summary>
		/// Assigning DeviceID already derives DeviceType; the explicit DeviceType copy that follows
		/// carries over a value that may differ from the derived one.
		/// </summary>
		protected override T CopyProperties<T>(T action)
		{
			if (action is CommunicationAction cAction)
			{
				cAction.DeviceID = DeviceID;
				cAction.DeviceType = DeviceType;
				cAction.Command = Command;
				cAction.Channel = Channel;
				cAction.Note = Note;
				cAction.Intensity = Intensity;
			}

			return base.CopyProperties(action);
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Writes an empty parameter name alongside the device UUID, a null UUID when no device is
		/// chosen, and maps every command except Off to On.
		/// </summary>
		public override Action Serialize()
		{
			var proto = base.Serialize();
			proto.Communication = new Action.Types.CommunicationType
			{
				DeviceIdentification = new CollectionElementType
				{
					ParameterName = string.Empty,
					ParameterUuid = DeviceID?.ToUUID()
				},
				MidiCommand = new Action.Types.CommunicationType.Types.MIDICommand
				{
					State = Command == MIDICommand.Off ?
							Action.Types.CommunicationType.Types.MIDICommand.Types.State.Off :
							Action.Types.CommunicationType.Types.MIDICommand.Types.State.On,
					Channel = (uint) Channel,
					Note = (uint) Note,
					Intensity = (uint) Intensity
				}
			};
			return proto;
		}

		/// <summary>
		/// Null data or a missing communication part leaves the action unchanged; a missing MIDI
		/// part keeps the current command values. Values go through the public setters, so the
		/// reversible change handlers run.
		/// </summary>
		public override void Deserialize(Action? data, ApplicationData applicationData)
		{
			if (data?.Communication != null)
			{
				var model = data.Communication;

				DeviceID = model.DeviceIdentification.ParameterUuid?.ToGuid();

				if (model.MidiCommand != null)
				{
					Command = model.MidiCommand.State == Action.Types.CommunicationType.Types.MIDICommand.Types.State.Off ? MIDICommand.Off : MIDICommand.On;
					Channel = (int)model.MidiCommand.Channel;
					Note = (int)model.MidiCommand.Note;
					Intensity = (int)model.MidiCommand.Intensity;
				}
			}
		}

		#endregion

		#region IScrimSource Implementation

		/// <summary>
		/// Shown as an editable label in the top-left position.
		/// </summary>
		public ScrimPosition Position => ScrimPosition.TopLeft;
		public DisplayMode DisplayMode => DisplayMode.Label;
		public bool IsEditable => true;

		#endregion

		#region ITimelineItem Implementation

		/// <summary>
		/// Listed among content items and placed in the actions part of the timeline.
		/// </summary>
		public ListViewType ListViewType => ListViewType.Content;
		public TimelineItemType TimelineItemType => TimelineItemType.Actions;

		#endregion
	}
}
