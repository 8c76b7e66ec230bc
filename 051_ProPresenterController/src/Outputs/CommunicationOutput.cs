/*
 * Keeps a live list of MIDI communication devices in step with a workspace's communications
 * document, and routes MIDI traffic both ways. Entering a workspace runs SetupDocumentSyncer,
 * whose document callback calls Bind to link Devices with a merged view of the shared and local
 * device lists. Leaving a workspace tears the syncers and bindings down again. Every change to
 * Devices hooks or unhooks note listeners and raises DevicesChanged with the old and new
 * snapshots. Outgoing commands from the core manager go to the matching MIDI device, and received
 * notes dispatch the mapped actions.
 */
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.Properties;
using Pro.MIDI;
using static Pro.SerializationInterop.RVProtoData.Action.Types;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.Communication;
using ProPresenter.DO.Workspaces;
using static Pro.Entity.ICommunicationDevice;

namespace ProPresenter.Controller.Outputs;

[AsyncDisposable(nameof(_syncer), nameof(_localSyncer), nameof(_workspaceDisposables), nameof(_changeDirectoryRegistration))]
public partial class CommunicationOutput : NotifyPropertyChangedBase, ICommunicationOutput, IDocumentProvider, ICommunicationDeviceProvider
{
    /// <summary>
    /// Holds the current workspace's device binder and teardown; null while no workspace is open.
    /// </summary>
    private DisposableCollection? _workspaceDisposables;
    private readonly IEntityDocumentSyncerFactory _entityDocumentSyncerFactory;
    private IEntityDocumentSyncer<IProPresenterCommunicationsDoc>? _syncer;
    private ILocalDocumentSyncer<IProPresenterLocalCommunicationsDoc>? _localSyncer;
    private readonly IUiScheduler _scheduler;
    private readonly IMergedEntityFactory _mergedEntityFactory;
    private readonly ILocalDocumentSyncerFactory _localDocumentFactory;
    private readonly IEntityFactory _entityFactory;
    private readonly ICommunications _communications;
    private readonly IDisposable _changeDirectoryRegistration;
    private ICoreManager? _manager;
    private int? _lastMIDINote;
    private int? _lastMIDIIntensity;
    private IMIDIActionHandler? _midiActionHandler;

    // Derived from the device collection
    IEnumerable<IDevice> ICommunicationDeviceProvider.Devices => Devices;


    /// <summary>
    /// Builds a two-way binder between Devices and a merged collection of shared and local device
    /// entities. The keyed binding pairs items by device ID. Its callbacks create per-device
    /// binders, create merged entities for new devices and build devices from merged entities. It
    /// also inserts, moves and removes items in Devices, and its last predicate marks non-MIDI
    /// merged entries.
    /// </summary>
    private IReadOnlyObjectBinder Bind(IProPresenterCommunications entity, IProPresenterLocalCommunications localEntity, IUiScheduler scheduler, IMergedEntityFactory mergedEntityFactory, IEntityFactory entityFactory)
    {
        // The merged collection is disposed together with the root binder.
        IMergedCollection<IMergedCommunicationDevice> mergedDevices = mergedEntityFactory.CreateCollection(entity.Devices, localEntity.Devices);
        var root = new ObjectBinder<CommunicationOutput, IMergedCollection<IMergedCommunicationDevice>>(this, mergedDevices).RegisterChildDisposable(() => mergedDevices);

        var devices = new KeyedListBinding<IDevice, IMergedCommunicationDevice>(
            device => device.ID, merged => merged.Id.Value,
            (device, merged, initialize) =>
            {
                var binder = device.Bind(merged, entityFactory);
                initialize(binder);
                return binder;
            },
            device =>
            {
                // A device added on this side is written out with its own ID and typed as Midi, so
                // IsMidi accepts it when it comes back.
                var merged = mergedEntityFactory.Create<IMergedCommunicationDevice>(device.ID);
                merged.DeviceType.Set(Types.DeviceType.Midi);

                return merged;
            },
            merged =>
            {
                // Non-MIDI entries produce no device in Devices.
                if (!IsMidi(merged))
                    return null;

                // Reaching here means the hardware type says MIDI while DeviceType does not, so
                // the stored type is corrected later on the UI scheduler.
                if (merged.DeviceType.Value != Types.DeviceType.Midi)
                    RepairType(scheduler, merged);

                return new MIDIDevice(merged.Id.Value);
            },
            (device, index) => Devices.Insert(index, device),
            (from, to) => Devices.Move(from, to),
            device =>
            {
                // Undo steps that reference the removed device are dropped along with it.
                Devices.RemoveAt(Devices.IndexOf(device));
                Devices.UndoStack.RemoveStepsReferencing(device);
            }, merged => !IsMidi(merged));

        // Changes to Devices are written into the merged collection, and merged changes are
        // applied back to Devices on the UI scheduler. The keyed binding is disposed with the
        // root.
        root.Bind(
            l => l.Devices.WhenCollectionChangeArgs(),
            r => r.WhenCollectionChanges,
            (l, change, r) => devices.Write(l.Devices, change, r),
            (r, l) => devices.Apply(r, l.Devices),
            scheduler: scheduler.Scheduler)
        .RegisterChildDisposable(() => devices);

        return root;
    }

