namespace ProPresenter.DO.OutputConfiguration;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Document.Intrinsic;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.IDigitalAudio.Types;
using Pro.Entity.IRecording.Types;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Analytics.Events;
using TrackedEvents = ProPresenter.DO.Analytics.Events.TrackedEvents;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Extensions;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;

/// <summary>
/// Data object for the output configuration of a workspace: screen arrangements, looks, masks, inputs and audio settings.
/// </summary>
[AsyncDisposable(
    nameof(_syncer),
    nameof(_localSyncer),
    nameof(_workspaceDisposables),
    nameof(_changeDirectoryRegistration)
)]
public partial class OutputConfiguration : ObservableObject, IOutputConfiguration
{
    /// <summary>
    /// Publisher for application-wide events.
    /// </summary>
    private readonly IApplicationEventPublisher _eventPublisher;

    /// <summary>
    /// Both syncers are null between a teardown and the next setup.
    /// </summary>
    private IEntityDocumentSyncer<Pro.Entity.IProPresenterWorkspaceDoc>? _syncer;
    private ILocalDocumentSyncer<IProPresenterLocalWorkspaceDoc>? _localSyncer;
    /// <summary>
    /// The maximum number of audience + stage screen arrangements for a PPWork document before we start issuing
    /// warnings and blocking adding arrangements.
    /// </summary>
    public const int MAXIMUM_SCREEN_ARRANGMENT_COUNT = 16;

    /// <summary>
    /// Information about engine-side audio inputs.
    /// </summary>
    /// <remarks>
    /// This is a read only view of the engine state. This should not be modified
    /// by the UI as the engine may override changes made.
    /// </remarks>
    private readonly AudioInputDeviceCollection _audioInputDevices;

    /// <summary>
    /// Information about engine-side video inputs.
    /// </summary>
    /// <remarks>
    /// This is a read only view of the engine state. This should not be modified
    /// by the UI as the engine may override changes made.
    /// </remarks>
    private readonly VideoInputDeviceCollection _videoInputDevices;

    /// <summary>
    /// Application settings related to configuration.
    /// </summary>
    private readonly ProPresenter.DO.Settings.IApp _app;

    /// <inheritdoc/>
    public AudienceScreenArrangementCollection AudienceArrangementScreens { get; }

    /// <inheritdoc/>
    public StageScreenArrangementCollection StageArrangementScreens { get; }

    /// <inheritdoc/>
    public IEnumerable<ScreenArrangementBase> ArrangementScreens => AudienceArrangementScreens.Concat<ScreenArrangementBase>(StageArrangementScreens);

    /// <summary>
    /// Provides the data factories if they are not configured yet.
    /// </summary>
    private readonly IProPresenterDOFactoryProvider _factoryProvider;

    /// <summary>
    /// Factory for creating screen arrangements.
    /// </summary>
    private readonly IScreenArrangementFactory _screenArrangementFactory;

    /// <inheritdoc/>
    public StageScreenLayoutMap StageScreenLayoutMap { get; }

    /// <summary>
    /// The scheduler to use for UI interaction.
    /// </summary>
    private readonly IUiScheduler _uiScheduler;

    /// <inheritdoc/>
    public IAudienceLookCollection AudienceLooks => _audienceLooks;

    /// <summary>
    /// The collection of audience look documents.
    /// </summary>
    private readonly AudienceLookCollection _audienceLooks;

    /// <inheritdoc/>
    public LiveAudienceLook LiveLook { get; }

    /// <summary>
    /// The collection of mask documents.
    /// </summary>
    public IMaskCollection Masks { get; }

    /// <inheritdoc/>
    public IEnumerable<HardwareScreenRectangleOptions> ConfiguredRectangles => ScreenConfigHelper.GetConfiguredHardwareRectangles(ArrangementScreens);

    /// <inheritdoc/>
    public IEnumerable<IDevice> Devices => ScreenConfigHelper.GetDevices(ArrangementScreens);

    /// <inheritdoc/>
    public event Action? ConfigurationChanged;

