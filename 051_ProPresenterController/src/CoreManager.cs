/*
 * Connects the manager to the native core and keeps the core in step with the application's data.
 * The constructor stores the injected services and builds throttled serializers and exporters,
 * each turning one source into a serialized form. It then registers core callbacks and handlers
 * and pushes the current state of each document once. Last, it subscribes to change events: a
 * source change calls SourceUpdated, and each serializer's TargetUpdated is wired to a Send method
 * that forwards the result to the core. Transport status reports from the core clamp their times,
 * end a pending stream "connecting" state once playback shows, and update per-layer time.
 */
#region Using

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Windows.Threading;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.Win32;
using Newtonsoft.Json;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Localization;
using Pro.Common.MessageService;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.ThemeApply;
using Pro.DO.Extensions;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Stage;
using Pro.Serialization;
using CoreInterop = ProPresenterCore.ProCore.Interop;
using Settings = ProPresenter.DO.Settings;
using Pro.Common.SourceGenerator;
using Pro.CoreApplication.Document;
using Pro.Text;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.APlay;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Timer;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Outputs;
#endregion

namespace ProPresenter.Controller
{
    public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager, IApplicationEventHandler
    { 
        #region Constructor

        /// <summary>
        /// The order inside matters: fields are assigned before any object or lambda that reads
        /// them is built, callbacks are hooked before the initial sends, and change subscriptions
        /// come after those sends. For example, MonitorController takes _ssAPIOutput and
        /// _dispatcher, and the look serializers capture _themeService, so those fields must
        /// already be set.
        /// </summary>
        public CoreManager(CoreInterop.IProCoreInstance proCore, ssAPIOutput ssAPIOutput,
                           INetworkCommandTrigger networkCommandTrigger, 
                           Controller.AsyncTransferHandlers.INetworkTriggerDataTransferFactory networkTriggerDataTransferFactory,
                           IApp app, ITimerFactory timerFactory, IUiDispatcher uiDispatcher, ICaptureService captureService, IDebouncerFactory debouncerFactory,
                           ITimelineManager timelineManager, IGeneral general, ISongSelectConsumer songSelectConsumer, ITimecodeService timecodeService,
                           Pro.Common.MessageService.IMessageService messageService, IThemeService themeService, IReportRepository reportRepository,
                           IProPresenterResourceService resourceService,
                           IOutputService outputService, IMultiTracksConsumer multiTracksConsumer, ITransferHandlerFactory transferHandlerFactory,
                           IPCOConsumer pcoConsumer, IStoredPcoOptions storedPcoOptions,
                           IProPresenterDOFactoryProvider factoryProvider, IRestClientFactory restClientFactory, IDocumentLifecycleService documentLifecycleService,
                           IAsyncExecutor asyncExecutor,
                           IApplicationEventPublisher applicationEventPublisher,
                           IAPlaySignalProvider aplaySignalProvider,
                           IFlagService flagService, ICoreThemeApplyService coreThemeApply, IDocumentService documentService, IUiScheduler uiScheduler)
        {
            _documentService = documentService;
            _flagService = flagService;
            _coreThemeApply = coreThemeApply;
            _aplaySignalProvider = aplaySignalProvider;
            _applicationEventPublisher = applicationEventPublisher;
            _asyncExecutor = asyncExecutor;
            // Both the slide environments and the interest in the active playlist item come from
            // the same document lifecycle service, so they share its view of open documents.
            _slideEnvironments = new SlideEnvironments(documentLifecycleService);
            _activePlaylistItemDocument = documentLifecycleService.CreateInterest();

            // Read-only views are built once over the mutable props and messages collections, so
            // callers can read them without changing them.
            _activePropsImmutable = _activeProps.ConvertImmutable();
            _activeMessagesImmutable = _activeMessages.ConvertImmutable();
            ProCore = proCore;
            _ssAPIOutput = ssAPIOutput;
            NetworkCommandTrigger = networkCommandTrigger;
            _networkTriggerDataTransferFactory = networkTriggerDataTransferFactory;
            SongSelectConsumer = songSelectConsumer;
            _timecodeService = timecodeService;
            _messageService = messageService;
            _themeService = themeService;
            _reportRepo = reportRepository;
            _resources = resourceService;
            _outputService = outputService;
            MultiTracksConsumer = multiTracksConsumer;
            PCOConsumer = pcoConsumer;
            _factoryProvider = factoryProvider;
            _app = app;
            _restClientFactory = restClientFactory;
            _dispatcher = uiDispatcher;
            _timelineManager = timelineManager;
            _general = general;
            _transferHandlerFactory = transferHandlerFactory;
            // Bursts of workspace requests are collapsed by the debouncer, so SendWorkspace runs
            // with the latest workspace/flag tuple once requests pause for 100 ms, not once per
            // request.
            _workspaceDebouncer = debouncerFactory.Create<
                ValueTuple<Pro.SerializationInterop.RVProtoData.ProPresenterWorkspace, bool>>(tb => {
                    SendWorkspace(tb.Item1, tb.Item2);
                }, milliseconds: 100D);
            _monitorController = new MonitorController(_ssAPIOutput, _dispatcher);
            // Each transition serializer projects one transition property of this manager. The
            // null-conditional means a missing transition serializes to null and does not throw.
            _backgroundTxSerializer = new ThrottledSerializer<ICoreManager, Transition>(this,
                                                                                        t => t.BackgroundTransition?.Serialize());

            _propsTxSerializer = new ThrottledSerializer<ICoreManager, Transition>(this,
                                                                                   t => t.PropsTransition?.Serialize());
            
            _messagesTxSerializer = new ThrottledSerializer<ICoreManager, Transition>(this,
                                                                                      t => t.MessagesTransition?.Serialize());

            _foregroundTxSerializer = new ThrottledSerializer<ICoreManager, Transition>(this,
                                                                                        t => t.ForegroundTransition?.Serialize());

            _bibleTxSerializer = new ThrottledSerializer<ICoreManager, Transition>(this,
                                                                                   t => t.BibleTransition?.Serialize());
            
            _audioTxSerializer = new ThrottledSerializer<ICoreManager, Transition>(this, t => t.AudioTransition?.Serialize());

            // Playlist serializers take the collection itself as their source and serialize the
            // whole collection into one PlaylistDocument.
            _libraryPlaylistSerializer = new ThrottledSerializer<LibraryPlaylistCollection,
                                                                 PlaylistDocument>(DataVault.LibraryPlaylistCollection,
                                                                                   t => t.Serialize());

            _audioPlaylistSerializer = new ThrottledSerializer<AudioPlaylistCollection,
                                                               PlaylistDocument>(DataVault.AudioPlaylistCollection,
                                                                                  t => t.Serialize());

            // The visual playlist uses an export instead of a serializer. It runs
            // ExportVisualPlaylistDocAsync on the UI scheduler, hands the result to
            // SendVisualPlaylistDoc, and reports failures through the factory provider's error
            // reporter.
            _visualPlaylistExport = new ThrottledExport<VisualPlaylistCollection.LegacyExport>(uiScheduler.Scheduler, ExportVisualPlaylistDocAsync, SendVisualPlaylistDoc, factoryProvider.ErrorReporter);
            // Every document change in the visual playlist collection only marks the export's
            // source as updated; the subscription is kept in a field so it stays attached.
            _visualPlaylistDocumentChanges = DataVault.VisualPlaylistCollection.WhenDocumentChanged.Subscribe(_ =>
            {
                _visualPlaylistExport.SourceUpdated();
            });

            // Looks
            _liveLook = new ThrottledSerializer<AudienceLook, SerializedLook>(OutputConfiguration.LiveLook.Live,
                                                                              look => new SerializedLook(look, _themeService.Themes));

            // Audience looks are keyed by look ID. ToDictionary throws if two looks share an ID.
            // The theme collection is passed in so each serialized look is built against the
            // current themes.
            _audienceLooks = new ThrottledSerializer<IAudienceLookCollection, Dictionary<Guid, SerializedLook>>(OutputConfiguration.AudienceLooks,
                                                                                                                src => src.ToDictionary(l => l.ID, l => new SerializedLook(l, _themeService.Themes)));

            // Masks
            _masks = new ThrottledSerializer<IMaskCollection, Dictionary<Guid, CustomSlide>>(OutputConfiguration.Masks,
                                                                                                        src => src.Select(mask => mask.SlideAction?.Slide).OfType<CustomSlide>()
                                                                                                                .Select(s => (CustomSlide)s.Clone(false))
                                                                                                                .ToDictionary(s => s.ID));

            // Every stage-layout request in this constructor goes through this triggerer, which
            // calls TriggerStageLayouts. Each request is tagged with its StageDataUpdateSource.
            _stageLayoutTriggerer = new ThrottledStageLayoutTriggerer(timerFactory, uiDispatcher, TriggerStageLayouts);

            _propGroups = new ThrottledSerializer<IPropGroupCollection, PropDocument>(_resources.PropGroupCollection,
                                                                                      p => p.Serialize());

            _messages = new ThrottledSerializer<MessageCollection, MessageDocument>(DataVault.Messages,
                                                                                    src => src.Serialize());

            // RALVAVIAPresentation is serialized as one document and is resent on each
            // DataModified (see the wiring below).
            _ralvaviaSlide = new ThrottledSerializer<RALVAVIAPresentation, RALVAVIADocument>(DataVault.RALVAVIAPresentation, p => p.Serialize());

            _timerFactory = timerFactory;
            // The periodic dispatched timer calls FlushDisplaySettings every
            // DocumentChangeThrottle, which is 100 ms.
            _displaySettingsTimer = timerFactory.CreatePeriodicDispatched(DocumentChangeThrottle, FlushDisplaySettings);
            // Capture information updates are pushed to UpdateCaptureInformation for as long as
            // the capture service raises the event.
            captureService.CaptureInformationUpdated += UpdateCaptureInformation;

            // Configure audio settings
            ProCore.SetForegroundMediaAudioBehavior(CoreInterop.ProContentDestination.Global, Settings.Advanced.Settings.PresentationForegroundMediaAudioBehavior.ToBehavior());
            // The foreground media audio behavior is set per destination, Global for presentations
            // and Announcements for announcements. It is set once here and again whenever the
            // matching setting changes.
            ProCore.SetForegroundMediaAudioBehavior(CoreInterop.ProContentDestination.Announcements, Settings.Advanced.Settings.AnnouncementForegroundMediaAudioBehavior.ToBehavior());
            Settings.Advanced.Settings.PropertyChanged += (o, e) =>
            {
                // Only the two foreground-audio properties act; every other settings change falls
                // through the switch with no effect.
                switch (e.PropertyName)
                {
                    case nameof(Settings.Advanced.Settings.PresentationForegroundMediaAudioBehavior):
                        ProCore.SetForegroundMediaAudioBehavior(CoreInterop.ProContentDestination.Global,
                                                                Settings.Advanced.Settings.PresentationForegroundMediaAudioBehavior.ToBehavior());
                        break;
                    case nameof(Settings.Advanced.Settings.AnnouncementForegroundMediaAudioBehavior):
                        ProCore.SetForegroundMediaAudioBehavior(CoreInterop.ProContentDestination.Announcements,
                                                                Settings.Advanced.Settings.AnnouncementForegroundMediaAudioBehavior.ToBehavior());
                        break;
                }
            };

            // Hook up transfer handlers
            ProCore.AddDeviceChangedCallback(CoreInterop.ProDeviceType.VideoOutput, () => DisplayOutputsChanged());
            // For remote displays the changed device is passed to
            // OnRemoteOutputConfigurationChanged as a string. The first callback argument is
            // ignored.
            ProCore.AddDeviceChangedCallback(CoreInterop.ProDeviceType.kRemoteDisplays,
                                             (test, device) => OnRemoteOutputConfigurationChanged(device.ToString()));
            // Audio and video input device changes both rebuild the matching device list.
            ProCore.AddDeviceChangedCallback(CoreInterop.ProDeviceType.AudioInput, () => RefreshAudioInputDevices());
            ProCore.AddDeviceChangedCallback(CoreInterop.ProDeviceType.VideoInput, (test, device) => RefreshVideoInputDevices());
            // These handlers are set by plain assignment, so any earlier delegate on the core is
            // replaced. TransportStatusChanged is an event and is added with +=.
            ProCore.TriggerTransferHandler = TriggerTransferHandler;
            ProCore.AsyncTriggerTransferHandler = AsyncTriggerTransferHandler;
            ProCore.AudioInputStatusChanged = AudioInputStatusHandler;
            ProCore.OperationHandler = OperationStateChanged;
            ProCore.ResourceHandler = OnResourceStateChanged;
            ProCore.CloseDisplayButtonClicked = CloseDisplayButtonClicked;
            ProCore.VideoInputStatusChanged = VideoInputStatusHandler;
            ProCore.UpdateAudioInput = UpdateAudioInputHandler;
            ProCore.ImageRequestTransferHandler = HandleImageRequest;
            ProCore.TransportStatusChanged += ProCore_TransportStatusChanged;

            // Each serializer's TargetUpdated is wired to the Send method that forwards its
            // serialized value to the core.
            _backgroundTxSerializer.TargetUpdated += SendGlobalBackgroundTransition;
            _propsTxSerializer.TargetUpdated += SendGlobalPropsTransition;
            _messagesTxSerializer.TargetUpdated += SendGlobalMessagesTransition;
            _foregroundTxSerializer.TargetUpdated += SendGlobalForegroundTransition;
            _audioTxSerializer.TargetUpdated += SendGlobalAudioTransition;
            _libraryPlaylistSerializer.TargetUpdated += SendLibraryPlaylistDoc;
            _messages.TargetUpdated += SendMessageDocument;
            _audioPlaylistSerializer.TargetUpdated += SendAudioPlaylistDoc;

            // Timers are keyed by their Uuid converted to a Guid; a duplicate Uuid would make
            // ToDictionary throw.
            _timers = new ThrottledSerializer<TimerDocument,
                                              Dictionary<Guid, Pro.SerializationInterop.RVProtoData.Timer>>(DataVault.TimerDocument,
                                                                                                            d => d.Timers.Select(t => t.Serialize())
                                                                                                                          .ToDictionary(t => t.Uuid.ToGuid()));
            _macroGroups = new ThrottledSerializer<MacroGroupCollection,
                                                   MacrosDocument>(DataVault.MacroGroups,
                                                                   g => g.Serialize());

            // Changes to the library playlist collection's membership go to
            // PlaylistLibraryChanged, on top of the serializer wiring.
            DataVault.LibraryPlaylistCollection.CollectionChanged += PlaylistLibraryChanged;

            // ItemLinked is a static event on PCOCueBase. A linked item is added or replaced in
            // the active PCO items, then ActivePCOItems is raised so bindings refresh.
            PCOCueBase.ItemLinked += item =>
            {
                _activePCOItems.AddOrUpdate(item);
                OnPropertyChanged(nameof(ActivePCOItems));
            };

            // Configure settings
            ProCore.SetOnScreenStatsVisible(Settings.Advanced.Settings.ShowScreenStats);
            // The display settings are flushed once now, so the core has them before the periodic
            // timer first fires.
            FlushDisplaySettings();

            // Update datasource lists
            RefreshVideoInputDevices();
            RefreshAudioInputDevices();
            OnAudioInputsChanged();
            OnVideoInputsChanged();

            // An initial stage-layout request tagged Initialization gives the core its stage
            // layouts at startup.
            _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.Initialization);
            // Propogate data to Core
            SendTimersDocument();
            SendMessageDocument(DataVault.Messages.Serialize());
            SendRALVAVIALayoutData();
            SendRALVAVIADocument(DataVault.RALVAVIAPresentation.Serialize());
            SendPropGroupsDocument(DataVault.PropGroupCollection.Serialize());
            SendMacroGroupsDocument(DataVault.MacroGroups.Serialize());

            // The current transitions are pushed directly; any that are null are sent as null.
            SendGlobalBackgroundTransition(BackgroundTransition?.Serialize());
            SendGlobalMessagesTransition(MessagesTransition?.Serialize());
            SendGlobalForegroundTransition(ForegroundTransition?.Serialize());
            SendGlobalPropsTransition(PropsTransition?.Serialize());
            SendGlobalAudioTransition(AudioTransition?.Serialize());

            // Rebuild the VisualPlaylistDoc
            _visualPlaylistExport.SourceUpdated();
            SendAudioPlaylistDoc(DataVault.AudioPlaylistCollection.Serialize());
            SendLibraryPlaylistDoc(DataVault.LibraryPlaylistCollection.Serialize());
            // Any modification to the stage presentation requests a stage-layout trigger tagged
            // StagePresentationChanged.
            DataVault.StagePresentation.DataModified += _ =>
            {
                _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.StagePresentationChanged);
            };

