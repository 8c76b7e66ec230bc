/*
 * Implements a MIDI note-on/note-off trigger action that stores a device id, command, channel,
 * note and intensity. CreateBinder keeps these fields in step with an entity-model action in both
 * directions. Serialize and Deserialize move the same fields to and from the protobuf-style data.
 * Public setters run through SetValue with a change callback: edits made through them pass
 * isReversible true and commit undo entries, while values arriving from the entity model pass
 * false and skip the undo stack. The device provider supplies the device list that IsValid checks,
 * plus the device and connection events that make the action re-announce IsValid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Actions;

/// <summary>
/// Choosing a device id also decides DeviceType: any id gives MIDI, and no id gives Unknown.
/// </summary>
public class CommunicationAction : ActionBase, IScrimSource, ITimelineItem
{
	/// <summary>
	/// Null means no device is selected.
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
	/// May be null. In that case the constructor skips device preselection and event subscriptions,
	/// and IsValid is always false.
	/// </summary>
	private readonly ICommunicationDeviceProvider _communicationStore;

	/// <summary>
	/// Before any binding, the entity action is forced to hold a communication payload with a MIDI
	/// command, so every binding below has a target. Each Bind pairs two directions: a change on
	/// this object is written into the entity, and an entity change is written back into the field
	/// through SetValue with isReversible false.
	/// </summary>
	public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, CommunicationAction left, Pro.Entity.IAction right)
	{
		// Any other payload case, or none, is replaced by a fresh communication payload from the
		// factory.
		if (!(right.ActionTypeData.Value is Pro.Entity.IAction.Types.IActionTypeData.ICommunication communicationContent))
		{
			communicationContent = entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.ICommunication>();
			right.ActionTypeData.Set((Pro.Entity.IAction.Types.IActionTypeData)communicationContent);
		}

		// The command type is likewise replaced with a new MIDI command unless it already is one.
		if (!(((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData>)((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType>)communicationContent)
			.Value.CommandTypeData).Value
			is Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand))
		{
			((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData>)((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType>)communicationContent)
				.Value.CommandTypeData).Set((Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData)entityFactory.Create<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand>());
		}

		ObjectBinder<CommunicationAction, Pro.Entity.IAction> ob = new(left, right);
		// The entity-side stream follows whichever payload case is current. When the case is not
		// communication, the selector yields null instead of a stream.
		ob.Bind(
			(CommunicationAction l) => l.WhenPropertyChanges(nameof(DeviceID)),
			(Pro.Entity.IAction r) => ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.IActionTypeData>)r.ActionTypeData).WhenCaseChanges((Func<Pro.Entity.IAction.Types.IActionTypeData, IObservable<Pro.Entity.ICollectionElementType>>)(IObservable<Pro.Entity.ICollectionElementType> (Pro.Entity.IAction.Types.IActionTypeData d) => ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType>)(d as Pro.Entity.IAction.Types.IActionTypeData.ICommunication))?.Value.DeviceIdentification.WhenAnyValueChanges)),
			(CommunicationAction l, Pro.Entity.IAction r) =>
			{
				// The payload can change case between the change signal and this write, so it is
				// checked again here.
				Pro.Entity.IAction.Types.ICommunicationType value = CommunicationData(r);
				if ((object?)value == null)
				{
					return;
				}

				((Pro.Entity.Properties.IObservableProperty<Pro.Entity.ICollectionElementType>)value.DeviceIdentification).Value.ParameterUuid.Set(l.DeviceID);
			},
			(Pro.Entity.IAction r, CommunicationAction l) =>
			{
				Pro.Entity.IAction.Types.ICommunicationType value = CommunicationData(r);
				if ((object?)value != null)
				{
					// The field is assigned directly, not through the DeviceID setter, so
					// entity-driven updates create no undo entry. OnDeviceIDChanged still runs and
					// derives DeviceType.
					l.SetValue("DeviceID", ref l._deviceID, ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.ICollectionElementType>)value.DeviceIdentification).Value.ParameterUuid.Value, delegate(Guid? o, Guid? n)
					{
						l.OnDeviceIDChanged(o, n, isReversible: false);
					});
				}
			},
			null,
			scheduler.Scheduler);
		// Only NoteOff maps to the Off state, and every other command is written as On. Reading
		// back, Off gives NoteOff and anything else gives NoteOn.
		ob.Bind(
			(CommunicationAction l) => l.WhenPropertyChanges(nameof(Command)),
			(Pro.Entity.IAction r) => CommunicationAction.WhenMidiChanges(r, (Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand m) => m.State.WhenValueChanges),
			(CommunicationAction l, Pro.Entity.IAction r) => EnsureMidiData(entityFactory, r)?.State.Set((l.Command == ProPresenter.DO.Communication.MIDICommand.NoteOff) ? Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand.Types.State.Off : Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand.Types.State.On),
			(Pro.Entity.IAction r, CommunicationAction l) =>
			{
				Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand value = MidiData(r);
				if ((object?)value != null)
				{
					l.SetValue("Command", ref l._command, (value.State.Value == Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand.Types.State.Off) ? ProPresenter.DO.Communication.MIDICommand.NoteOff : ProPresenter.DO.Communication.MIDICommand.NoteOn, delegate(MIDICommand o, MIDICommand n)
					{
						l.OnCommandChanged(o, n, isReversible: false);
					});
				}
			});
		// The entity stores channel, note and intensity unsigned, so each direction casts. For
		// example, a channel of 3 is written as 3u and read back as 3.
		ob.Bind(
			(CommunicationAction l) => l.WhenPropertyChanges(nameof(Channel)),
			(Pro.Entity.IAction r) => CommunicationAction.WhenMidiChanges(r, (Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand m) => m.Channel.WhenValueChanges),
			(CommunicationAction l, Pro.Entity.IAction r) => EnsureMidiData(entityFactory, r)?.Channel.Set((uint)l.Channel),
			(Pro.Entity.IAction r, CommunicationAction l) =>
			{
				Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand value = MidiData(r);
				if ((object?)value != null)
				{
					l.SetValue("Channel", ref l._channel, (int)value.Channel.Value, delegate(int o, int n)
					{
						l.OnChannelChanged(o, n, isReversible: false);
					});
				}
			});
		ob.Bind(
			(CommunicationAction l) => l.WhenPropertyChanges(nameof(Note)),
			(Pro.Entity.IAction r) => CommunicationAction.WhenMidiChanges(r, (Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand m) => m.Note.WhenValueChanges),
			(CommunicationAction l, Pro.Entity.IAction r) => EnsureMidiData(entityFactory, r)?.Note.Set((uint)l.Note),
			(Pro.Entity.IAction r, CommunicationAction l) =>
			{
				Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand value = MidiData(r);
				if ((object?)value != null)
				{
					l.SetValue("Note", ref l._note, (int)value.Note.Value, delegate(int o, int n)
					{
						l.OnNoteChanged(o, n, isReversible: false);
					});
				}
			});
		ob.Bind(
			(CommunicationAction l) => l.WhenPropertyChanges(nameof(Intensity)),
			(Pro.Entity.IAction r) => CommunicationAction.WhenMidiChanges(r, (Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand m) => m.Intensity.WhenValueChanges),
			(CommunicationAction l, Pro.Entity.IAction r) => EnsureMidiData(entityFactory, r)?.Intensity.Set((uint)l.Intensity),
			(Pro.Entity.IAction r, CommunicationAction l) =>
			{
				Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand value = MidiData(r);
				if ((object?)value != null)
				{
					l.SetValue("Intensity", ref l._intensity, (int)value.Intensity.Value, delegate(int o, int n)
					{
						l.OnIntensityChanged(o, n, isReversible: false);
					});
				}
			});
		// The finished binder is handed to the base binding together with the scheduler and
		// factory.
		return left.Bind(scheduler, entityFactory, right, ob);
	}

	/// <summary>
	/// Builds a stream through two nested case switches: the action payload must be communication,
	/// and its command type must be MIDI. Only then is leaf subscribed on the current MIDI command.
	/// If either level switches case, the stream follows the new value, or yields null while a
	/// level does not match.
	/// </summary>
	private static IObservable<T> WhenMidiChanges<T>(Pro.Entity.IAction action, Func<Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand, IObservable<T>> leaf)
	{
		return ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.IActionTypeData>)action.ActionTypeData).WhenCaseChanges((Func<Pro.Entity.IAction.Types.IActionTypeData, IObservable<T>>)delegate (Pro.Entity.IAction.Types.IActionTypeData d)
		{
			if (!(d is Pro.Entity.IAction.Types.IActionTypeData.ICommunication communicationContent))
			{
				return null;
			}

			return ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData>)((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType>)communicationContent)
				.Value.CommandTypeData).WhenCaseChanges((Func<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData, IObservable<T>>)delegate (Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData c)
			{
				if (!(c is Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand midiData))
				{
					return null;
				}

				return leaf(((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand>)midiData).Value);
			});
		});
	}

	/// <summary>
	/// Returns null when the payload is not communication.
	/// </summary>
	private static Pro.Entity.IAction.Types.ICommunicationType CommunicationData(Pro.Entity.IAction action)
	{
		return ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType>)(action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.ICommunication))?.Value;
	}

	/// <summary>
	/// Returns null when the payload is not communication or the command type is not MIDI.
	/// </summary>
	private static Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand MidiData(Pro.Entity.IAction action)
	{
		return ((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand>)((CommunicationData(action)?.CommandTypeData.Value) as Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand))?.Value;
	}

	/// <summary>
	/// Unlike MidiData, this replaces a non-MIDI command type with a new MIDI command, so writes
	/// from this object always land. It returns null only when the payload is not communication at
	/// all.
	/// </summary>
	private static Pro.Entity.IAction.Types.ICommunicationType.Types.IMidiCommand EnsureMidiData(IEntityFactory entityFactory, Pro.Entity.IAction action)
	{
		Pro.Entity.IAction.Types.ICommunicationType communicationData = CommunicationData(action);
		if ((object?)communicationData == null)
		{
			return null;
		}

		if (!(((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData>)communicationData
			.CommandTypeData).Value
			is Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand))
		{
			((Pro.Entity.Properties.IObservableProperty<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData>)communicationData.CommandTypeData).Set((Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData)entityFactory.Create<Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData.IMidiCommand>());
		}

		return MidiData(action);
	}

	/// <summary>
	/// Edits through this setter are undoable and also set DeviceType through OnDeviceIDChanged.
	/// </summary>
	public Guid? DeviceID
	{
		get
		{
			return _deviceID;
		}
		set
		{
			SetValue("DeviceID", ref _deviceID, value,
				delegate(Guid? o, Guid? n)
				{
					OnDeviceIDChanged(o, n, isReversible: true);
				});
		}
	}

	/// <summary>
	/// True only when the type is known and the provider lists a connected device with the selected
	/// id. For example, a MIDI type whose device has disconnected gives false.
	/// </summary>
	public override bool IsValid
	{
		get
		{
			// With an Unknown type the provider is never consulted.
			if (DeviceType != DeviceType.Unknown)
			{
				// Comparing with true turns the null from a missing provider into false.
				return _communicationStore?.Devices.Any((IDevice d) => d.ID == DeviceID && d.IsConnected) == true;
			}

			return false;
		}
	}

	public DeviceType DeviceType
	{
		get
		{
			return _deviceType;
		}
		set
		{
			SetValue("DeviceType", ref _deviceType, value,
				delegate(DeviceType o, DeviceType n)
				{
					OnDeviceTypeChanged(o, n, isReversible: true);
				});
		}
	}

	public MIDICommand Command
	{
		get
		{
			return _command;
		}
		set
		{
			SetValue("Command", ref _command, value,
				delegate(MIDICommand o, MIDICommand n)
				{
					OnCommandChanged(o, n, isReversible: true);
				});
		}
	}

	public int Channel
	{
		get
		{
			return _channel;
		}
		set
		{
			SetValue("Channel", ref _channel, value,
				delegate(int o, int n)
				{
					OnChannelChanged(o, n, isReversible: true);
				});
		}
	}

	public int Note
	{
		get
		{
			return _note;
		}
		set
		{
			SetValue("Note", ref _note, value,
				delegate(int o, int n)
				{
					OnNoteChanged(o, n, isReversible: true);
				});
		}
	}

	public int Intensity
	{
		get
		{
			return _intensity;
		}
		set
		{
			SetValue("Intensity", ref _intensity, value,
				delegate(int o, int n)
				{
					OnIntensityChanged(o, n, isReversible: true);
				});
		}
	}

	public override ActionType ActionType => ActionType.Communication;

	public ScrimPosition Position => ScrimPosition.TopLeft;

	public DisplayMode DisplayMode => DisplayMode.Label;

	public bool IsEditable => true;

	public ListViewType ListViewType => ListViewType.Content;

	public TimelineItemType TimelineItemType => TimelineItemType.Actions;

	/// <summary>
	/// The provider is kept so IsValid and Clone can use it later.
	/// </summary>
	public CommunicationAction(ICommunicationDeviceProvider communicationStore)
	{
		_communicationStore = communicationStore;
		// Preselects the first MIDI device, if any, through the DeviceID setter. Devices'
		// PropertyChanged is routed to RaiseLinkedValues, and IsConnected is linked to IsValid, so
		// a device connecting or disconnecting raises IsValid again.
		if (communicationStore != null)
		{
			// The first listed MIDI device is preselected. This goes through the setter,
			// which also sets DeviceType to MIDI.
			DeviceID = communicationStore.Devices.FirstOrDefault((IDevice d) => d.Type == DeviceType.MIDI)?.ID;
			LinkProperties("IsConnected", "IsValid");
			communicationStore.DevicesChanged += CommunicationStore_DevicesChanged;
			communicationStore.Devices.ForEach(delegate(IDevice d)
			{
				d.PropertyChanged += RaiseLinkedValues;
			});
		}

		// The name is localized from the command, so it starts from the command's default value.
		base.Name = LocalizedStrings.Get(Command);
	}

	/// <summary>
	/// When reversible, the id change is committed first, and then the DeviceType setter commits
	/// its own entry under the same undo type. When not reversible, the type field is set directly
	/// with no undo entry. Both paths end by marking data modified and raising IsValid.
	/// </summary>
	internal void OnDeviceIDChanged(Guid? oldValue, Guid? newValue, bool isReversible)
	{
		if (isReversible)
		{
			base.UndoStack?.Commit(UndoActionTypes.ActionCommunicationSetDevice.ToAction(), this, "DeviceID", oldValue, newValue);
			DeviceType = ((!newValue.HasValue) ? DeviceType.Unknown : DeviceType.MIDI);
		}
		else
		{
			SetValue("DeviceType", ref _deviceType, newValue.HasValue ? DeviceType.MIDI : DeviceType.Unknown, delegate
			{
				OnDataModified();
			});
		}

		OnDataModified();
		OnPropertyChanged("IsValid");
	}

	/// <summary>
	/// Reached from the DeviceType setter and, with isReversible false, from nowhere else in this
	/// class.
	/// </summary>
	internal void OnDeviceTypeChanged(DeviceType oldValue, DeviceType newValue, bool isReversible)
	{
		if (isReversible)
		{
			base.UndoStack?.Commit(UndoActionTypes.ActionCommunicationSetDevice.ToAction(), this, "DeviceType", oldValue, newValue);
		}

		OnDataModified();
	}

	internal void OnCommandChanged(MIDICommand oldValue, MIDICommand newValue, bool isReversible)
	{
		if (isReversible)
		{
			base.UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, "Command", oldValue, newValue);
		}

		OnDataModified();
		// Keeps the action's display name matching the command, for example a localized note-off
		// label after a change to NoteOff.
		base.Name = LocalizedStrings.Get(newValue);
	}

	/// <summary>
	/// Channel, note and intensity share one undo type and differ only by the property name
	/// recorded.
	/// </summary>
	internal void OnChannelChanged(int oldValue, int newValue, bool isReversible)
	{
		if (isReversible)
		{
			base.UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, "Channel", oldValue, newValue);
		}

		OnDataModified();
	}

	internal void OnNoteChanged(int oldValue, int newValue, bool isReversible)
	{
		if (isReversible)
		{
			base.UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, "Note", oldValue, newValue);
		}

		OnDataModified();
	}

	internal void OnIntensityChanged(int oldValue, int newValue, bool isReversible)
	{
		if (isReversible)
		{
			base.UndoStack?.Commit(UndoActionTypes.ActionCommunicationSettings.ToAction(), this, "Intensity", oldValue, newValue);
		}

		OnDataModified();
	}

	/// <summary>
	/// Moves the PropertyChanged subscriptions from the old device list to the new one. It selects
	/// the first MIDI device only when no device is chosen yet. An existing selection stays even if
	/// the new list lacks it, and IsValid then reports false.
	/// </summary>
	private void CommunicationStore_DevicesChanged(IEnumerable<IDevice> oldDevices, IEnumerable<IDevice> newDevices)
	{
		oldDevices?.ForEach(delegate(IDevice d)
		{
			d.PropertyChanged -= RaiseLinkedValues;
		});
		newDevices.ForEach(delegate(IDevice d)
		{
			d.PropertyChanged += RaiseLinkedValues;
		});
		IDevice device = newDevices.FirstOrDefault((IDevice d) => d.Type == DeviceType.MIDI);
		if (device != null && !DeviceID.HasValue)
		{
			DeviceID = device.ID;
		}

		OnPropertyChanged("IsValid");
	}

	/// <summary>
	/// The new instance gets the same provider, so its constructor preselects a device, and
	/// CopyProperties then overwrites that choice.
	/// </summary>
	public override Pro.DO.Triggering.IAction Clone()
	{
		return CopyProperties(new CommunicationAction(_communicationStore));
	}

	protected override T CopyProperties<T>(T action)
	{
		if (action is CommunicationAction communicationAction)
		{
			// DeviceID must come before DeviceType because the DeviceID setter derives a type.
			// Setting DeviceType afterwards restores the source's own value.
			communicationAction.DeviceID = DeviceID;
			communicationAction.DeviceType = DeviceType;
			communicationAction.Command = Command;
			communicationAction.Channel = Channel;
			communicationAction.Note = Note;
			communicationAction.Intensity = Intensity;
		}

		// Base properties are copied after these communication fields.
		return base.CopyProperties(action);
	}

	/// <summary>
	/// The device is written as a UUID with an empty parameter name. With no device, the UUID stays
	/// null.
	/// </summary>
	public override Pro.SerializationInterop.RVProtoData.Action Serialize()
	{
		Pro.SerializationInterop.RVProtoData.Action action = base.Serialize();
		action.Communication = new Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType
		{
			DeviceIdentification = new Pro.SerializationInterop.RVProtoData.CollectionElementType
			{
				ParameterName = string.Empty,
				ParameterUuid = DeviceID?.ToUUID()
			},
			MidiCommand = new Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType.Types.MIDICommand
			{
				State = ((Command == ProPresenter.DO.Communication.MIDICommand.NoteOff) ? Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType.Types.MIDICommand.Types.State.NoteOff : Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType.Types.MIDICommand.Types.State.NoteOn),
				Channel = (uint)Channel,
				Note = (uint)Note,
				Intensity = (uint)Intensity
			}
		};
		return action;
	}

	/// <summary>
	/// Null data or a missing communication part leaves the action unchanged. Values go through the
	/// public setters, so they raise change callbacks and undo commits as any edit would.
	/// </summary>
	public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, ApplicationData applicationData)
	{
		if (data?.Communication == null)
		{
			return;
		}

		Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType communication = data.Communication;
		// The device id is applied even when the MIDI command part is missing. In that case
		// command, channel, note and intensity keep their current values.
		DeviceID = communication.DeviceIdentification.ParameterUuid?.ToGuid();
		if (communication.MidiCommand == null)
		{
			return;
		}

		// Any state other than NoteOff is read as NoteOn.
		Command = ((communication.MidiCommand.State == Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType.Types.MIDICommand.Types.State.NoteOff) ? ProPresenter.DO.Communication.MIDICommand.NoteOff : ProPresenter.DO.Communication.MIDICommand.NoteOn);
		Channel = (int)communication.MidiCommand.Channel;
		Note = (int)communication.MidiCommand.Note;
		Intensity = (int)communication.MidiCommand.Intensity;
	}
}
