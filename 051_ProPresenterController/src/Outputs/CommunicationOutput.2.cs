/*
 * Keeps the live list of communication devices and the MIDI note-to-action map, and ties them to
 * settings, the workspace document and MIDI traffic. The change-directory prompt calls
 * SetupDocumentSyncer and OnLeavingWorkspaceAsync, registered in the constructor, as a workspace
 * is entered and left; in between, Bind keeps Devices in step with a merged collection of the
 * shared and local documents. Each change to Devices or to a device's properties is saved to the
 * communications settings and announced through DevicesChanged. Received notes run their mapped
 * actions, and the core manager's SendCommunication requests go out to the matching MIDI device.
 */
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Serialization;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Persistence;
using Pro.MIDI;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Communication.MIDI;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Settings.Communication;
using ProPresenterCore.ProCore.Interop;
using deviceAction=ProPresenter.DO.Communication.MIDI.MIDIAction;
using IDocument = Pro.CoreApplication.Document.IDocument;

namespace ProPresenter.Controller.Outputs;

[AsyncDisposable(nameof(_syncer), nameof(_localSyncer), nameof(_workspaceDisposables), nameof(_changeDirectoryRegistration))]
public partial class CommunicationOutput : NotifyPropertyChangedBase, ICommunicationOutput
{
    /// <summary>
    /// Holds the workspace's device binder and the cleanup that detaches and clears Devices; set by
    /// SetupDocumentSyncer and null while no workspace is open.
    /// </summary>
    private Pro.Common.Collections.DisposableCollection? _workspaceDisposables;
    private readonly Pro.Entity.Persistence.IEntityDocSyncerFactory<Pro.Entity.IProPresenterCommunicationsDoc> _entityDocumentSyncerFactory;
    /// <summary>
    /// Shared document syncer for the open workspace; while it is null, GetDocument returns null
    /// and DocumentId returns Guid.Empty.
    /// </summary>
    private Pro.Entity.Persistence.IEntityDocumentSyncer<Pro.Entity.IProPresenterCommunicationsDoc>? _syncer;
    /// <summary>
    /// Syncer for the local part of the communications data, whose device list Bind merges with the
    /// shared document's.
    /// </summary>
    private Pro.Entity.Persistence.ILocalDocumentSyncer<Pro.Entity.IProPresenterLocalCommunicationsDoc>? _localSyncer;
    private readonly IUiScheduler _scheduler;
    private readonly IMergedEntityFactory _mergedEntityFactory;
    private readonly Pro.Entity.Persistence.ILocalDocumentSyncerFactory _localDocumentFactory;
    private readonly Pro.Entity.IEntityFactory _entityFactory;
    private readonly ICommunications _communications;
    private readonly IDisposable _changeDirectoryRegistration;

    private ICoreManager? _manager;

    /// <summary>
    /// Last received note and intensity, null until the first note arrives.
    /// </summary>
    private int? _lastMIDINote;

    private int? _lastMIDIIntensity;

    /// <summary>
    /// Receives mapped MIDI actions; while it is null, received notes only update the last note and
    /// intensity.
    /// </summary>
    private IMIDIActionHandler? _midiActionHandler;

