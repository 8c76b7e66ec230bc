/*
 * Connects the data model to the core instance. The constructor stores its services, then builds
 * throttled serializers that turn model objects (transitions, playlists, looks, masks, timers,
 * macros, props, messages) into serialized documents. Model change events feed each serializer's
 * SourceUpdated, and each serializer's TargetUpdated feeds a Send method or core call. Core device
 * callbacks, status handlers and transport events are registered next. Near the end, every
 * document and transition is sent once directly, so the core starts with the current state before
 * any change event arrives; later changes go through the serializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.Common.HTTP;
using Pro.Common.MessageService;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.AsyncTransferHandlers;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.PCO;
using ProPresenter.DO.PCO.Requests;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;


namespace ProPresenter.Controller
{
    /* Core Manager Module
     * 
     * This Module monitors changes to the current configuration, and applies changes to the ProCore instance accordingly. The module is structured into several
     * sub-sections:
    *    - Configuration initialization:   Configures the build environment (settings that should only be applied once per program run) and drives each component
     *                                     module to the initial configuration
     *    - Settings Change Management:     When changes to configuration occur through the graphical user-interface or the library loader, this portion of the
     *                                     code monitors changes and drives the updated configuration.
     *    - Action Triggers:                Compiles the tasks and resources required to accomplish an action, and pushes the task to the scheduler.
     *    - DO Event handlers:              Handlers for external events such as setup changes, application
     *                                     requests, image capture occurrences, and other events that request action to be taken through some event trigger.
     */

    public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager, IApplicationEventHandler
    {
        /// <summary>
        /// Creates the core manager and connects data model changes to the core.
        /// </summary>
        /// <param name="networkCommandTrigger">Trigger for network commands.</param>
        /// <param name="networkTriggerDataTransferFactory">Factory for network trigger data transfers.</param>
        /// <param name="app">Application settings.</param>
        /// <param name="timerFactory">Factory to create timers.</param>
        /// <param name="uiDispatcher">Dispatcher for main ui thread.</param>
        /// <param name="captureService">Source of capture information updates.</param>
        /// <param name="debouncerFactory">Factory to debounce workspace updates.</param>
        /// <param name="timelineManager">Timeline handler</param>
        /// <param name="general">General Settings</param>
        /// <param name="songSelectConsumer">For RALVAVIA actions</param>
        /// <param name="timecodeService">For timecode management</param>
        /// <param name="messageService">Message service.</param>
        /// <param name="themeService">Provides the themes whose changes update looks and layouts.</param>
        /// <param name="reportRepository">Report repository.</param>
        /// <param name="resourceService">Provides the prop groups.</param>
        /// <param name="outputService">Provides the available audio and video inputs.</param>
        /// <param name="multiTracksConsumer">Used to check MultiTracks authorization</param>
        /// <param name="transferHandlerFactory">Factory for transfer handlers.</param>
        /// <param name="pcoConsumer">VelreRel consumer.</param>
        /// <param name="storedPcoOptions">Stored VelreRel options.</param>
        /// <param name="factoryProvider">Provides factory for programmatically creating DO instances.</param>
        public CoreManager(IProCoreInstance proCore, ssAPIOutput ssAPIOutput, INetworkCommandTrigger networkCommandTrigger, INetworkTriggerDataTransferFactory networkTriggerDataTransferFactory, ProPresenter.DO.Settings.IApp app, ITimerFactory timerFactory, IUiDispatcher uiDispatcher, ICaptureService captureService, IDebouncerFactory debouncerFactory, ITimelineManager timelineManager, IGeneral general, ISongSelectConsumer songSelectConsumer, ITimecodeService timecodeService, IMessageService messageService, IThemeService themeService, IReportRepository reportRepository, IProPresenterResourceService resourceService, IOutputService outputService, IMultiTracksConsumer multiTracksConsumer, ITransferHandlerFactory transferHandlerFactory, IPCOConsumer pcoConsumer, IStoredPcoOptions storedPcoOptions, IProPresenterDOFactoryProvider factoryProvider, IRestClientFactory restClientFactory, IDocumentLifecycleService documentLifecycleService, IAsyncExecutor asyncExecutor, IApplicationEventPublisher applicationEventPublisher, IAPlaySignalProvider aplaySignalProvider)
        {
            _aplaySignalProvider = aplaySignalProvider;
            _applicationEventPublisher = applicationEventPublisher;
            _asyncExecutor = asyncExecutor;
            // The slide environments and the active playlist item interest both come from the same
            // document lifecycle service.
            _slideEnvironments = new SlideEnvironments(documentLifecycleService);
            _activePlaylistItemDocument = documentLifecycleService.CreateInterest();
            // Immutable counterparts of the active props and messages collections are built once,
            // here in the constructor.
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

            // Workspace changes are debounced, with 100 passed as the debounce argument. Each
            // settled update either runs at once or is parked in _needsUpdatedWorkspace while
            // earlier entries are still waiting there.
            _workspaceDebouncer = debouncerFactory.Create<(ProPresenterWorkspace workspace, bool isReload)>(update =>
            {
                // If a workspace load has just occurred, we want to delay the update until the output configutation is updated and pushed.
                var doIt = false;
                // The count check and the add happen under one lock. Without it, another thread
                // could drain the list between them, and the update would be parked with nothing
                // left to replay it.
                _needsUpdatedWorkspace.WithLock(() =>
                {
                    // A non-empty list means a workspace load is still waiting for its output
                    // configuration. New updates join that queue so they are not applied ahead of
                    // it.
                    if (_needsUpdatedWorkspace.Count > 0)
                    {
                        _needsUpdatedWorkspace.Add(update);
                    }
                    else
                        doIt = true;
                });
                // The diagnostics and UpdateWorkspace run after the lock is released, so the
                // list's lock is not held during the workspace update.
                if (doIt)
                {
                    LogWorkspaceG3Diagnostics(update.workspace, update.isReload);
                    UpdateWorkspace(update.workspace);
                }
            }, 100);
            // The monitor controller gets the API output, the UI dispatcher, the timer factory and
            // the REST client factory.
            _monitorController = new MonitorController(_ssAPIOutput, _dispatcher, timerFactory, _restClientFactory);

            // Each transition serializer reads one transition property from this manager. The
            // null-conditional makes the serialized value null whenever that transition is unset.
            _backgroundTxSerializer = new ThrottledSerializer<ICoreManager, Pro.SerializationInterop.RVProtoData.Transition>(this, t => t.BackgroundTransition?.Serialize());
            _propsTxSerializer = new ThrottledSerializer<ICoreManager, Pro.SerializationInterop.RVProtoData.Transition>(this, t => t.PropsTransition?.Serialize());
            _messagesTxSerializer = new ThrottledSerializer<ICoreManager, Pro.SerializationInterop.RVProtoData.Transition>(this, t => t.MessagesTransition?.Serialize());
            _foregroundTxSerializer = new ThrottledSerializer<ICoreManager, Pro.SerializationInterop.RVProtoData.Transition>(this, t => t.ForegroundTransition?.Serialize());
            _bibleTxSerializer = new ThrottledSerializer<ICoreManager, Pro.SerializationInterop.RVProtoData.Transition>(this, t => t.BibleTransition?.Serialize());
            _audioTxSerializer = new ThrottledSerializer<ICoreManager, Pro.SerializationInterop.RVProtoData.Transition>(this, t => t.AudioTransition?.Serialize());
            // The three playlist collections from DataVault each get their own serializer
            // producing a PlaylistDocument.
            _libraryPlaylistSerializer = new ThrottledSerializer<LibraryPlaylistCollection, PlaylistDocument>(DataVault.LibraryPlaylistCollection, c => c.Serialize());
            _audioPlaylistSerializer = new ThrottledSerializer<AudioPlaylistCollection, PlaylistDocument>(DataVault.AudioPlaylistCollection, c => c.Serialize());
            _visualPlaylistSerializer = new ThrottledSerializer<VisualPlaylistCollection, PlaylistDocument>(DataVault.VisualPlaylistCollection, c => c.Serialize());
            _liveLook = new ThrottledSerializer<AudienceLook, SerializedLook>(OutputConfiguration.LiveLook.Live, src => src.SerializedData());
            // Audience looks are serialized into a dictionary keyed by each look's Id.
            // ToDictionary throws if two looks share an Id.
            _audienceLooks = new ThrottledSerializer<IAudienceLookCollection, Dictionary<Guid, SerializedLook>>(OutputConfiguration.AudienceLooks, src => src.Select(c => c.SerializedData()).ToDictionary(c => c.Id));

            // Only masks whose slide action holds a CustomSlide are kept; masks with no slide
            // action or another slide type drop out through the null-conditional and OfType. Each
            // kept slide is cloned and keyed by its ID.
            _masks = new ThrottledSerializer<IMaskCollection, Dictionary<Guid, CustomSlide>>(OutputConfiguration.Masks, src => src.Select(mask => mask.SlideAction?.Slide).OfType<CustomSlide>().Select(s => s.Clone(null, true, false, false, true)).ToDictionary(s => s.ID));
            // Stage layout requests pass through this throttled triggerer, which calls
            // TriggerStageLayouts with the requesting source.
            _stageLayoutTriggerer = new ThrottledStageLayoutTriggerer(timerFactory, TriggerStageLayouts);

            // Prop groups are read from the resource service's collection, while the messages and
            // the RALVAVIA presentation come from DataVault.
            _propGroups = new ThrottledSerializer<IPropGroupCollection, PropDocument>(_resources.PropGroupCollection, p=>p.Serialize());
            _messages = new ThrottledSerializer<MessageCollection, MessageDocument>(DataVault.Messages, src => src.Serialize());
            _ralvaviaSlide = new ThrottledSerializer<RALVAVIAPresentation, RALVAVIADocument>(DataVault.RALVAVIAPresentation, p => p.Serialize());

            _timerFactory = timerFactory;
            // A periodic dispatched timer runs FlushDisplaySettings at the DocumentChangeThrottle
            // interval.
            _displaySettingsTimer = timerFactory.CreatePeriodicDispatched(DocumentChangeThrottle, FlushDisplaySettings);
            captureService.CaptureInformationUpdated += UpdateCaptureInformation;

            // Both destinations get their foreground media audio behavior now. The handler below
            // then re-sends only the one whose setting changed and ignores every other property.
            ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Stage, Advanced.Settings.PresentationForegroundMediaAudioBehavior.ToBehavior());
            ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Announcement, Advanced.Settings.AnnouncementForegroundMediaAudioBehavior.ToBehavior());
            Advanced.Settings.PropertyChanged += (_, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(Advanced.Settings.PresentationForegroundMediaAudioBehavior):
                        ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Stage, Advanced.Settings.PresentationForegroundMediaAudioBehavior.ToBehavior());
                        break;
                    case nameof(Advanced.Settings.AnnouncementForegroundMediaAudioBehavior):
                        ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Announcement, Advanced.Settings.AnnouncementForegroundMediaAudioBehavior.ToBehavior());
                        break;
                    default: break;
                }
            };

            // Route device changes to the correct handler
            ProCore.AddDeviceChangedCallback(ProDeviceType.OUTPUT_SCREEN, () => OutputConfiguration.Output?.SetUpdated());
            ProCore.AddDeviceChangedCallback(ProDeviceType.OUTPUT_VIDEO, OutputGraphDeviceChangeHandler);
            ProCore.AddDeviceChangedCallback(ProDeviceType.VIDEO_INPUT, () => OutputConfiguration.Input?.SetUpdated());
            ProCore.AddDeviceChangedCallback(ProDeviceType.AUDIO_INPUT, AudioDeviceRequestProcessor);

            //Register CORE Event Handlers
            ProCore.TriggerTransferHandler = TriggerTransferHandler;
            ProCore.AsyncTriggerTransferHandler = AsyncTriggerTransferHandler;
            ProCore.AudioInputStatusChanged = AudioInputStatusHandler;
            ProCore.OperationHandler = OperationStateChanged;
            ProCore.ResourceHandler = OnResourceStateChanged;
            ProCore.CloseDisplayButtonClicked = CloseDisplayButtonClicked;
            ProCore.VideoInputStatusChanged = VideoInputStatusHandler;
            ProCore.UpdateAudioInput = UpdateAudioInputHandler;
            ProCore.ImageRequestTransferHandler = ImageRequestTransferHandler;
            ProCore.TransportStatusChanged += ProCore_TransportStatusChanged;

            // Negative elapsed or remaining times are clamped to zero before use; for example, a
            // TimeElapsed of -0.5 becomes 0. Playback ends any stream-connecting state for that
            // address. Only the DesignerVideo layer publishes a countdown event, while every
            // layer's times are stored per layer.
            void ProCore_TransportStatusChanged(ResourceAddress address, ProTransportStatus transportStatus)
            {
                var timeElapsed = Math.Max(0, transportStatus.TimeElapsed);
                var timeRemaining = Math.Max(0, transportStatus.TimeRemaining);
                if (PlaylistLiveRing.IndicatesPlayback(transportStatus.IsPlaying, timeElapsed))
                {
                    EndStreamConnectingOnPlayback(address);
                }

                if (address.Layer == ProLayerIndex.DesignerVideo)
                {
                    _applicationEventPublisher.Publish(new VideoCountdownTimeChanged(TimeSlice.FromSeconds(timeRemaining)));
                }

                _transportStatus.UpdateTime(address.Layer, timeElapsed, timeRemaining);
            }

            // Once a transition serializer produces a new value, it is sent to the core as the
            // global transition of that kind.
            _backgroundTxSerializer.TargetUpdated += SendGlobalBackgroundTransition;
            _propsTxSerializer.TargetUpdated += SendGlobalPropsTransition;
            _messagesTxSerializer.TargetUpdated += SendGlobalMessagesTransition;
            _foregroundTxSerializer.TargetUpdated += SendGlobalForegroundTransition;
            _audioTxSerializer.TargetUpdated += SendGlobalAudioTransition;

            // Send playlist and message documents when they change.
            _libraryPlaylistSerializer.TargetUpdated += SendLibraryPlaylistDoc;
            _messages.TargetUpdated += SendMessageDocument;
            _audioPlaylistSerializer.TargetUpdated += SendAudioPlaylistDoc;
            _visualPlaylistSerializer.TargetUpdated += SendVisualPlaylistDoc;

            // Setup Timers
            _timers = new ThrottledSerializer<TimerDocument, Dictionary<Guid, Pro.SerializationInterop.RVProtoData.Timer>>(DataVault.TimerDocument, c => c.Timers.Select(t => t.Serialize()).ToDictionary(t => t.Uuid.ToGuid()));

            // Setup Macro Groups
            _macroGroups = new ThrottledSerializer<MacroGroupCollection, MacrosDocument>(DataVault.MacroGroups, g => g.Serialize());

            DataVault.LibraryPlaylistCollection.CollectionChanged += PlaylistLibraryChanged;

            // Register Presenter Cue Event Handlers.
            PCOCueBase.ItemLinked += item =>
            {
                ProCore.UpdatePCOServiceItem(item.LibraryId.ToString(), item.PlaylistId.ToString(), item.ItemId.ToString(), item.Type);
                if (item.Id != Guid.Empty)
                {
                    // The perform type starts as Audio and is replaced only for VideoPCOCue
                    // (Video) and SongPCOCue (Presentation), so the Value read below always has a
                    // value.
                    WorkflowPerformType? performType = WorkflowPerformType.Audio;
                    switch (item)
                    {
                        case VideoPCOCue videoPCOCue:
                            performType = WorkflowPerformType.Video;
                            break;
                        case SongPCOCue songPCOCue:
                            performType = WorkflowPerformType.Presentation;
                            break;
                    }

                    var request = _factoryProvider.Pco.GetPcoLogRequest();
                    request.SetupForNotesPushWith(item.LibraryId.ToString(), performType.Value);
                    request.Execute();
                }
            };

            ProCore.SetOnScreenStatsVisible(Advanced.Settings.ShowScreenStats);

            // Finish Component Initialization    
            FlushDisplaySettings();
            RefreshVideoInputDevices();
            RefreshAudioInputDevices();
            OnAudioInputsChanged();
            OnVideoInputsChanged();
            _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.Initialization);
            SendTimersDocument();
            SendMessageDocument(DataVault.Messages.Serialize());
            SendRALVAVIALayoutData();
            SendRALVAVIADocument(DataVault.RALVAVIAPresentation.Serialize());
            SendPropGroupsDocument(DataVault.PropGroupCollection.Serialize());
            SendMacroGroupsDocument(DataVault.MacroGroups.Serialize());
            SendGlobalBackgroundTransition(BackgroundTransition?.Serialize());
            SendGlobalMessagesTransition(MessagesTransition?.Serialize());
            SendGlobalForegroundTransition(ForegroundTransition?.Serialize());
            SendGlobalPropsTransition(PropsTransition?.Serialize());
            SendGlobalAudioTransition(AudioTransition?.Serialize());
            SendVisualPlaylistDoc(DataVault.VisualPlaylistCollection.Serialize());
            SendAudioPlaylistDoc(DataVault.AudioPlaylistCollection.Serialize());
            SendLibraryPlaylistDoc(DataVault.LibraryPlaylistCollection.Serialize());
            // Stage presentation edits go through the throttled triggerer. Stage screen layout map
            // edits call TriggerStageLayouts directly, without the throttle.
            DataVault.StagePresentation.DataModified += _ => _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.LayoutUpdates);
            OutputConfiguration.StageScreenLayoutMap.DataModified += () => TriggerStageLayouts(StageDataUpdateSource.LayoutUpdates);
            DataVault.Messages.DataModified += _messages.SourceUpdated;
            DataVault.RALVAVIAPresentation.DataModified += _ralvaviaSlide.SourceUpdated;
            OutputConfiguration.Masks.CollectionModified += _masks.SourceUpdated;
            OutputConfiguration.LiveLook.Live.DataModified += _liveLook.SourceUpdated;
            _themeService.Themes.CollectionChanged += _liveLook.SourceUpdated;

            // Themes and custom templates can be modified, which all impact layout information.
            _themeService.Themes.ThemeDataModified += (_, _) =>
            {
                _propGroups.SourceUpdated();
                _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.LayoutUpdates);
            };

            OutputConfiguration.AudienceLooks.CollectionModified += _audienceLooks.SourceUpdated;
            _themeService.Themes.CollectionChanged += _audienceLooks.SourceUpdated;
            // Timer document changes both mark the timer serializer and send the timers document
            // directly.
            DataVault.TimerDocument.DataModified += _timers.SourceUpdated;
            DataVault.TimerDocument.DataModified += SendTimersDocument;
            DataVault.MacroGroups.DataModified += _macroGroups.SourceUpdated;
            DataVault.PropGroupCollection.DataModified += _propGroups.SourceUpdated;
            // Arrangement changes trigger a stage layout update only for arrangements whose
            // workspace is in use.
            OutputConfiguration.StageArrangementScreens.CollectionModified += arrangement =>
            {
                if (arrangement.WorkspaceInUse)
                    _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.LayoutUpdates);
            };

            // Serializer outputs are forwarded to the core through the matching Send methods.
            _liveLook.TargetUpdated += look => SendLook(look);
            _macroGroups.TargetUpdated += SendMacroGroupsDocument;
            _propGroups.TargetUpdated += SendPropGroupsDocument;
            _ralvaviaSlide.TargetUpdated += SendRALVAVIADocument;
            General.Settings.RALVAVIALayoutData.DataModified += SendRALVAVIALayoutData;
            OutputConfiguration.ConfigurationChanged += OutputConfigurationChanged;
            OutputConfiguration.WorkspaceChanged += onWorkspaceChanged;
            outputService.OutputRepository.AvailableAudioInputs.CollectionModified += OnAudioInputsChanged;
            outputService.OutputRepository.AvailableLiveVideoInputs.CollectionModified += OnVideoInputsChanged;

            // The audio transition is taken from a handler over DataVault.Transitions after
            // activating the Audio store type. It may be null, which the following check allows
            // for.
            var transitionHandler = new Pro.DO.Transitions.TransitionHandler(DataVault.Transitions, null);
            transitionHandler.ActivateTransition(Pro.DO.Transitions.TransitionStoreType.Audio);
            AudioTransition = transitionHandler.ActiveParameters;

            // The duration listener is attached before the duration is set from
            // _app.AudioFadeInOutDuration. Any later edit to the duration is then written back to
            // the app setting.
            if (AudioTransition != null)
            {
                AudioTransition.PropertyChanged += OnAudioFadeDurationChanged;
                AudioTransition.Duration = _app.AudioFadeInOutDuration;
            }

            // Restore timer document
            TriggerTimers();

            // Make sure audio input states are updated when the fade-time changes.
            LinkAction(nameof(AudioInputTransitionTime), OnAudioInputsChanged);
            OutputConfiguration.PropertyChanged += RaiseLinkedValues;

            // Clear groups are sent once now and then again on each DataModified through
            // ClearGroupsDataModified.
            ProCore.UpdateClearGroups(DataVault.ClearGroups.Serialize());
            DataVault.ClearGroups.DataModified += ClearGroupsDataModified;

            // Recheck MultiTracks authorization when the subscription changes
            MultiTracksConsumer.SubscriptionAuthorizationUpdated += () =>
            {
                DataVault.LibraryCollection.ForEach(library =>
                {
                    library.Select(cue => cue.DocumentAction?.Presentation?.Extension).OfType<MultiTracksPresentationExtension>().ForEach(extension =>
                    {
                        extension.CheckAuthorization();
                    });
                });
            };

            // A change to ContiguousViewEnabled also raises IsContiguousActive, and General
            // settings changes raise their linked values.
            LinkProperties(nameof(BuildConfiguration.ContiguousViewEnabled), nameof(IsContiguousActive));
            General.Settings.PropertyChanged += RaiseLinkedValues;

            // Only a Duration change on a TransitionParameters sender is copied into the app
            // setting; other properties and senders are ignored.
            void OnAudioFadeDurationChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == nameof(Pro.DO.Transitions.TransitionParameters.Duration) && sender is Pro.DO.Transitions.TransitionParameters transitionParameters)
                {
                    _app.AudioFadeInOutDuration = transitionParameters.Duration;
                }
            }
            void ClearGroupsDataModified() => ProCore.UpdateClearGroups(DataVault.ClearGroups.Serialize());
        }
    }
}