    /// <inheritdoc/>
    public event Action<WorkspaceChangedArgs>? WorkspaceChanged;

    /// <summary>
    /// Configuration related to Live Video.
    /// </summary>
    private readonly ILiveVideoInputCollection _availableLiveVideoInputs;

    /// <summary>
    /// Configuration related to Audio Inputs.
    /// </summary>
    public IAudioInputCollection AvailableAudioInputs { get; }

    /// <summary>
    /// Configuration relating to digital audio.
    /// </summary>
    public Pro.DO.Audio.IAudioSetup DigitalAudioSettings { get; }

    /// <summary>
    /// <inheritdoc cref="ICaptureSettingsDocument" />
    /// </summary>
    public ICaptureSettingsDocument CaptureSettings { get; }

    /// <summary>
    /// Exposed to allow cancellation of events pending before they "survive" a new worksapce
    /// </summary>
    private DisposableCollection _workspaceDisposables = DisposableCollection.Create([]);

    /// <summary>
    /// Local settings syncer factory for creating local document syncers.
    /// </summary>
    private readonly ILocalDocumentSyncerFactory _localConfigSyncerFactory;

    /// <summary>
    /// Stored reference to the document sync subscription.
    /// </summary>
    private IDisposable? _changeSubscription;

    /// <summary>
    /// Stored reference to the document sync subscription for local settings.
    /// </summary>
    private IDisposable? _localChangeSubcription;

    /// <summary>
    /// Allow undoing actions performed by the user.
    /// </summary>
    public UndoStack UndoStack { get; } = new();

    /// <summary>
    /// Localization service for obtaining localized strings.
    /// </summary>
    private readonly ILocalization _localization;

    /// <summary>
    /// Stores the IDisposable registration for workspace directory change notifications.
    /// </summary>
    private readonly IDisposable _changeDirectoryRegistration;