    /// <summary>
    /// Builds a two-way binder between this object and a merged collection of the shared and local
    /// device lists, running its updates on the UI scheduler. Changes to Devices are pushed into
    /// the merged collection, and changes in the merged collection push only MIDI entries back into
    /// Devices.
    /// </summary>
    private IReadOnlyObjectBinder Bind(
        IProPresenterCommunications entity,
        IProPresenterLocalCommunications localEntity,
        IUiScheduler scheduler,
        IMergedEntityFactory mergedEntityFactory,
        IEntityFactory entityFactory)
    {
        var mergedDeviceCollection = mergedEntityFactory.CreateCollection(entity.Devices, localEntity.Devices);

        var binder = new ObjectBinder<CommunicationOutput, IMergedCollection<IMergedCommunicationDevice>>(this, mergedDeviceCollection)
                     .Bind(s => s.Devices.WhenCollectionChanges(),
                           s => s.WhenCollectionChanges,
                           (l, r) =>
                           {
                               // Makes the merged collection mirror Devices, pairing entries whose
                               // merged ID equals the device ID; the final predicate picks out
                               // merged entries whose type is not MIDI.
                               r.SynchronizeFrom(l.Devices,
                                                 (m, e) => m.ID == e.Id.Value,
                                                 d =>
                                                 {
                                                     // A device with no merged entry gets a new one under
                                                     // its ID, filled from the device, and the device
                                                     // binder is disposed together with that entry.
                                                     var merged = mergedEntityFactory.Create<IMergedCommunicationDevice>(d.ID);
                                                     var deviceBinder = d.Bind(merged, entityFactory);
                                                     deviceBinder.InitializeRightFromLeft();
                                                     merged.RegisterLinkedDisposable(deviceBinder);
                                                     return merged;
                                                 },
                                                 d => d.DeviceType.Value != ICommunicationDevice.Types.DeviceType.Midi);
                           },
                           (r, l) =>
                           {
                               // Only MIDI entries are copied back, so other device types in the
                               // documents are not created as local devices here.
                               var midis = r.Items.Where(d => d.DeviceType.Value == ICommunicationDevice.Types.DeviceType.Midi);
                               CollectionHelper.SynchronizeTo(midis,
                                                              l.Devices,
                                                              (e, m) => m.ID == e.Id.Value,
                                                              (e, i) =>
                                                              {
                                                                  // A merged MIDI entry missing from Devices becomes a
                                                                  // new MIDI device with the same ID, filled from the
                                                                  // entry and bound to it for later changes.
                                                                  var deviceBinder = l.Devices.AddMIDIDevice(e.Id.Value, false).Bind(e, entityFactory);
                                                                  deviceBinder.InitializeLeftFromRight();
                                                                  e.RegisterLinkedDisposable(deviceBinder);
                                                              },
                                                              (source, destination) => { },
                                                              l.Devices.RemoveAt);
                           },
                           scheduler: scheduler.Scheduler,
                           name: "");

        return binder;
    }

    public CommunicationOutput(Pro.Common.FeatureFlag.IFlagService flagService,
                               IEntityDocumentSyncerFactory entityDocumentSyncerFactory,
                               IUiScheduler scheduler,
                               IMergedEntityFactory mergedEntityFactory,
                               ILocalDocumentSyncerFactory localDocumentFactory,
                               IEntityFactory entityFactory,
                               ICommunications communications,
                               IChangeDirectoryPrompt changeDirectoryPrompt)
    {
        _entityDocumentSyncerFactory = entityDocumentSyncerFactory;
        _scheduler = scheduler;
        _mergedEntityFactory = mergedEntityFactory;
        _localDocumentFactory = localDocumentFactory;
        _entityFactory = entityFactory;
        _communications = communications;

        // Mappings are loaded before the CollectionChanged handler is attached, so loading them
        // does not write them straight back to the settings.
        if (_communications.MIDINoteMapping is not null)
        {
            MIDIMappings.LoadMappings(_communications.MIDINoteMapping);
        }

        // The prompt gets the leave and enter steps; the returned registration is disposed with
        // this object, along with the syncers and workspace disposables.
        _changeDirectoryRegistration = changeDirectoryPrompt.RegisterDelegate(new(OnLeavingWorkspaceAsync, SetupDocumentSyncer));

        Devices.CollectionChanged += OnDeviceCollectionChanged;
        MIDIMappings.CollectionChanged += OnMIDIMappingsCollectionChanged;
    }

    /// <summary>
    /// Accepts one non-null manager; a second call or a null argument throws
    /// InvalidOperationException, so SendCommunication is subscribed only once.
    /// </summary>
    public void AssignManager(ICoreManager manager)
    {
        if (_manager != null || manager is null)
        {
            throw new InvalidOperationException();
        }

        _manager = manager;
        _manager.SendCommunication += OnSendCommunication;
    }