    /// <summary>
    /// The hardware type decides whenever it is set. DeviceType is consulted only when the hardware
    /// type is null. For example, a null hardware type with DeviceType Midi gives true, while any
    /// non-MIDI hardware type gives false regardless of DeviceType.
    /// </summary>
    private static bool IsMidi(IMergedCommunicationDevice device) => device.HardwareType.Value switch
    {
        ICommunicationDeviceLocal.Types.IHardwareType.IMidi => true,
        null => device.DeviceType.Value == Types.DeviceType.Midi,
        _ => false
    };

    // Fixes the case where two different devices attempt to be created at the same time and have DeviceType of None
    private static void RepairType(IUiScheduler scheduler, IMergedCommunicationDevice device) =>
        scheduler.Scheduler.Schedule(() =>
        {
            // Checked again inside the scheduled action because the value may have changed before
            // it runs.
            if (device.DeviceType.Value != Types.DeviceType.Midi)
                device.DeviceType.Set(Types.DeviceType.Midi);
        });

    /// <summary>
    /// Stored mappings are loaded before the CollectionChanged handler is attached, so loading them
    /// does not write them straight back to settings.
    /// </summary>
    public CommunicationOutput(IFlagService flagService, IEntityDocumentSyncerFactory entityDocumentSyncerFactory, IUiScheduler scheduler, IMergedEntityFactory mergedEntityFactory, ILocalDocumentSyncerFactory localDocumentFactory, IEntityFactory entityFactory, ICommunications communications, IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _entityDocumentSyncerFactory = entityDocumentSyncerFactory;
        _scheduler = scheduler;
        _mergedEntityFactory = mergedEntityFactory;
        _localDocumentFactory = localDocumentFactory;
        _entityFactory = entityFactory;
        _communications = communications;

        if (_communications.MIDINoteMapping is { } mapping)
            MIDIMappings.LoadMappings(mapping);

        Devices.CollectionChanged += OnDeviceCollectionChanged;
        MIDIMappings.CollectionChanged += OnMIDIMappingsCollectionChanged;

        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new ChangeDirectoryListener(OnLeavingWorkspaceAsync, SetupDocumentSyncer));
    }

    public int? LastMIDINote
    {
        get => _lastMIDINote;
        private set => SetValue(nameof(LastMIDINote), ref _lastMIDINote, value);
    }

    public int? LastMIDIIntensity
    {
        get => _lastMIDIIntensity;
        private set => SetValue(nameof(LastMIDIIntensity), ref _lastMIDIIntensity, value);
    }

    public DeviceCollection Devices { get; } = [];
    public IMIDIActionMap MIDIMappings { get; } = new MIDIActionMap();

    public event Action<IEnumerable<IDevice>, IEnumerable<IDevice>>? DevicesChanged;

    #region Core
    /// <summary>
    /// A manager can be assigned once only; a second call, or a null argument, throws
    /// InvalidOperationException.
    /// </summary>
    public void AssignManager(ICoreManager manager)
    {
        if (_manager is not null || manager is null)
            throw new InvalidOperationException();

        _manager = manager;
        _manager.SendCommunication += OnSendCommunication;
    }

    public void AssignActionHandler(IMIDIActionHandler midiActionHandler) => _midiActionHandler = midiActionHandler;

    /// <summary>
    /// Communications without a MIDI command, or naming an ID not in Devices, are ignored. A
    /// matched device that is not a MIDIDevice throws NotSupportedException.
    /// </summary>
    private void OnSendCommunication(CommunicationType communication)
    {
        if (communication?.MidiCommand is not { } midiCommand)
            return;

        var device = Devices.FirstOrDefault(d => d.ID == communication.DeviceIdentification.ParameterUuid.ToGuid());
        if (device is null) return;

        var command = communication.MidiCommand;

        switch (device)
        {
            // State On sends a note-on and any other state sends a note-off; the channel, note and
            // intensity are cast to int.
            case MIDIDevice midi: midi.SendNote(command.State == CommunicationType.Types.MIDICommand.Types.State.On, (int)command.Channel, (int)command.Note, (int)command.Intensity); break;
            default: throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The last list handed out through DevicesChanged, passed as the previous list on the next
    /// change.
    /// </summary>
    private ProPresenter.DO.Communication.IDevice[] _publishedDevices = [];

    private void OnDeviceCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Only the apply callback subscribes to move events, so avoid a stutter
        if (e.Action is not NotifyCollectionChangedAction.Move)
        {
            e.NewItems?.Cast<IDevice>().ForEach(SetupDevice);
            e.OldItems?.Cast<IDevice>().ForEach(TeardownDevice);
        }

        // For example, adding C to [A, B] raises DevicesChanged([A, B], [A, B, C]). Move events
        // still publish a new snapshot here, even though they skip setup and teardown.
        var lastDevices = _publishedDevices;
        _publishedDevices = Devices.ToArray();

        DevicesChanged?.Invoke(lastDevices, _publishedDevices);
    }

    /// <summary>
    /// Every mapping change rewrites the whole mapping dictionary into the communications settings.
    /// </summary>
    private void OnMIDIMappingsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) =>
        _communications.MIDINoteMapping = MIDIMappings.ToDictionary(kv => kv.Key, kv => kv.Value);

    private void SetupDevice(IDevice device)
    {
        if (device is MIDIDevice midiDevice)
            midiDevice.NoteReceived += OnMIDINoteReceived;
    }

    private void TeardownDevice(IDevice device)
    {
        if (device is MIDIDevice midiDevice)
            midiDevice.NoteReceived -= OnMIDINoteReceived;
    }
    #endregion

    #region Document Provider
    [MemberNotNull(nameof(_workspaceDisposables))]
    private void SetupDocumentSyncer()
    {
        // Runs when the workspace is left: note listeners are unhooked before the list and its
        // undo history are cleared.
        var currentBindings = Disposable.Create(() =>
        {
            Devices.ForEach(TeardownDevice);
            Devices.Clear();
            Devices.UndoStack.Clear();
        });

        var localSyncer = _localDocumentFactory.CreateCommunications();
        // Filled in by the document callback with the binder it creates.
        var deviceBinder = new SingleAssignmentDisposable();

        _localSyncer = localSyncer;
        _workspaceDisposables = [deviceBinder, currentBindings];

        // The callback receives the intrinsic communications document. When fromModel is true, the
        // current Devices are pushed into the document; otherwise the document fills Devices. The
        // binder is also linked to the document so it is released with it.
        _syncer = _entityDocumentSyncerFactory.CreateIntrinsicSyncerFromCrdt(IntrinsicDocumentType.CommunicationDevices.ToString(), (IProPresenterCommunicationsDoc doc, bool fromModel) =>
        {
            var docBinder = Bind(doc, localSyncer.Document, _scheduler, _mergedEntityFactory, _entityFactory);
            deviceBinder.Disposable = docBinder;
            doc.RegisterLinkedDisposable(docBinder);

            if (fromModel)
                docBinder.InitializeRightFromLeft();
            else
                docBinder.InitializeLeftFromRight();
        });
    }

    /// <summary>
    /// The fields are cleared before anything is disposed, so GetDocument and DocumentId report no
    /// document during the asynchronous teardown. Bindings go first, then the document syncer, then
    /// the local syncer.
    /// </summary>
    private async Task OnLeavingWorkspaceAsync()
    {
        var syncer = _syncer;
        var localSyncer = _localSyncer;
        var workspaceDisposables = _workspaceDisposables;

        _syncer = null;
        _localSyncer = null;
        _workspaceDisposables = null;

        workspaceDisposables?.Dispose();

        if (syncer is not null)
            await syncer.DisposeAsync();

        if (localSyncer is not null)
            await localSyncer.DisposeAsync();
    }

    /// <summary>
    /// Exports a full snapshot under the syncer's ID, or returns null when no workspace is open.
    /// </summary>
    public IDocument? GetDocument() => _syncer is null ? null : new CommunicationDevicesDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    #endregion

    /// <summary>
    /// Gives Guid.Empty while no syncer exists.
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

    #region MIDI
    /// <summary>
    /// Records the note and intensity, raising property-change notifications, then runs each action
    /// mapped to that note value.
    /// </summary>
    private void OnMIDINoteReceived(int noteValue, int intensity, Pitch pitch)
    {
        LastMIDINote = noteValue;
        LastMIDIIntensity = intensity;

        MIDIMappings.GetActions(noteValue).ForEach(HandleMIDIAction);
    }

    /// <summary>
    /// The action handler receives the last intensity minus one, or -1 if none was recorded; an
    /// intensity of 100 is passed as 99. Nothing happens if no handler is assigned.
    /// </summary>
    private void HandleMIDIAction(MIDIAction action) => _midiActionHandler?.Handle(action, LastMIDIIntensity.HasValue ? LastMIDIIntensity.Value - 1 : -1);
    #endregion
}