    public OutputConfiguration(
        IApplicationEventPublisher eventPublisher,
        VideoOutputDeviceCollection videoOutputDevices,
        AudioInputDeviceCollection audioInputDevices,
        VideoInputDeviceCollection videoInputDevices,
        IApp app,
        IProPresenterDOFactoryProvider factoryProvider,
        IUiScheduler uiScheduler,
        IFlagService flagService,
        IScreenArrangementFactory screenArrangementFactory,
        Pro.DO.Audio.IAudioSetup audioSetup,
        ILiveVideoInputCollection liveVideoInputs,
        IAudioInputCollection audioInputs,
        IMaskCollection masks,
        IPresentation stageScreenPresentation,
        ILocalDocumentSyncerFactory localConfigSyncerFactory,
        ILocalization localization,
        ICaptureSettingsDocument captureSettingsDocument,
        Pro.DO.IWorkspacePathProvider workspacePathProvider)
    {
        _eventPublisher = eventPublisher;
        _app = app;
        _factoryProvider = factoryProvider;
        _uiScheduler = uiScheduler;
        _screenArrangementFactory = screenArrangementFactory;
        _audioInputDevices = audioInputDevices;
        _videoInputDevices = videoInputDevices;
        _localization = localization;
        Masks = masks;

        // Output devices are tracked before the arrangement collections are built, which depend on
        // physical device lookups.
        PhysicalDevice.TrackRenderEngineDevices(videoOutputDevices);

        // Both collections take the shared limit check, so the combined audience and stage count
        // stays under MAXIMUM_SCREEN_ARRANGMENT_COUNT.
        AudienceArrangementScreens = new AudienceScreenArrangementCollection(
            screenArrangementFactory,
            UndoStack,
            () => CanAddMoreScreens
        );
        StageArrangementScreens = new StageScreenArrangementCollection(
            eventPublisher,
            screenArrangementFactory,
            UndoStack,
            () => CanAddMoreScreens
        );
        _audienceLooks = new AudienceLookCollection(eventPublisher, AudienceArrangementScreens);
        LiveLook = new LiveAudienceLook(
            eventPublisher,
            LocalizedStrings.Get("GLOBAL_DEFAULT"),
            AudienceArrangementScreens,
            _audienceLooks
        );
        StageScreenLayoutMap = new StageScreenLayoutMap(
            eventPublisher,
            StageArrangementScreens,
            stageScreenPresentation
        );
        DigitalAudioSettings = audioSetup;
        _availableLiveVideoInputs = liveVideoInputs;
        AvailableAudioInputs = audioInputs;
        _localConfigSyncerFactory = localConfigSyncerFactory;
        CaptureSettings = captureSettingsDocument;

        AudienceArrangementScreens.CollectionModified += ScreenCollectionModified;
        StageArrangementScreens.CollectionModified += ScreenCollectionModified;
        Masks.CollectionModified += OnDataModified;
        AudienceLooks.CollectionModified += OnDataModified;
        // Live look edits raise WorkspaceChanged with the second flag set. Audio level changes set
        // the first flag instead, and all other edits set neither.
        LiveLook.Live.DataModified += LiveLook_DataModified;
        _availableLiveVideoInputs.CollectionModified += OnDataModified;
        StageScreenLayoutMap.DataModified += OnDataModified;
        DigitalAudioSettings.DataModified += OnDataModified;
        DigitalAudioSettings.LevelChanged += OnAudioLevelChanged;
        AvailableAudioInputs.CollectionModified += OnDataModified;
        CaptureSettings.DataModified += OnDataModified;

        // A workspace directory change first tears down the current syncers, then sets up new ones
        // for the new path.
        _changeDirectoryRegistration = workspacePathProvider.RegisterChange(TeardownDocumentSyncerAsync, SetupDocumentSyncer);

        // Device instances are unified before the first conflict check, so the check sees one
        // device object per ID.
        NormalizeDeviceAssignment();
        UpdateConflictingArrangements();
        // Conflicts are rechecked whenever the physical output devices change, not only when
        // arrangements change.
        videoOutputDevices.CollectionChanged += (_, _) => UpdateConflictingArrangements();

        // Startup usage figures are published once, from whatever inputs exist at construction.
        TrackedEvents.VideoInputStartUpEvent.Publish((uint)_availableLiveVideoInputs.Count);
        Pro.DO.Analytics.Events.AudioSettingsSdiNdiStateEvent.Publish((uint)DigitalAudioSettings.BusCount);
        TrackedEvents.AudioInputStartUpEvent.Publish(
            (uint)AvailableAudioInputs.Count,
            (uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.On),
            (uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.Off),
            (uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.AutoOn),
            (uint)AvailableAudioInputs.Count(i => i.BehaviorMode == BehaviorMode.AutoOff)
        );
        // One event is published for each input in AutoOn mode, carrying the number of its linked
        // video inputs.
        AvailableAudioInputs
            .Where(i => i.BehaviorMode == BehaviorMode.AutoOn)
            .ForEach(i => TrackedEvents.AudioInputAutoOnStartupEvent.Publish((uint)i.LinkedVideoInputs.Count));
    }