    public void AssignActionHandler(IMIDIActionHandler midiActionHandler)
    {
        _midiActionHandler = midiActionHandler;
    }

    /// <summary>
    /// Sends a core-requested MIDI command to the device whose ID matches the command's device
    /// UUID. Requests without a MIDI command, or with no matching device, are ignored; a matching
    /// device that is not a MIDIDevice throws NotSupportedException.
    /// </summary>
    private void OnSendCommunication(Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType communication)
    {
        if (communication?.MidiCommand is null)
        {
            return;
        }

        var device = Devices.FirstOrDefault(d => d.ID == communication.DeviceIdentification.ParameterUuid.ToGuid());

        if (device is null)
        {
            return;
        }

        var midi = communication.MidiCommand;

        if (device is MIDIDevice midiDevice)
        {
            // The NoteOn state selects note on, any other state note off; channel, note and
            // intensity are cast to int.
            midiDevice.SendNote(midi.State == Pro.SerializationInterop.RVProtoData.Action.Types.CommunicationType.Types.MIDICommand.Types.State.NoteOn,
                                (int)midi.Channel,
                                (int)midi.Note,
                                (int)midi.Intensity);
        }
        else
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Attaches handlers to added devices and detaches them from removed ones, then saves the whole
    /// list.
    /// </summary>
    private void OnDeviceCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        e.NewItems?.Cast<IDevice>().ForEach(SetupDevice);
        e.OldItems?.Cast<IDevice>().ForEach(TeardownDevice);
        SaveDevices();

        // Listeners get a snapshot of the devices before and after each change.
        var lastDevices = _publishedDevices;
        _publishedDevices = Devices.ToArray();
        DevicesChanged?.Invoke(lastDevices, _publishedDevices);
    }