            // Editing the stage screen layout map requests a trigger tagged
            // StageScreenAssignmentChanged.
            OutputConfiguration.StageScreenLayoutMapEdited += () => _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.StageScreenAssignmentChanged);

            // Setup DataModified triggers
            DataVault.Messages.DataModified += _messages.SourceUpdated;

            // From here on, source changes call SourceUpdated on their serializer; the serializer
            // then raises TargetUpdated to send.
            DataVault.RALVAVIAPresentation.DataModified += _ralvaviaSlide.SourceUpdated;
            OutputConfiguration.Masks.CollectionModified += _masks.SourceUpdated;

            OutputConfiguration.LiveLook.Live.DataModified += _liveLook.SourceUpdated;
            // The live look and the audience looks are both serialized against the theme
            // collection, so a change to the theme collection re-serializes them too.
            _themeService.Themes.CollectionChanged += _liveLook.SourceUpdated;
            // Changes to theme data go to the stage-layout triggerer's theme update with the theme
            // and its changed object.
            _themeService.Themes.ThemeDataModified += (t, o) => _stageLayoutTriggerer.TriggerThemeChangedUpdate(t, o);

            OutputConfiguration.AudienceLooks.CollectionModified += _audienceLooks.SourceUpdated;
            _themeService.Themes.CollectionChanged += _audienceLooks.SourceUpdated;

            DataVault.TimerDocument.DataModified += _timers.SourceUpdated;
            // A timer document change goes both to the throttled timer serializer and straight to
            // SendTimersDocument.
            DataVault.TimerDocument.DataModified += SendTimersDocument;

            DataVault.MacroGroups.DataModified += _macroGroups.SourceUpdated;
            DataVault.PropGroupCollection.DataModified += _propGroups.SourceUpdated;

            // A change to the stage arrangement screens is the only request in this constructor
            // that passes true as the second argument.
            OutputConfiguration.StageArrangementScreens.CollectionModified += _screens =>
            {
                _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.StageScreenArrangementsChanged, true);
            };

            // Setup Serializer triggers
            _liveLook.TargetUpdated += SendLiveLook;
            _macroGroups.TargetUpdated += SendMacroGroupsDocument;
            _propGroups.TargetUpdated += SendPropGroupsDocument;
            _ralvaviaSlide.TargetUpdated += SendRALVAVIADocument;

            // RALVAVIA layout changes may arrive off the UI thread, so loading is marshalled through
            // the dispatcher.
            Settings.General.Settings.RALVAVIALayoutData.DataModified += () =>
                    _dispatcher.Invoke(() =>
                        SendRALVAVIALayoutData());

            // Setup Config Changed hooks
            OutputConfiguration.ConfigurationChanged += OutputConfigurationChanged;
            // A workspace change resends every monitor workspace and requests the stage layouts
            // again, unless the change is marked Immediate.
            OutputConfiguration.WorkspaceChanged += args =>
            {
                // Immediate changes (audio levels) skip the full resend of monitor workspaces and stage
                // layouts.
                if (!args.Immediate)
                {
                    SendAllMonitorWorkspaces();
                    _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.Initialization);
                }
            };

            // Changes to the available audio and live video inputs in the output repository rerun
            // the same handlers used at startup.
            outputService.OutputRepository.AvailableAudioInputs.CollectionModified += OnAudioInputsChanged;
            outputService.OutputRepository.AvailableLiveVideoInputs.CollectionModified += OnVideoInputsChanged;

            // The audio transition is taken from the transition store. When one exists, its
            // property changes are watched and its duration is set from the app's audio fade
            // in/out duration. When none exists, AudioTransition stays null and neither step runs.
            TransitionHandler th = new(DataVault.Transitions);
            th.ActivateTransition(TransitionStoreType.Audio);
            AudioTransition = th.ActiveParameters;
            if (AudioTransition is not null)
            {
                AudioTransition.PropertyChanged += AudioTransitionOnPropertyChanged;
                AudioTransition.Duration = _app.AudioFadeInOutDuration;
            }

            // Timers are started after all timer wiring is in place.
            TriggerTimers();

            // Clear groups are sent once now and resent in full on every change to them.
            ProCore.UpdateClearGroups(DataVault.ClearGroups.Serialize());
            DataVault.ClearGroups.DataModified += () => ProCore.UpdateClearGroups(DataVault.ClearGroups.Serialize());

            // LinkAction ties the "AudioInputTransitionTime" name to OnAudioInputsChanged.
            // Forwarding output configuration property changes to RaiseLinkedValues lets a change
            // to that name rerun the audio-input handler.
            LinkAction("AudioInputTransitionTime", OnAudioInputsChanged);
            OutputConfiguration.PropertyChanged += base.RaiseLinkedValues;

            multiTracksConsumer.SubscriptionAuthorizationUpdated += CheckMultiTracksAuthorization;
            // IsContiguousActive is linked to ContiguousViewEnabled, and general settings changes
            // are forwarded so a change to that setting also raises IsContiguousActive.
            LinkProperties(nameof(IGeneral.ContiguousViewEnabled), nameof(IsContiguousActive));
            General.Settings.PropertyChanged += base.RaiseLinkedValues;
        }

        /// <summary>
        /// Negative times from the core are clamped to zero; for example, elapsed -0.2 and
        /// remaining 5.0 become 0.0 and 5.0. If the status shows playback, any pending stream
        /// connection on that address ends first. Then the layer's elapsed and remaining time are
        /// recorded.
        /// </summary>
        private void ProCore_TransportStatusChanged(CoreInterop.Triggering.Types.ResourceAddress address,
                                                    CoreInterop.ProTransportStatus transportStatus)
        {
            var elapsed = Math.Max(0.0, transportStatus.TimeElapsed);
            var remaining = Math.Max(0.0, transportStatus.TimeRemaining);
            if (PlaylistLiveRing.IndicatesPlayback(transportStatus.IsPlaying, elapsed))
                EndStreamConnectingOnPlayback(address);
            _transportStatus.UpdateTime(address.Layer, elapsed, remaining);
        }

        /// <summary>
        /// The live ring is told which layer and resource started playing, so it can end a
        /// "connecting" state for that entry if one is pending.
        /// </summary>
        private void EndStreamConnectingOnPlayback(CoreInterop.Triggering.Types.ResourceAddress address)
            => _playlistLiveRing.TryEndConnectingOnPlayback(address.Layer, address.ResourceID);

        /// <summary>
        /// Each timer in the timer document gets an internal Increment with a zero time slice and
        /// the last flag set to true. An empty timer list triggers nothing.
        /// </summary>
        private void TriggerTimers()
        {
            DataVault.TimerDocument.Timers.ForEach(t => TriggerTimerAction(t, TimerActionType.Increment, TriggerSource.Internal, TimeSlice.Zero, true));
        }

        #endregion

        #region Private Members

        #region Playlist Live State

        /// <summary>
        /// A ConcurrentDictionary allows adds and removes from several threads without an outer
        /// lock; it is keyed by ulong with byte values.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, byte> _pendingPlaylistItemSelections = new();
        /// <summary>
        /// The live ring is fed by transport status updates, which end connecting states once
        /// playback is seen.
        /// </summary>
        private readonly PlaylistLiveRing _playlistLiveRing = new();
        #endregion

        /// <summary>
        /// The 100 ms throttle is also the period of the display settings flush timer.
        /// </summary>
        private TimeSlice DocumentChangeThrottle { get; } = TimeSlice.FromMilliseconds(100);
        #endregion
    }
}
