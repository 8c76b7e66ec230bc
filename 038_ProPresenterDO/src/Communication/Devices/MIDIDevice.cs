/*
 * Keeps a MIDI device's settings and its open MIDI ports in sync with a stored
 * communication-device entity, and sends and receives notes through those ports. Bind links four
 * pairs of values in both directions: label and name, reconnect flag, the active input and output
 * lists and the MIDI hardware port lists, and connection state. Changes to either active list go
 * through ActiveDevices.DevicesChanged, which opens or closes ports while connected and then
 * raises property changes that the binder writes back to the entity. Connect and Disconnect decide
 * whether ports are held open at all. Closed ports may reopen on their own when Reconnect is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Localization;
using Pro.MIDI;

namespace ProPresenter.DO.Communication.Devices
{
    public class MIDIDevice : NotifyPropertyChangedBase, IDevice
    {
        private const string DefaultLabel = "MIDI";

        private Guid _id;
        private string _label = DefaultLabel;
        private bool _isConnected;
        private bool _reconnect = true;

        /// <summary>
        /// Returns the binder from four chained two-way bindings. In each one the first pair of
        /// lambdas gives the change streams and the second pair copies a value one way or the
        /// other. The entity factory is captured to build fresh hardware and port entities whenever
        /// the active lists change.
        /// </summary>
        public IReadOnlyObjectBinder Bind(IMergedCommunicationDevice entity, IEntityFactory entityFactory)
        {
            return new ObjectBinder<MIDIDevice, IMergedCommunicationDevice>(this, entity)
                .Bind<PropertyChangedEventArgs, string>(
                    viewModel => viewModel.WhenPropertyChanges(nameof(Label)),
                    entity => entity.Name.WhenValueChanges,
                    (viewModel, entity) => entity.Name.Set(viewModel.Label),
                    (entity, viewModel) =>
                    {
                        // Writes the backing field through SetValue with isReversible false, so a
                        // name coming from the entity updates Label and DisplayLabel without
                        // putting a rename on the undo stack. Only edits made through the Label
                        // setter are undoable.
                        viewModel.SetValue(
                            nameof(Label),
                            ref viewModel._label,
                            entity.Name.Value,
                            (o, n) => viewModel.OnLabelChanged(o, n, isReversible: false));
                    })
                .Bind<PropertyChangedEventArgs, bool>(
                    viewModel => viewModel.WhenPropertyChanges(nameof(Reconnect)),
                    entity => entity.AutoReconnect.WhenValueChanges,
                    (viewModel, entity) => entity.AutoReconnect.Set(viewModel.Reconnect),
                    (entity, viewModel) => { viewModel.Reconnect = entity.AutoReconnect.Value; })
                .Bind<PropertyChangedEventArgs, ICommunicationDeviceLocal.Types.IHardwareType>(
                    viewModel =>
                        Observable.Merge(
                            viewModel.WhenPropertyChanges(nameof(ActiveInputs)),
                            viewModel.WhenPropertyChanges(nameof(ActiveOutputs))),
                    entity => entity.HardwareType.WhenAnyValueChanges,
                    (viewModel, entity) =>
                    {
                        // Leaves the entity alone when its MIDI ports already equal the active
                        // lists in both order and content. Without this check, every change event
                        // would build and set a new, equal hardware entity.
                        if (entity.HardwareType.Value is ICommunicationDeviceLocal.Types.IHardwareType.IMidi midiHardware)
                        {
                            var sourcePorts = midiHardware.Value.Sources.Items;
                            var destinationPorts = midiHardware.Value.Destinations.Items;

                            if (PortsMatch(sourcePorts, viewModel.ActiveInputs) &&
                                PortsMatch(destinationPorts, viewModel.ActiveOutputs))
                            {
                                return;
                            }
                        }

                        // Reached when the hardware is null, is not MIDI, or has different ports.
                        // The whole hardware value is replaced rather than edited port by port.
                        var newHardware = entityFactory.Create<ICommunicationDeviceLocal.Types.IHardwareType.IMidi>();
                        newHardware.Value.Sources.AddRange(viewModel.ActiveInputs.Select(info => CreatePort(entityFactory, info)));
                        newHardware.Value.Destinations.AddRange(viewModel.ActiveOutputs.Select(info => CreatePort(entityFactory, info)));

                        entity.HardwareType.Set(newHardware);
                    },
                    (entity, viewModel) =>
                    {
                        // Null hardware clears both lists. MIDI hardware loads them, dropping
                        // ports whose ids are out of range. Any other hardware type falls through
                        // to the exception.
                        switch (entity.HardwareType.Value)
                        {
                            case null:
                                viewModel.ActiveInputs.Reset([]);
                                viewModel.ActiveOutputs.Reset([]);
                                return;
                            case ICommunicationDeviceLocal.Types.IHardwareType.IMidi midiHardware:
                                viewModel.ActiveInputs.Reset(ToDeviceInfos(midiHardware.Value.Sources.Items));
                                viewModel.ActiveOutputs.Reset(ToDeviceInfos(midiHardware.Value.Destinations.Items));
                                return;
                        }

                        throw new InvalidOperationException("Cannot bind a non-MIDI device to a MIDI device.");
                    })
                .Bind<PropertyChangedEventArgs, bool>(
                    viewModel => viewModel.WhenPropertyChanges(nameof(IsConnected)),
                    entity => entity.Connected.WhenValueChanges,
                    (viewModel, entity) => entity.Connected.Set(viewModel.IsConnected),
                    (entity, viewModel) =>
                    {
                        // Goes through Connect or Disconnect instead of setting IsConnected, so
                        // ports are actually opened or closed. Both methods return early when the
                        // state already matches.
                        if (entity.Connected.Value)
                        {
                            viewModel.Connect();
                        }
                        else
                        {
                            viewModel.Disconnect();
                        }
                    });
        }

        /// <summary>
        /// Builds a port entity that copies the four DeviceInfo fields that PortsMatch compares.
        /// </summary>
        private static ICommunicationDevice.Types.IMidiHardware.Types.IPort CreatePort(
            IEntityFactory entityFactory,
            DeviceInfo info)
        {
            var port = entityFactory.Create<ICommunicationDevice.Types.IMidiHardware.Types.IPort>();

            port.Name.Set(info.Name);
            port.ManufacturerId.Set(info.ManufacturerID);
            port.ProductId.Set(info.ProductID);
            port.DriverVersion.Set(info.DriverVersion);

            return port;
        }

        /// <summary>
        /// Sensitive to order: the counts must be equal and each pair in the same position must
        /// match on all four fields. For example, ports [A, B] against active devices [B, A] give
        /// false, so the hardware is rewritten in the new order.
        /// </summary>
        private static bool PortsMatch(IReadOnlyList<ICommunicationDevice.Types.IMidiHardware.Types.IPort> ports, ActiveDevices devices)
        {
            return ports.Count == devices.Count() &&
                ports
                    .Zip(devices, (port, info) => port.Name.Value == info.Name &&
                        port.ManufacturerId.Value == info.ManufacturerID &&
                        port.ProductId.Value == info.ProductID &&
                        port.DriverVersion.Value == info.DriverVersion)
                    .All(match => match);
        }

        /// <summary>
        /// A lazy iterator, so the range check and logging run only when Reset enumerates it. Ids
        /// are stored wider than DeviceInfo's ushort fields. A manufacturer id of 70000 is above
        /// 65535, so that port is logged and skipped rather than cast and wrapped.
        /// </summary>
        private static IEnumerable<DeviceInfo> ToDeviceInfos(IEnumerable<ICommunicationDevice.Types.IMidiHardware.Types.IPort> ports)
        {
            foreach (var port in ports)
            {
                if (port.ManufacturerId.Value > ushort.MaxValue || port.ProductId.Value > ushort.MaxValue)
                {
                    Log.Error("Skipping MIDI port {0}: manufacturer {1} or product {2} is out of range",
                        port.Name.Value,
                        port.ManufacturerId.Value,
                        port.ProductId.Value);
                    continue;
                }

                yield return new DeviceInfo(
                    port.Name.Value,
                    (ushort)port.ManufacturerId.Value,
                    (ushort)port.ProductId.Value,
                    port.DriverVersion.Value);
            }
        }

        public DeviceType Type => DeviceType.MIDI;
        public Guid ID => _id;
        /// <summary>
        /// The formatted string takes four counts in this order: open inputs, active inputs, open
        /// outputs, active outputs. With two inputs chosen but one found, the first two values are
        /// 1 and 2.
        /// </summary>
        public string Status => LocalizedStrings.Get(
            "SETTINGS_DEVICE_DEVICE_STATUS_label",
            _connectedInputs.Count,
            ActiveInputs.Count(),
            _connectedOutputs.Count,
            ActiveOutputs.Count());
        public string Label
        {
            get => _label;
            set => SetValue(nameof(Label), ref _label, value, (o, n) => OnLabelChanged(o, n, isReversible: true));
        }
        /// <summary>
        /// A null, empty or whitespace-only label shows the localized MIDI title instead.
        /// </summary>
        public string DisplayLabel => IsBlankLabel(Label)
            ? LocalizedStrings.Get("COMMUNICATION_DEVICE_MIDI_title")
            : Label;

        public bool IsConnected
        {
            get => _isConnected;
            // The setter is private, so connection state changes only through Connect and
            // Disconnect. Each change also raises a Status change.
            private set => SetValue(
                nameof(IsConnected),
                ref _isConnected,
                value,
                NotifyStatusChanged);
        }
        public bool Reconnect
        {
            get => _reconnect;
            set => SetValue(nameof(Reconnect), ref _reconnect, value);
        }

        public ActiveDevices ActiveInputs { get; } = new();

        public ActiveDevices ActiveOutputs { get; } = new();

        public int ConnectedInputCount => _connectedInputs.Count;
        public int ConnectedOutputCount => _connectedOutputs.Count;

        public UndoStack UndoStack { get; set; }

        /// <summary>
        /// Holds the open handles keyed by the device they were opened for. Entries exist only
        /// while connected, and only for active devices that were found and opened.
        /// </summary>
        private readonly Dictionary<DeviceInfo, Input> _connectedInputs = [];
        private readonly Dictionary<DeviceInfo, Output> _connectedOutputs = [];

        public MIDIDevice() : this(Guid.NewGuid()) { }

        public MIDIDevice(Guid id)
        {
            _id = id;

            // Syncing first makes the open handles match the new list before listeners hear about
            // it. The ActiveInputs property change is also the stream the hardware binding
            // watches.
            ActiveInputs.DevicesChanged += () =>
            {
                SyncConnectedInputs();
                OnPropertyChanged(nameof(ActiveInputs));
                NotifyStatusChanged();
            };
            ActiveOutputs.DevicesChanged += () =>
            {
                SyncConnectedOutputs();
                OnPropertyChanged(nameof(ActiveOutputs));
                NotifyStatusChanged();
            };
        }

        private void NotifyStatusChanged() => OnPropertyChanged(nameof(Status));

        private void OnLabelChanged(string oldValue, string newValue, bool isReversible)
        {
            OnPropertyChanged(nameof(DisplayLabel));

            if (isReversible)
            {
                // Skipped silently when no UndoStack has been assigned.
                UndoStack?.Commit(UndoActionTypes.RenameDevice.ToAction(), this,
                    nameof(Label), oldValue, newValue);
            }
        }

        public static bool IsBlankLabel(string label) => string.IsNullOrWhiteSpace(label);

        /// <summary>
        /// Tries every active port, but a port that is missing or fails to open only logs or
        /// returns. IsConnected still becomes true, so Status can show fewer open ports than active
        /// ones. Ports added later are opened by the sync methods.
        /// </summary>
        public void Connect()
        {
            if (IsConnected)
                return;

            ActiveInputs.ForEach(TryConnectInput);
            ActiveOutputs.ForEach(TryConnectOutput);

            IsConnected = true;
        }

        public delegate void NoteReceivedDelegate(int noteValue, int intensity, Pitch pitch);

        public event NoteReceivedDelegate NoteReceived;

        /// <summary>
        /// Sends only to outputs that are both active and currently open. Each send is wrapped on
        /// its own, so a failure on one output is logged and the rest still receive the note. A
        /// false state sends note-off with the same channel, note and intensity.
        /// </summary>
        public void SendNote(bool state, int channel, int note, int intensity)
        {
            foreach (var deviceInfo in ActiveOutputs)
            {
                if (!_connectedOutputs.TryGetValue(deviceInfo, out var output))
                    continue;

                try
                {
                    if (state)
                        output.SendNoteOn(channel, note, intensity);
                    else
                        output.SendNoteOff(channel, note, intensity);
                }
                catch (Exception ex)
                {
                    Log.Error("Failed to send midi note - {0}", ex);
                }
            }
        }

        private void TryConnectInput(DeviceInfo deviceInfo)
        {
            // A device that is not in DeviceList right now is skipped without logging. It stays
            // active, so a later sync or reconnect can open it.
            if (!DeviceList.InputDevices.TryFindMatchingDevice(deviceInfo, out var match))
                return;

            Input input;

            try
            {
                input = match.Open();
            }
            catch (Exception ex)
            {
                Log.Error("Failed to connect midi input - {0}", ex);
                return;
            }

            // Handlers are subscribed before the input is recorded, so a close or note that
            // arrives afterwards reaches this object.
            SetupInput(input);
            _connectedInputs.Add(deviceInfo, input);
            NotifyStatusChanged();
        }

        private void TryConnectOutput(DeviceInfo deviceInfo)
        {
            // Same flow as TryConnectInput, but only the Closed stream is subscribed, since
            // outputs receive nothing.
            if (!DeviceList.OutputDevices.TryFindMatchingDevice(deviceInfo, out var match))
                return;

            Output output;

            try
            {
                output = match.Open();
            }
            catch (Exception ex)
            {
                Log.Error("Failed to connect midi output - {0}", ex);
                return;
            }

            SetupOutput(output);
            _connectedOutputs.Add(deviceInfo, output);
            NotifyStatusChanged();
        }

        private void SyncConnectedInputs()
        {
            // While disconnected nothing is held open, so list changes only update the lists, and
            // Connect opens them later.
            if (!IsConnected)
                return;

            // Takes a snapshot with ToList because the loop removes entries from the dictionary it
            // is filtering.
            foreach (var (deviceInfo, input) in _connectedInputs.Where(p => !ActiveInputs[p.Key]).ToList())
            {
                TeardownInput(input);
                _connectedInputs.Remove(deviceInfo);
            }

            // Opens only devices not already open, so ports that are still open are not reopened.
            ActiveInputs.Where(i => !_connectedInputs.ContainsKey(i)).ToList().ForEach(TryConnectInput);
        }

        private void SyncConnectedOutputs()
        {
            if (!IsConnected)
                return;

            // Same sequence as SyncConnectedInputs: close outputs that are no longer active, then
            // open newly active ones.
            foreach (var (deviceInfo, output) in _connectedOutputs.Where(p => !ActiveOutputs[p.Key]).ToList())
            {
                TeardownOutput(output);
                _connectedOutputs.Remove(deviceInfo);
            }

            ActiveOutputs.Where(o => !_connectedOutputs.ContainsKey(o)).ToList().ForEach(TryConnectOutput);
        }

        public void Disconnect()
        {
            if (!IsConnected)
                return;

            // Disposes every open handle before clearing, so no port stays open without an entry
            // to reach it.
            _connectedInputs.Values.ForEach(TeardownInput);
            _connectedInputs.Clear();

            _connectedOutputs.Values.ForEach(TeardownOutput);
            _connectedOutputs.Clear();

            IsConnected = false;

            NotifyStatusChanged();
        }

        private void SetupInput(Input input)
        {
            input.Closed.Subscribe(OnInputClosed);
            input.NoteOn.Subscribe(OnInputNoteOn);
        }

        private static void TeardownInput(Input input)
        {
            input.Dispose();
        }

        private void SetupOutput(Output output)
        {
            output.Closed.Subscribe(OnOutputClosed);
        }

        private static void TeardownOutput(Output output)
        {
            output.Dispose();
        }

        private void OnInputClosed(Input input)
        {
            // The DeviceInfo is read before disposal, because it is the key needed to remove the
            // entry and to reopen the port.
            var deviceInfo = input.DeviceInfo;
            TeardownInput(input);
            _connectedInputs.Remove(deviceInfo);

            // Reopening looks up DeviceList again, so a device that was unplugged is simply left
            // closed. The Status change is raised either way.
            if (Reconnect)
            {
                TryConnectInput(deviceInfo);
            }

            NotifyStatusChanged();
        }

        private void OnOutputClosed(Output output)
        {
            // Output counterpart of OnInputClosed: remove the handle by its DeviceInfo, then
            // reopen the port if Reconnect is set.
            var deviceInfo = output.DeviceInfo;
            TeardownOutput(output);
            _connectedOutputs.Remove(deviceInfo);

            if (Reconnect)
            {
                TryConnectOutput(deviceInfo);
            }

            NotifyStatusChanged();
        }

        /// <summary>
        /// Only note-on messages are forwarded. The channel is not passed on, and the Pitch is
        /// built from the same note value.
        /// </summary>
        private void OnInputNoteOn(NoteMessage note)
            => NoteReceived?.Invoke(note.NoteValue, note.Intensity, new Pitch(note.NoteValue));

        /// <summary>
        /// An ordered list of devices without duplicates. It is enumerated directly by MIDIDevice
        /// and compared by position against the hardware ports.
        /// </summary>
        public class ActiveDevices : IEnumerable<DeviceInfo>
        {
            public bool this[DeviceInfo deviceInfo]
            {
                get => _activeDevices.Contains(deviceInfo);

                // Setting true adds the device only if it is absent, and setting false removes it.
                // DevicesChanged fires on every assignment, even when the list did not change.
                set
                {
                    if (value && !this[deviceInfo])
                    {
                        _activeDevices.Add(deviceInfo);
                    }
                    else if (!value)
                    {
                        _activeDevices.Remove(deviceInfo);
                    }

                    DevicesChanged?.Invoke();
                }
            }

            public event Action DevicesChanged;

            /// <summary>
            /// Duplicates are removed while the first-seen order is kept, and a single
            /// DevicesChanged is raised after the whole replacement.
            /// </summary>
            public void Reset(IEnumerable<DeviceInfo> deviceInfos)
            {
                _activeDevices.Clear();
                _activeDevices.AddRange(deviceInfos.Distinct());
                DevicesChanged?.Invoke();
            }

            public IEnumerator<DeviceInfo> GetEnumerator() => _activeDevices.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => _activeDevices.GetEnumerator();

            private readonly List<DeviceInfo> _activeDevices = [];
        }
    }
}