    /// <summary>
    /// Creates a binder that can sync an output configuration with a merged workspace.
    /// </summary>
    /// <param name="scheduler">
    /// A scheduler used to execute update tasks on the UI thread.
    /// </param>
    public static ObjectBinder<OutputConfiguration, IMergedProPresenterWorkspace> Bind(
        IUiScheduler scheduler,
        IProPresenterDOFactoryProvider factoryProvider,
        ILocalization localization,
        OutputConfiguration left,
        IMergedProPresenterWorkspace right)
    {
        var proEntityFactory = factoryProvider.EntityFactory;

        var audienceLooksBinder = AudienceLookCollection.CreateBinder(
            scheduler,
            proEntityFactory,
            left.AudienceArrangementScreens,
            left._audienceLooks,
            right.AudienceLooks
        );
        var masksBinder = left.Masks.CreateBinder(scheduler, right.Masks);
        var screensBinder = ScreenArrangementCollections.CreateBinder(
            scheduler,
            proEntityFactory,
            factoryProvider.MergedEntityFactory,
            factoryProvider.ErrorReporter,
            left.AudienceArrangementScreens,
            left.StageArrangementScreens,
            left._screenArrangementFactory,
            right.Screens
        );
        var videoInputsBinder = left._availableLiveVideoInputs.Bind(
            scheduler,
            proEntityFactory,
            factoryProvider.MergedEntityFactory,
            left._audioInputDevices,
            left._videoInputDevices,
            right.VideoInputs
        );
        var audioInputsBinder = left.AvailableAudioInputs.Bind(
            scheduler,
            proEntityFactory,
            factoryProvider.MergedEntityFactory,
            left._audioInputDevices,
            left._videoInputDevices,
            right.AudioInputs
        );
        var stageLayoutMapBinder = StageScreenLayoutMap.CreateBinder(
            proEntityFactory,
            left.StageScreenLayoutMap,
            right.StageLayoutMappings
        );
        // Each pair of delegates carries a value in one direction: the first writes left to right,
        // the second right to left.
        var binder = new ObjectBinder<OutputConfiguration, IMergedProPresenterWorkspace>(left, right)
            .Bind<PropertyChangedEventArgs, uint>(
                l => l.DigitalAudioSettings.WhenPropertyChanges(nameof(Pro.DO.Audio.IAudioSetup.BusCount)),
                r => r.AudioChannelCount.WhenValueChanges,
                (l, r) => r.AudioChannelCount.Set((uint)l.DigitalAudioSettings.BusCount),
                (r, l) => l.DigitalAudioSettings.BusCount = EffectiveBusCount(l.DigitalAudioSettings, r.AudioChannelCount.Value)
            )
            .Bind<PropertyChangedEventArgs, double>(
                l => l.WhenPropertyChanges(nameof(AudioInputTransitionTime)),
                r => r.AudioInputTransitionTime.WhenValueChanges,
                (l, r) => r.AudioInputTransitionTime.Set(l.AudioInputTransitionTime.TotalSeconds),
                (r, l) => l.AudioInputTransitionTime = TimeSlice.FromSeconds(r.AudioInputTransitionTime.Value)
            )
            .Bind<PropertyChangedEventArgs, IMergedRecordSettings>(
                l => l.WhenPropertyChanges(nameof(CaptureSettings)),
                r => r.RecordSettings.WhenValueChanges,
                (l, r) =>
                {
                    // Record settings are created as a merged pair of shared and local documents,
                    // and the binder lives as long as that merged object.
                    var recordSettings = factoryProvider.MergedEntityFactory.CreateInstance(
                        proEntityFactory.Create<ISettingsDocument>(),
                        proEntityFactory.Create<ISettingsLocalDocument>()
                    );
                    r.RecordSettings.Set(recordSettings);
                    var binder = l.CaptureSettings.Bind(
                        scheduler,
                        proEntityFactory,
                        factoryProvider.MergedEntityFactory,
                        recordSettings
                    );
                    // The binder is disposed with the entity it syncs, so replacing the entity
                    // releases the old binding.
                    recordSettings.RegisterLinkedDisposable(binder);
                    binder.InitializeRightFromLeft();
                },
                (r, l) =>
                {
                    var recordSettings = r.RecordSettings.Value;
                    // A workspace without record settings has none to bind; the capture settings
                    // are left as they are.
                    if (recordSettings is null)
                    {
                        return;
                    }
                    var binder = l.CaptureSettings.Bind(scheduler, proEntityFactory, factoryProvider.MergedEntityFactory, recordSettings);
                    recordSettings.RegisterLinkedDisposable(binder);
                    binder.InitializeLeftFromRight();
                }
            )
            .Bind<PropertyChangedEventArgs, ISetup>(
                l => l.WhenPropertyChanges(nameof(DigitalAudioSettings)),
                r => r.DigitalAudioSetup.WhenValueChanges,
                (l, r) =>
                {
                    var digitalAudioSettings = proEntityFactory.Create<ISetup>();
                    var binder = l.DigitalAudioSettings.Bind(scheduler, proEntityFactory, digitalAudioSettings);
                    digitalAudioSettings.RegisterLinkedDisposable(binder);
                    r.DigitalAudioSetup.Set(digitalAudioSettings);
                    binder.InitializeRightFromLeft();
                },
                (r, l) =>
                {
                    var digitalAudioSettings = r.DigitalAudioSetup.Value;
                    if (digitalAudioSettings is null)
                    {
                        digitalAudioSettings = proEntityFactory.Create<ISetup>();
                        // When the stored document has no digital audio setup, buses are rebuilt
                        // from the in-memory setup, capped at the smaller of the effective count
                        // and the existing bus count so Buses[i] stays in range. For example, a
                        // stored channel count of 8 with 4 local buses builds 4 buses.
                        var busCount = Math.Min(EffectiveBusCount(l.DigitalAudioSettings, r.AudioChannelCount.Value), l.DigitalAudioSettings.BusCount);
                        for (var i = 0; i < busCount; i++)
                        {
                            var bus = proEntityFactory.Create<IBus>();
                            var busBinder = Pro.DO.Audio.Bus.CreateBinder(l.DigitalAudioSettings.Buses[i], bus);
                            busBinder.InitializeRightFromLeft();
                            bus.RegisterLinkedDisposable(busBinder);
                            digitalAudioSettings.Buses.Add(bus);
                        }

                        // The rebuilt setup is staged as a data-model correction rather than set
                        // directly, so filling in the missing value is recorded as a repair of the
                        // stored document.
                        r.DigitalAudioSetup.StageDataModelCorrection(digitalAudioSettings);
                    }

                    var binder = l.DigitalAudioSettings.Bind(scheduler, proEntityFactory, digitalAudioSettings);
                    digitalAudioSettings.RegisterLinkedDisposable(binder);
                    binder.InitializeLeftFromRight();
                }
            )
            .Bind<PropertyChangedEventArgs, IProAudienceLook>(
                l => l.WhenPropertyChanges(nameof(LiveLook)),
                r => r.LiveAudienceLook.WhenValueChanges,
                (l, r) =>
                {
                    var liveAudienceLook = proEntityFactory.Create<IProAudienceLook>();
                    var binder = ProPresenter.DO.Looks.LiveAudienceLook.CreateBinder(
                        scheduler,
                        proEntityFactory,
                        l.LiveLook,
                        liveAudienceLook
                    );
                    liveAudienceLook.RegisterLinkedDisposable(binder);
                    r.LiveAudienceLook.Set(liveAudienceLook);
                    binder.InitializeRightFromLeft();
                },
                (r, l) =>
                {
                    var liveAudienceLook = r.LiveAudienceLook.Value;
                    if (liveAudienceLook is null)
                    {
                        liveAudienceLook = proEntityFactory.Create<IProAudienceLook>();
                        // A missing live look is replaced by an empty one through a data-model
                        // correction, so the left side can always be initialized from the right.
                        r.LiveAudienceLook.StageDataModelCorrection(liveAudienceLook);
                    }
                    var binder = ProPresenter.DO.Looks.LiveAudienceLook.CreateBinder(
                        scheduler,
                        proEntityFactory,
                        l.LiveLook,
                        liveAudienceLook
                    );
                    liveAudienceLook.RegisterLinkedDisposable(binder);
                    binder.InitializeLeftFromRight();

                    // Ensure the per-screen provider has the correct set of ScreenLooks after sync.
                    l.ReconcileAudienceLookScreenLooks();

                    // Ensure GUI has a reasonable name if empty.
                    if (string.IsNullOrEmpty(l.LiveLook.Live.Name))
                    {
                        // An empty live look name is replaced with the localized default.
                        l.LiveLook.Live.Name = localization.Get("GLOBAL_DEFAULT");
                    }
                }
            )
            .DoBeforeInitializeLeftFromRight(() =>
            {
                // Child collections are initialized before the property bindings, so looks and
                // screens exist when the live look binding refers to them.
                audienceLooksBinder.InitializeLeftFromRight();
                masksBinder.InitializeLeftFromRight();
                screensBinder.InitializeLeftFromRight();
                videoInputsBinder.InitializeLeftFromRight();
                audioInputsBinder.InitializeLeftFromRight();
                stageLayoutMapBinder.InitializeLeftFromRight();
            })
            .DoBeforeInitializeRightFromLeft(() =>
            {
                audienceLooksBinder.InitializeRightFromLeft();
                masksBinder.InitializeRightFromLeft();
                screensBinder.InitializeRightFromLeft();
                videoInputsBinder.InitializeRightFromLeft();
                audioInputsBinder.InitializeRightFromLeft();
                stageLayoutMapBinder.InitializeRightFromLeft();
            });

        // The child binders are disposed together with the parent binder.
        binder.RegisterChildDisposable(new CompositeDisposable
        {
            audienceLooksBinder,
            masksBinder,
            screensBinder,
            videoInputsBinder,
            audioInputsBinder,
            stageLayoutMapBinder
        });

        return binder;
    }