    private void OnMIDIMappingsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // The settings copy is rebuilt from the whole map on every change rather than patched.
        _communications.MIDINoteMapping = MIDIMappings.ToDictionary(kv => kv.Key, kv => kv.Value);
    }

    /// <summary>
    /// Subscribes to property changes for every device and to received notes for MIDI devices;
    /// TeardownDevice must undo exactly these subscriptions.
    /// </summary>
    private void SetupDevice(IDevice device)
    {
        if (device is MIDIDevice midiDevice)
        {
            midiDevice.NoteReceived += OnMIDINoteReceived;
        }

        device.PropertyChanged += OnDevicePropertyChanged;
    }

    private void OnDevicePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        SaveDevices();
    }

    private void TeardownDevice(IDevice device)
    {
        if (device is MIDIDevice midiDevice)
        {
            midiDevice.NoteReceived -= OnMIDINoteReceived;
        }

        device.PropertyChanged -= OnDevicePropertyChanged;
    }

    /// <summary>
    /// Writes every device and, separately, the IDs of the connected ones; runs on any list change
    /// or device property change.
    /// </summary>
    private void SaveDevices()
    {
        _communications.Devices = Devices.ToList();
        _communications.ConnectedDevices = Devices.Where(d => d.IsConnected).Select(d => d.ID).ToList();
    }

    /// <summary>
    /// Opens the workspace's syncers. The callback binds each received document to the local
    /// document and Devices: when fromModel is true the merged side is filled from Devices,
    /// otherwise Devices is filled from the document.
    /// </summary>
    [MemberNotNull(nameof(_workspaceDisposables))]
    private void SetupDocumentSyncer()
    {
        // Runs when the workspace is left, detaching each device's handlers before the list is
        // cleared.
        var workspaceCleanupDisposable = Disposable.Create(() =>
                                                           {
                                                               Devices.ForEach(TeardownDevice);
                                                               Devices.Clear();
                                                           });

        var localSyncer = _localDocumentFactory.CreateCommunications();

        // Created before the syncer so the callback can place its binder here whenever it runs,
        // and workspace disposal can then dispose it.
        var deviceBinder = new SingleAssignmentDisposable();

        var syncer = _entityDocumentSyncerFactory.CreateIntrinsicSyncerFromCrdt(IntrinsicDocumentType.CommunicationDevices.ToString(),
                                                                                (doc, fromModel) =>
                                                                                {
                                                                                    var binder = Bind(doc, localSyncer.Document, _scheduler, _mergedEntityFactory, _entityFactory);

                                                                                    deviceBinder.Disposable = binder;
                                                                                    // Also tied to the document, so disposing either one
                                                                                    // releases the binder.
                                                                                    doc.RegisterLinkedDisposable(binder);

                                                                                    if (fromModel)
                                                                                    {
                                                                                        binder.InitializeRightFromLeft();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        binder.InitializeLeftFromRight();
                                                                                    }
                                                                                });

        _syncer = syncer;
        _localSyncer = localSyncer;
        _workspaceDisposables = Pro.Common.Collections.DisposableCollection.Create([deviceBinder, workspaceCleanupDisposable]);
    }

    /// <summary>
    /// Clears the fields before disposing, so GetDocument and DocumentId report no document while
    /// the awaits run. The binder and device cleanup go first, then the shared syncer, then the
    /// local one.
    /// </summary>
    private async Task OnLeavingWorkspaceAsync()
    {
        var syncer = _syncer;
        var localSyncer = _localSyncer;
        var disposables = _workspaceDisposables;

        _syncer = null;
        _localSyncer = null;
        _workspaceDisposables = null;

        disposables?.Dispose();

        if (syncer is not null)
        {
            await syncer.DisposeAsync();
        }

        if (localSyncer is not null)
        {
            await localSyncer.DisposeAsync();
        }
    }

    public IDocument? GetDocument()
    {
        if (_syncer is null)
        {
            return null;
        }

        // Exports a full snapshot of the shared document, tagged with the syncer's ID.
        return new CommunicationDevicesDocument(_syncer.Document.ExportFullSnapshot(), _syncer.Id);
    }

    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;

    /// <summary>
    /// Records the note and intensity, which raises change notifications, then runs each action
    /// mapped to that note; pitch is not used.
    /// </summary>
    private void OnMIDINoteReceived(int noteValue, int intensity, Pitch pitch)
    {
        LastMIDINote = noteValue;
        LastMIDIIntensity = intensity;

        MIDIMappings.GetActions(noteValue).ForEach(HandleMIDIAction);
    }

    private void HandleMIDIAction(deviceAction action)
    {
        // The handler gets the intensity minus one, so 64 becomes 63, or -1 when no intensity has
        // been recorded.
        _midiActionHandler?.Handle(action, LastMIDIIntensity.HasValue ? LastMIDIIntensity.Value - 1 : -1);
    }

    public int? LastMIDINote
    {
        get => _lastMIDINote;
        private set => SetValue(ref _lastMIDINote, value);
    }

    public int? LastMIDIIntensity
    {
        get => _lastMIDIIntensity;
        private set => SetValue(ref _lastMIDIIntensity, value);
    }

    /// <summary>
    /// Filled and emptied by Bind and by the workspace cleanup; each change goes through
    /// OnDeviceCollectionChanged.
    /// </summary>
    public DeviceCollection Devices { get; } = new();
    public IMIDIActionMap MIDIMappings { get; } = new MIDIActionMap();

    IEnumerable<IDevice> ProPresenter.DO.Settings.ICommunicationDeviceProvider.Devices => Devices;

    /// <summary>
    /// Raised with the device snapshots from before and after each change to Devices.
    /// </summary>
    public event Action<IEnumerable<IDevice>, IEnumerable<IDevice>>? DevicesChanged;

    /// <summary>
    /// Starts empty, so the first DevicesChanged reports no previous devices.
    /// </summary>
    private IDevice[] _publishedDevices = [];
}