    /// <summary>
    /// A stored channel count of zero means no value, so the current bus count is kept. For
    /// example, 0 with 6 local buses gives 6, while a stored 8 gives 8.
    /// </summary>
    private static int EffectiveBusCount(Pro.DO.Audio.IAudioSetup audioSetup, uint audioChannelCount)
        => audioChannelCount != 0u ? (int)audioChannelCount : audioSetup.BusCount;

    [ObservableProperty]
    private TimeSlice _audioInputTransitionTime = TimeSlice.FromSeconds(1);

    /// <summary>
    /// Asynchronously tears down any existing document syncers and their associated resources.
    /// </summary>
    /// <returns>
    /// A task that represents the asynchronous teardown operation.
    /// </returns>
    private async Task TeardownDocumentSyncerAsync()
    {
        // The old syncers and disposables are captured and the fields cleared before anything is
        // awaited. That way a setup arriving during the awaits works on fresh fields and is not
        // torn down by this call.
        var oldSyncer = _syncer;
        var oldLocalSyncer = _localSyncer;
        var oldWorkspaceDisposables = _workspaceDisposables;
        _workspaceDisposables = DisposableCollection.Create([]);
        _syncer = null;
        _localSyncer = null;
        _changeSubscription = null;
        _localChangeSubcription = null;

        oldWorkspaceDisposables.Dispose();

        if (oldSyncer is not null)
        {
            await oldSyncer.DisposeAsync();
        }

        if (oldLocalSyncer is not null)
        {
            await oldLocalSyncer.DisposeAsync();
        }

        // Data is purged only after both syncers are disposed, so the clears below are not written
        // back into the old document.
        PurgeWorkspaceData();
    }

    /// <summary>
    /// Sets up the document syncer for the specified configuration path, initializing workspace and local settings synchronization.
    /// </summary>
    /// <param name="configurationPath">The file path to the configuration resource to be synchronized.</param>
    private void SetupDocumentSyncer(string configurationPath)
    {
        // Pending workspace disposables are dropped before new syncers are made, so events queued
        // for the previous workspace do not carry over.
        _workspaceDisposables.Dispose();
        _workspaceDisposables = DisposableCollection.Create([]);

        List<IDisposable> subscriptions = new();

        try
        {
            // Configure local settings document syncer for non-synchronized settings
            var localConfigSyncer = _localConfigSyncerFactory.CreateWorkspace();
            _localSyncer = localConfigSyncer;

            _syncer = _factoryProvider.EntityDocumentSyncerFactory.CreateIntrinsicSyncer<Pro.Entity.IProPresenterWorkspaceDoc>(
                IntrinsicDocumentType.PPWorkspace,
                doc =>
                {
                    // The merged document joins the shared workspace document with the local
                    // settings document, and it is disposed together with its binder.
                    var mergedDocument = _factoryProvider.MergedEntityFactory.CreateInstance(doc, localConfigSyncer.Document);
                    var mergedBinder = Bind(_uiScheduler, _factoryProvider, _localization, this, mergedDocument);
                    mergedBinder.RegisterChildDisposable(mergedDocument);
                    return mergedBinder;
                }
            );

            // Any change arriving through the stored document clears both the configuration and
            // mask undo stacks, since their entries would no longer match the data.
            _changeSubscription = new CompositeDisposable(
                _syncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler),
                _syncer.Document.ClearUndoStackWhenChangeHappened(Masks.UndoStack, _uiScheduler)
            );
            subscriptions.Add(_changeSubscription);

            _localChangeSubcription = localConfigSyncer.Document.ClearUndoStackWhenChangeHappened(UndoStack, _uiScheduler);
            subscriptions.Add(_localChangeSubcription);
        }
        catch
        {
            // On failure every partial subscription and syncer is disposed and the fields reset
            // before rethrowing, so no half-built syncer is left behind.
            subscriptions.ForEach(d => d.Dispose());
            _syncer?.DisposeAsync().ExecuteOrCrash(_uiScheduler);
            _localSyncer?.DisposeAsync().ExecuteOrCrash(_uiScheduler);

            _syncer = null;
            _localSyncer = null;
            _changeSubscription = null;
            _localChangeSubcription = null;
            throw;
        }

        // Only the undo-clearing subscriptions are tracked here. The syncers themselves are
        // disposed by teardown and by the class's async disposal.
        _workspaceDisposables = DisposableCollection.Create([_changeSubscription, _localChangeSubcription]);
    }

    /// <summary>
    /// Clears all workspace data and the undo history.
    /// </summary>
    private void PurgeWorkspaceData()
    {
        // The clears run inside ignore contexts and both stacks are then emptied, so switching
        // workspace leaves nothing to undo.
        using (UndoStack.StartIgnoreContext())
        using (Masks.UndoStack.StartIgnoreContext())
        {
            StageArrangementScreens.Clear();
            AudienceArrangementScreens.Clear();
            CaptureSettings.Reset();
            _audienceLooks.RemoveAll();
            LiveLook.LoadDefaults(LocalizedStrings.Get("GLOBAL_DEFAULT"));
            Masks.Clear();
            UndoStack.Clear();
            Masks.UndoStack.Clear();
            OnPropertyChanged(nameof(Devices));
        }
    }

    private void NormalizeDeviceAssignment()
    {
        // Rectangles are grouped by output device ID and each group is given the first rectangle's
        // device instance, so equal IDs share one object. Rectangles with no device form a group
        // keyed by null.
        foreach (var rects in ConfiguredRectangles.GroupBy(s => s.OutputDevice?.DeviceID).ToArray())
        {
            var rectsArr = rects.ToArray();
            var device = rectsArr[0].OutputDevice;
            rectsArr.ForEach(s => s.OutputDevice = device);
        }
    }

    private void ScreenCollectionModified(ScreenArrangementCollectionBase screenCollection)
    {
        // Look reconciliation is only needed for audience screen changes. Stage changes still
        // refresh conflicts, the add limit and notifications.
        if (ReferenceEquals(screenCollection, AudienceArrangementScreens))
        {
            ReconcileAudienceLookScreenLooks();
        }

        UpdateConflictingArrangements();
        // The add limit depends on the collection counts, so it is re-raised after any screen
        // change.
        OnPropertyChanged(nameof(CanAddMoreScreens));
        OnConfigChanged();
        _eventPublisher.Publish(new ScreensUpdated());
    }

    /// <summary>
    /// Collection of screen ids that were present in the audience arrangement during the last reconciliation.
    /// </summary>
    private HashSet<Guid> _seenAudienceScreenIds = new();

    /// <summary>
    /// Reconciles disabled screens for all audience lookes, pruning removed screen entries.
    /// </summary>
    private void ReconcileAudienceLookScreenLooks()
    {
        // Prune all screen looks belonging to live look.
        LiveLook.Live.ReconcileScreenLooks();

        var audienceScreenIds = AudienceArrangementScreens.Select(s => s.ID).ToHashSet();

        // Removed screens are those present at the last reconciliation but not now. For example, a
        // previous set {A,B,C} and a current set {A,C} gives {B}.
        var removedScreenIds = _seenAudienceScreenIds.Except(audienceScreenIds).ToHashSet();
        _seenAudienceScreenIds = audienceScreenIds;

        // The seen IDs are updated even while synchronizing, but looks are not pruned then. This
        // keeps screens that are removed and re-added during a sync from losing their look
        // entries.
        if (AudienceArrangementScreens.IsSynchronizing)
        {
            return;
        }

        _audienceLooks.ForEach(look => look.ReconcileScreenLooks(removedScreenIds));
    }

    /// <summary>
    /// Notifies the application that the output configuration has changed, signaling that
    /// configuration-related subscribers should mark their corresponding documents dirty.
    /// </summary>
    private void OnConfigChanged()
    {
        // Marks the workspace modified before notifying configuration subscribers.
        OnDataModified();
        ConfigurationChanged?.Invoke();
    }

    private void OnDataModified() => WorkspaceChanged?.Invoke(new WorkspaceChangedArgs(false, false));

    private void OnAudioLevelChanged() => WorkspaceChanged?.Invoke(new WorkspaceChangedArgs(true, false));

    private void LiveLook_DataModified() => WorkspaceChanged?.Invoke(new WorkspaceChangedArgs(false, true));

    private void UpdateConflictingArrangements()
    {
        // Build an array of screen arrangements because enumerating a collection
        // multiple times is potentially expensive.
        var screenArrangements = ArrangementScreens.ToArray();

        // Loop over all arrangements. For each arrangement, get a flattened list
        // of all screens in all OTHER arrangements and then check the arrangement
        // to see if it has any conflicts with the other screens.
        foreach (var examinedArrangement in screenArrangements)
        {
            // Except removes the examined arrangement by equality, so conflicts are checked only
            // against screens in other arrangements.
            var otherScreens = screenArrangements
                .Except(examinedArrangement)
                .SelectMany(a => a.Screens)
                .ToArray();
            examinedArrangement.CheckForConflicts(otherScreens);
        }

        // The devices list is derived from the arrangements, so its change is raised after each
        // conflict pass.
        OnPropertyChanged(nameof(Devices));
    }

    /// <inheritdoc/>
    public void Save() => OnDataModified();

    /// <summary>
    /// Provides a serialized form of the workspace.
    /// </summary>
    public ProPresenterWorkspace Serialize()
    {
        var doc = new ProPresenterWorkspace();
        // Audience arrangements are serialized before stage arrangements, following the order of
        // ArrangementScreens.
        doc.ProScreens.AddRange(ArrangementScreens.Select(s => s.Serialize()));
        doc.AudienceLooks.AddRange(_audienceLooks.Serialize());
        doc.LiveAudienceLook = LiveLook.Serialize();
        doc.Masks.AddRange(Masks.Serialize());
        doc.VideoInputs.AddRange(_availableLiveVideoInputs.Select(i => i.Serialize()));
        doc.StageLayoutMappings.AddRange(StageScreenLayoutMap.Serialize());
        doc.AudioInputs.AddRange(AvailableAudioInputs.Select(i => i.Serialize()));
        doc.DigitalAudioSetup = DigitalAudioSettings.Serialize();
        doc.RecordSettings = CaptureSettings.Serialize();
        doc.AudioInputTransitionTime = AudioInputTransitionTime.TotalSeconds;

        return doc;
    }

    /// <summary>
    /// Returns true if the number of screen arrangments has not reached the program's internal limits. Returns false otherwise.
    /// </summary>
    public bool CanAddMoreScreens => StageArrangementScreens.Count + AudienceArrangementScreens.Count < MAXIMUM_SCREEN_ARRANGMENT_COUNT;

    /// <summary>
    /// Returns null when no syncer is active. Otherwise it returns a full snapshot of the shared
    /// document under the syncer's ID.
    /// </summary>
    public IDocument? GetDocument()
    {
        return _syncer is not null
            ? new WorkspaceDocument(((ICanExportSnapshot)_syncer.Document).ExportFullSnapshot(), _syncer.Id)
            : null;
    }

    /// <summary>
    /// Guid.Empty stands for no active document.
    /// </summary>
    public Guid DocumentId => _syncer?.Id ?? Guid.Empty;
}
