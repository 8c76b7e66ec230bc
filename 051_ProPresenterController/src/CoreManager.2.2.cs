/*
 * Builds the core manager and connects the application's data to the ProCore instance. The
 * constructor stores the injected services and creates serializers that turn the data vault's
 * documents, looks, masks and transitions into serialized forms. It subscribes those serializers
 * to change events and registers device and status callbacks with ProCore. It then pushes an
 * initial copy of the timer, message, prop, macro, transition and playlist documents to the core.
 * The order matters: every serializer, handler and callback is in place before the first sends and
 * before the timers are started. The transport-status handler clamps playback times and records
 * them per layer, and TriggerTimers starts each stored timer.
 */
using Newtonsoft.Json;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.MessageService;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.ThemeApply;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Stage;
using Pro.SSAPI;
using ProPresenter.Controller.AsyncTransferHandlers;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Triggering.ContiguousTriggering.Services;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Capture;
using ProPresenter.DO.ralvavia;
using ProPresenter.DO.Clocks;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.Announcement;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Import;
using ProPresenter.DO.Layers;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Triggering;
using ProPresenter.DO.Triggering.ContiguousTriggering.Services;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using Pro.Common.Background;
using Pro.Common.FileSystem;
using Pro.Common.Media;
using ProPresenter.DO.Masks.Events;
using ProPresenter.DO.Media.AudioTimecode;
using ProPresenter.DO.Media.LiveVideo;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Messages.Events;
using ProPresenter.DO.MIDI;
using ProPresenter.DO.OutputConfiguration.Events;
using ProPresenter.DO.OutputConfiguration.Outputs.Audio;
using ProPresenter.DO.OutputConfiguration.Outputs.Video;
using ProPresenter.DO.OutputConfiguration.Screen;
using ProPresenter.DO.PCO.SubmissionQueue;
using ProPresenter.DO.Plans;
using ProPresenter.DO.PowerPoint;
using ProPresenter.DO.Presentation.Events;
using ProPresenter.DO.Projects.Documents;
using ProPresenter.DO.Projects.Documents.PlaylistDocument;
using ProPresenter.DO.Props.Events;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Extensions;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Slide.Messages;
using ProPresenter.DO.Slide.Search;
using ProPresenter.DO.Slide.Serialization.Import;
using ProPresenter.DO.Songs;
using ProPresenter.DO.StageScreenLayouts;
using ProPresenter.DO.Stats;
using ProPresenter.DO.Theme;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Themes.Services;
using ProPresenter.DO.Timer.TimerManagement;
using ProPresenter.DO.Timers;
using ProPresenter.DO.Transitions;
using ProPresenter.DO.Utility;
using ProPresenter.DO.Video;
using ProPresenter.DO.Web;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using System.Collections.Frozen;
using ProPresenter.DO.Selection;
using Pro.CoreApplication;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Playlists.Import;
using ProPresenter.Controller.Triggering;
using Pro.Localization;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.Controller.Outputs.Audio;
using UglyToad.PdfPig.Util;
using ProPresenter.DO.Audio;
using ProPresenter.Controller.Triggering.SlideManagement;
using System.Runtime.InteropServices;
using Pro.PDF;
using MemoryStream = System.IO.MemoryStream;
using ProPresenter.Controller.NetworkAPI.Transmit;
using static Pro.Localization.Helpers;
using Double = System.Double;
using Songs = ProPresenter.DO.Songs.Songs;
using ScreenArrangement = ProPresenter.DO.OutputConfiguration.Screen.ScreenArrangement;
using Material = ProPresenter.DO.Slide.Custom.Material;
using PresentationFont = ProPresenter.DO.Slide.Custom.PresentationFont;
using FontStyle = ProPresenter.DO.Slide.Custom.FontStyle;
using Playlist = Pro.SerializationInterop.RVProtoData.Playlist;
using SongRange = ProPresenter.DO.Slide.Search.SongRange;
using BibleText = ProPresenter.DO.Themes.Services.BibleText;
using MessageRange = ProPresenter.DO.Slide.Search.MessageRange;
using PresentationRange = ProPresenter.DO.Slide.Search.PresentationRange;
using Key = Pro.SerializationInterop.RVProtoData.Key;
using Capture = ProPresenter.DO.Stats.Capture;
using AlignDirection = ProPresenter.DO.Slide.Custom.AlignDirection;
using Color = System.Windows.Media.Color;
using Colors = System.Windows.Media.Colors;
using VideoCaptureDevice = ProPresenter.DO.OutputConfiguration.VideoCaptureDevice;
using VideoInputChannelSource = ProPresenter.DO.OutputConfiguration.Outputs.Video.VideoInputChannelSource;
using VideoSource = ProPresenter.DO.Media.VideoSource;
using SongCue = ProPresenter.DO.Cues.SongCue;
using BroadcastSlide = ProPresenter.Controller.Outputs.BroadcastSlide;
using Timer = System.Timers.Timer;
using IDocument = Pro.Entity.IDocument;
using MediaCue = ProPresenter.DO.Cues.MediaCue;
using ProtoBoardSlideCue = Pro.SerializationInterop.RVProtoData.BoardSlideCue;
using Message = Pro.SerializationInterop.RVProtoData.Message;
using Mask = ProPresenter.DO.Masks.Mask;
using Playlist_Playlist = Pro.SerializationInterop.RVProtoData.Playlist.Types.Playlist;
using Pro.Common.SourceGenerator.Attributes;
namespace ProPresenter.Controller 
{
    [Disposable(
        nameof(_activeCuesChangedSubscription),
        nameof(_visualPlaylistDocumentChanges),
        nameof(_visualPlaylistExport),
        nameof(_displaySettingsTimer),
        nameof(_stageLayoutTriggerer),
        nameof(_slideEnvironments),
        nameof(_activePlaylistItemDocument)
    )]
    public partial class CoreManager : LinkedNotifyPropertyChangedBase, IInternalCoreManager
    {
        /// <summary>
        /// Thread-safe map from ulong keys to byte values, created at declaration so it exists
        /// before the constructor body runs.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, byte>          _pendingPlaylistItemSelections = new();

        /// <summary>
        /// Per-instance ring of type PlaylistLiveRing, visible to subclasses; its static
        /// IndicatesPlayback is also used by the transport-status handler below.
        /// </summary>
        protected readonly PlaylistLiveRing _playlistLiveRing = new();

        /// <summary>
        /// Parameters marked NotNull are expected non-null; the unmarked ones are used without null
        /// checks, for example documentLifecycleService below, so a null there throws during
        /// construction.
        /// </summary>
        public CoreManager(
            [NotNull] IProCoreInstance proCore,
            [NotNull] ssAPIOutput ssAPIOutput,
            [NotNull] INetworkCommandTrigger networkCommandTrigger,
            [NotNull] INetworkTriggerDataTransferFactory networkTriggerDataTransferFactory,
            [NotNull] IApp app,
            [NotNull] ITimerFactory timerFactory,
            [NotNull] IUiDispatcher uiDispatcher,
            [NotNull] ICaptureService captureService,
            [NotNull] IDebouncerFactory debouncerFactory,
            [NotNull] ITimelineManager timelineManager,
            [NotNull] IGeneral general,
            [NotNull] ISongSelectConsumer songSelectConsumer,
            [NotNull] ITimecodeService timecodeService,
            [NotNull] IMessageService messageService,
            [NotNull] IThemeService themeService,
            [NotNull] IReportRepository reportRepository,
            [NotNull] IProPresenterResourceService resourceService,
            [NotNull] IOutputService outputService,
            [NotNull] IMultiTracksConsumer multiTracksConsumer,
            [NotNull] ITransferHandlerFactory transferHandlerFactory,
            [NotNull] IPCOConsumer pcoConsumer,
            [NotNull] IStoredPcoOptions storedPcoOptions,
            [NotNull] IProPresenterDOFactoryProvider factoryProvider,
            IRestClientFactory restClientFactory,
            IDocumentLifecycleService documentLifecycleService,
            IAsyncExecutor asyncExecutor,
            IApplicationEventPublisher applicationEventPublisher,
            IAPlaySignalProvider aplaySignalProvider,
            IFlagService flagService,
            ICoreThemeApplyService coreThemeApply,
            IDocumentService documentService,
            IUiScheduler uiScheduler
        )
        {
            _documentService = documentService;
            _flagService = flagService;
            _coreThemeApply = coreThemeApply;
            _aplaySignalProvider = aplaySignalProvider;
            // Must be set before _displaySettingsTimer is created further down, because that timer
            // uses this 100 ms slice as its period.
            DocumentChangeThrottle = TimeSlice.FromMilliseconds(100.0);
            _applicationEventPublisher = applicationEventPublisher;
            _asyncExecutor = asyncExecutor;
            // Both this and the interest below come from the same lifecycle service, and both are
            // in the Disposable list, so they are released together with the manager.
            _slideEnvironments = new SlideEnvironments(documentLifecycleService);
            _activePlaylistItemDocument = documentLifecycleService.CreateInterest();

            _activeProps           = new ObservableCollection<IPropCue>();
            _activeMessages        = new ObservableCollection<ProPresenter.DO.Messages.Message>();
            // The immutable views are built from the observable collections created just above, so
            // those collections must exist first.
            _activePropsImmutable  = _activeProps.ConvertImmutable();
            _activeMessagesImmutable= _activeMessages.ConvertImmutable();

            // Plain field and property assignments; later steps such as MonitorController, the
            // device callbacks and the sends read these, so they must stay ahead of them.
            ProCore                         = proCore;
            _ssAPIOutput                    = ssAPIOutput;
            NetworkCommandTrigger           = networkCommandTrigger;
            _networkTriggerDataTransferFactory= networkTriggerDataTransferFactory;
            SongSelectConsumer              = songSelectConsumer;
            _timecodeService                = timecodeService;
            _messageService                 = messageService;
            _themeService                   = themeService;
            _reportRepo                     = reportRepository;
            _resources                      = resourceService;
            _outputService                  = outputService;
            MultiTracksConsumer             = multiTracksConsumer;
            PCOConsumer                     = pcoConsumer;
            _factoryProvider                = factoryProvider;
            _app                            = app;
            _restClientFactory              = restClientFactory;
            _dispatcher                     = uiDispatcher;
            _timelineManager                = timelineManager;
            _general                        = general;
            _transferHandlerFactory         = transferHandlerFactory;

            // Debounces workspace saves keyed on the (document, background) tuple with a delay
            // argument of 100; the callback forwards both parts to SaveWorkspaceQueued.
            _workspaceDebouncer= debouncerFactory.Create<(ProPresenterWorkspace document, bool background)>(args => SaveWorkspaceQueued(args.document, args.background), 100);
            // Needs _ssAPIOutput and _dispatcher, which are assigned above, so it cannot move
            // ahead of those assignments.
            _monitorController              = new MonitorController(_ssAPIOutput, _dispatcher);

            // Each transition serializer reads one transition property from this manager; the
            // lambda sets the value handed to its TargetUpdated handlers, and a null transition
            // gives null.
            _backgroundTxSerializer= new ThrottledSerializer<ICoreManager, Transition?>(this, t => t.BackgroundTransition?.Serialize());
            _propsTxSerializer     = new ThrottledSerializer<ICoreManager, Transition?>(this, t => t.PropsTransition?.Serialize());
            _messagesTxSerializer  = new ThrottledSerializer<ICoreManager, Transition?>(this, t => t.MessagesTransition?.Serialize());
            _foregroundTxSerializer= new ThrottledSerializer<ICoreManager, Transition?>(this, t => t.ForegroundTransition?.Serialize());
            _bibleTxSerializer     = new ThrottledSerializer<ICoreManager, Transition?>(this, t => t.BibleTransition?.Serialize());
            _audioTxSerializer     = new ThrottledSerializer<ICoreManager, Transition?>(this, t => t.AudioTransition?.Serialize());
            // The library and audio playlist serializers wrap the DataVault collections and hand
            // PlaylistDocument values to their TargetUpdated handlers, which are wired below.
            _libraryPlaylistSerializer = new ThrottledSerializer<LibraryPlaylistCollection, PlaylistDocument>(DataVault.LibraryPlaylistCollection, c => c.Serialize());
            _audioPlaylistSerializer   = new ThrottledSerializer<AudioPlaylistCollection, PlaylistDocument>(DataVault.AudioPlaylistCollection, c => c.Serialize());
            // Visual playlists go through an export object instead of a serializer: it runs
            // ExportVisualPlaylistDocAsync on the UI scheduler, passes the result to
            // SendVisualPlaylistDoc and reports failures through the factory's error reporter.
            _visualPlaylistExport      = new ThrottledExport<ProPresenter.DO.Playlists.VisualPlaylistCollection.LegacyExport>(
                uiScheduler.Scheduler,
                ExportVisualPlaylistDocAsync,
                SendVisualPlaylistDoc,
                factoryProvider.ErrorReporter
            );
            // The subscription is kept in a field listed under Disposable so it ends with the
            // manager; each document change only marks the export source as updated.
            _visualPlaylistDocumentChanges = DataVault.VisualPlaylistCollection.WhenDocumentChanged.Subscribe(_ => _visualPlaylistExport.SourceUpdated());
            // Serializes the live audience look into a SerializedLook; TargetUpdated is later used
            // to set the stage composite background.
            _liveLook  = new ThrottledSerializer<AudienceLook, SerializedLook>(OutputConfiguration.LiveLook.Live, look => new SerializedLook(look));
            // Keyed by look ID, so two looks with the same ID make ToDictionary throw; each look
            // carries its theme converted to a custom slide.
            _audienceLooks= new ThrottledSerializer<IAudienceLookCollection, Dictionary<Guid, SerializedLook>>(OutputConfiguration.AudienceLooks, src => src.ToDictionary(l => l.ID, l => new SerializedLook(l, ThemeExtensions.ToCustomSlide(l.Theme))));
            // Masks with no slide action, or whose slide is not a CustomSlide, are dropped by
            // OfType; the rest are cloned with the given options and keyed by the clone's ID, and
            // a duplicate ID makes ToDictionary throw.
            _masks     = new ThrottledSerializer<IMaskCollection, Dictionary<Guid, CustomSlide>>(OutputConfiguration.Masks, src => src.Select(mask => mask.SlideAction?.Slide).OfType<CustomSlide>().Select(s => s.Clone(cloneSlideElementWithId: false, includeIgnored:true, forceUidGenerate:false, ignoreViewState:true)).ToDictionary(s => s.ID));
            // Stage layout triggering is deferred through this object, which calls
            // TriggerStageLayouts; the code below raises requests and sets flags on it instead of
            // calling TriggerStageLayouts directly.
            _stageLayoutTriggerer= new ThrottledStageLayoutTriggerer(timerFactory, uiDispatcher, TriggerStageLayouts);
            _propGroups     = new ThrottledSerializer<IPropGroupCollection, PropDocument>(_resources.PropGroupCollection, p => p.Serialize());
            _messages       = new ThrottledSerializer<MessageCollection, MessageDocument>(DataVault.Messages, src => src.Serialize());
            _ralvaviaSlide = new ThrottledSerializer<RALVAVIAPresentation, RALVAVIADocument>(DataVault.RALVAVIAPresentation, p => p.Serialize());

            _timerFactory           = timerFactory;
            // Periodic timer on the dispatcher that calls FlushDisplaySettings every
            // DocumentChangeThrottle (100 ms); it is disposed through the Disposable list.
            _displaySettingsTimer   = timerFactory.CreatePeriodicDispatched(DocumentChangeThrottle, FlushDisplaySettings);

            captureService.CaptureInformationUpdated += UpdateCaptureInformation;
            // Sends the current foreground media audio behavior for both destinations once, then
            // the handler below keeps ProCore in step when either setting changes.
            ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Presentation, Advanced.Settings.PresentationForegroundMediaAudioBehavior.ToBehavior());
            ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Announcement, Advanced.Settings.AnnouncementForegroundMediaAudioBehavior.ToBehavior());
            // Other property names fall through the switch and do nothing; only the two audio
            // behavior settings are pushed to ProCore.
            Advanced.Settings.PropertyChanged += (_, args) => {
                switch (args.PropertyName) {
                    case nameof(Advanced.Settings.PresentationForegroundMediaAudioBehavior):
                        ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Presentation, Advanced.Settings.PresentationForegroundMediaAudioBehavior.ToBehavior());
                        break;
                    case nameof(Advanced.Settings.AnnouncementForegroundMediaAudioBehavior):
                        ProCore.SetForegroundMediaAudioBehavior(ProContentDestination.Announcement, Advanced.Settings.AnnouncementForegroundMediaAudioBehavior.ToBehavior());
                        break;
                }
            };
            
            // Audio input changes ignore the callback arguments and always rescan.
            ProCore.AddDeviceChangedCallback(ProDeviceType.AudioInput,() => OnAudioInputsChanged());
            // Video input changes are acted on only for Owned or Used actions and only when the
            // sender is an int; other actions or sender types are ignored.
            ProCore.AddDeviceChangedCallback(ProDeviceType.VideoInput,(sender, action) => {
                if (action == ProDeviceAction.Owned || action == ProDeviceAction.Used)
                {
                    if (sender is int index)
                    {
                        OnVideoInputsChanged();
                    }
                }
            });
            ProCore.AddDeviceChangedCallback(ProDeviceType.VideoOutput, () => OnVideoOutputChanged());
            // Audio output changes need an Owned or Used action and a string sender, which is
            // passed on as the device id.
            ProCore.AddDeviceChangedCallback(ProDeviceType.AudioOutput, (sender, action) => {
                if (action == ProDeviceAction.Owned || action == ProDeviceAction.Used)
                {
                    if (sender is string id)
                    {
                        OnAudioOutputChanged(id);
                    }
                    
                }
            });

            // These assignments replace any handler already set on ProCore, so only this manager
            // receives these calls.
            ProCore.TriggerTransferHandler        = TriggerTransferHandler;
            ProCore.AsyncTriggerTransferHandler   = AsyncTriggerTransferHandler;
            ProCore.AudioInputStatusChanged       = AudioInputStatusHandler;
            ProCore.OperationHandler              = OperationStateChanged;
            ProCore.ResourceHandler               = OnResourceStateChanged;
            ProCore.CloseDisplayButtonClicked     =  CloseDisplayButtonClicked;
            ProCore.VideoInputStatusChanged       = VideoInputStatusHandler;
            ProCore.UpdateAudioInput              = UpdateAudioInputHandler;
            ProCore.ImageRequestTransferHandler   = ImageRequestTransferHandler;
           ProPresenterCore.ProCore.Interop.IProCoreInstance proCoreInstance = ProCore;
            // Unlike the assignments above, Delegate.Combine keeps any existing
            // TransportStatusChanged subscribers and appends this manager's handler.
            proCoreInstance.TransportStatusChanged = (TransportStatusChangedDelegate)Delegate.Combine(proCoreInstance.TransportStatusChanged, new TransportStatusChangedDelegate(ProCore_TransportStatusChanged));

            // Serializer outputs are routed to the send methods here; the same send methods are
            // also called directly below for the first push.
            _backgroundTxSerializer.TargetUpdated           += SendGlobalBackgroundTransition;
            _propsTxSerializer.TargetUpdated                += SendGlobalPropsTransition;
            _messagesTxSerializer.TargetUpdated             += SendGlobalMessagesTransition;
            _foregroundTxSerializer.TargetUpdated           += SendGlobalForegroundTransition;
            _audioTxSerializer.TargetUpdated                += SendGlobalAudioTransition;
            _libraryPlaylistSerializer.TargetUpdated        += SendLibraryPlaylistDoc;
            _messages.TargetUpdated                         += SendMessageDocument;
            _audioPlaylistSerializer.TargetUpdated          += SendAudioPlaylistDoc;
            // Timers are keyed by their UUID turned into a Guid, so two timers with the same UUID
            // make ToDictionary throw.
            _timers = new ThrottledSerializer<TimerDocument, Dictionary<Guid, Pro.SerializationInterop.RVProtoData.Timer>>(DataVault.TimerDocument, d => d.Timers.Select(t => t.Serialize()).ToDictionary(t => t.Uuid.ToGuid(), t => t));
            _macroGroups = new ThrottledSerializer<MacroGroupCollection, MacrosDocument>(DataVault.MacroGroups, g => g.Serialize());

            DataVault.LibraryPlaylistCollection.CollectionChanged                      += PlaylistLibraryChanged;
            // Subscribes to a static event: whenever any PCO cue is linked, its document's empty
            // UIDs are filled from the items' plan UIDs.
            ProPresenter.DO.Cues.PCO.PCOCueBase.ItemLinked += (cue) => cue.Doc.FillEmptyUIDs(cue.Doc.Items.Select(itm => itm.PlanUid));


            // Set the default options
            ProCore.SetOnScreenStatsVisible(Advanced.Settings.ShowScreenStats);
            // Called once right away so display settings apply at startup without waiting for the
            // first timer tick.
            FlushDisplaySettings();
            RefreshVideoInputDevices();
            RefreshAudioInputDevices();

            // Run after the device lists are refreshed so the handlers see current inputs.
            OnAudioInputsChanged();
            OnVideoInputsChanged();

            // First stage layout request, tagged as initialization, before any data-change
            // requests can arrive.
            _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.Initialization);

            // Initial full push of the documents; later updates arrive through the serializers'
            // TargetUpdated handlers.
            SendTimersDocument();
            SendMessageDocument(DataVault.Messages.Serialize());
            SendRALVAVIALayoutData();
            SendRALVAVIADocument(DataVault.RALVAVIAPresentation.Serialize());
            SendPropGroupsDocument(DataVault.PropGroupCollection.Serialize());
            SendMacroGroupsDocument(DataVault.MacroGroups.Serialize());

            // A transition that is null sends null through the ?. operator.
            SendGlobalBackgroundTransition(BackgroundTransition?.Serialize());
            SendGlobalMessagesTransition(MessagesTransition?.Serialize());
            SendGlobalForegroundTransition(ForegroundTransition?.Serialize());
            SendGlobalPropsTransition(PropsTransition?.Serialize());
            SendGlobalAudioTransition(AudioTransition?.Serialize());

            // Visual playlists are sent through the export path; the audio and library playlists
            // are serialized and sent directly.
            _visualPlaylistExport.SourceUpdated();
            SendAudioPlaylistDoc(DataVault.AudioPlaylistCollection.Serialize());
            SendLibraryPlaylistDoc(DataVault.LibraryPlaylistCollection.Serialize());
            

            // Stage presentation edits ask for custom slides to be re-rendered without marking a
            // slide change.
            DataVault.StagePresentation.DataModified += (_) => _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.CustomSlideChanged, slideChanged: false, renderCustomSlides: true);
            // Only sets the layer and variation flags on the triggerer; no trigger is requested
            // here.
            OutputConfiguration.StageScreenLayoutMapEdited += () => {
                _stageLayoutTriggerer.LayoutLayerUpdated = true;
                _stageLayoutTriggerer.LayoutVariationUpdated = true;
            };
            DataVault.Messages.DataModified                  += _messages.SourceUpdated;
            DataVault.RALVAVIAPresentation.DataModified          += _ralvaviaSlide.SourceUpdated;
            OutputConfiguration.Masks.CollectionModified     += _masks.SourceUpdated;
            OutputConfiguration.LiveLook.Live.DataModified   += _liveLook.SourceUpdated;
            // Theme collection changes also refresh the live look, since its serialized form can
            // depend on themes.
            _themeService.Themes.CollectionChanged           += _liveLook.SourceUpdated;
            // This rebinds only when both the message slide and the RALVAVIA layout code already
            // exist, and only when the modified theme is the current parent. A change to any
            // other theme leaves the binding as it is.
            _themeService.Themes.ThemeDataModified           += (_,theme) => {
                if (_renderMessageSlide != null && _ralvaviaLayoutAuthorizeCode != null && ReferenceEquals(_renderMessageSlide.Parent, theme))
                {
                    // The title-display handler is removed and re-added so it is attached once;
                    // the old slide's handler is detached before the slide is replaced.
                    OutputConfiguration.TitleDisplay.DataModified  -= TitleDisplayUpdatedTheme;
                    _renderMessageSlide.DataModified               -= TitleDisplayUpdatedTheme;
                    OutputConfiguration.TitleDisplay.DataModified  += TitleDisplayUpdatedTheme;
                    // Rebuilds the message slide from the modified theme's template slide, then
                    // reattaches the handler to the new instance.
                    _renderMessageSlide                            = new MessagePresentation(OutputConfiguration.TitleDisplay, theme.TemplateSlide);
                    _renderMessageSlide.DataModified               += TitleDisplayUpdatedTheme;
                    // Keeps the RALVAVIA layout code pointing at the new slide's template instead
                    // of the discarded one.
                    _ralvaviaLayoutAuthorizeCode.CustomSlide           = _renderMessageSlide.Template;
                }
            };
            OutputConfiguration.AudienceLooks.CollectionModified += _audienceLooks.SourceUpdated;
            // Audience looks embed their theme as a custom slide, so they are re-serialized on
            // theme collection changes as well as on look changes.
            _themeService.Themes.CollectionChanged               += _audienceLooks.SourceUpdated;
            DataVault.TimerDocument.DataModified                 += _timers.SourceUpdated;
            // Handlers run in the order added, so the serializer is marked updated before the
            // document is sent directly.
            DataVault.TimerDocument.DataModified                 += SendTimersDocument;
            DataVault.MacroGroups.DataModified                   += _macroGroups.SourceUpdated;
            DataVault.PropGroupCollection.DataModified           += _propGroups.SourceUpdated;

            OutputConfiguration.StageArrangementScreens.CollectionModified           += _ => _stageLayoutTriggerer.RequestTrigger(StageDataUpdateSource.ConfigurationChanged, slideChanged: false, renderCustomSlides: false);
            // Each serialized live look becomes the stage triggerer's composite background.
            _liveLook.TargetUpdated                                                  += (look) => _stageLayoutTriggerer.CompositeBackground = look.Look;
            _macroGroups.TargetUpdated                                               += SendMacroGroupsDocument;
            _propGroups.TargetUpdated                                                += SendPropGroupsDocument;
            _ralvaviaSlide.TargetUpdated                                                 += SendRALVAVIADocument;
            // The event arguments are ignored; any change to the layout data resends it in full.
            General.Settings.RALVAVIALayoutData.DataModified                             += (sender, args) => SendRALVAVIALayoutData();
            OutputConfiguration.ConfigurationChanged                                 += OutputConfigurationChanged;
            OutputConfiguration.WorkspaceChanged                                     += (e) => {
                switch (e.NotificationType)
                {
                    case NotificationType.Added:
                        // Added and Removed need a DocumentID; when it is null nothing is added or
                        // removed, but outputs are still marked changed below.
                        if (e.DocumentID != null)
                            ProCore.AddWorkspace(new ResourceAddress(e.DocumentID));
                        break;
                    case NotificationType.Removed:
                        if (e.DocumentID != null)
                            ProCore.RemoveWorkspace(e.DocumentID);
                        break;
                    case NotificationType.Changed:
                        // Applies only the changes listed in the event; the full workspaces are
                        // applied again after SetOutputsChanged1.
                        Window.ApplyWorkspace(outputService.OutputRepository, ProCore, e.Changes, false);
                        break;
                    default:
                        // An unknown notification type throws here, before SetOutputsChanged1, so
                        // ProCore is not told of any change.
                        throw new ArgumentOutOfRangeException("eventArgs", e.NotificationType, null);
                }
                // Runs for every handled notification type, including Added or Removed with a null
                // DocumentID.
                ProCore.SetOutputsChanged1();

                // For Changed events, each workspace in the event is applied in full after the
                // core is told that outputs changed.
                if (e.NotificationType == NotificationType.Changed) {
                    foreach (var workspace in e.Workspaces)
                    {
                        Window.ApplyWorkspace(outputService.OutputRepository, ProCore, workspace, false);
                    }
                }
            };
            // Repository input list changes go to the same handlers as the ProCore device
            // callbacks.
            outputService.OutputRepository.AvailableAudioInputs.CollectionModified    += OnAudioInputsChanged;
            outputService.OutputRepository.AvailableLiveVideoInputs.CollectionModified+= OnVideoInputsChanged;

            // A transition handler over the stored transitions, with null as its second argument;
            // activating the audio store type makes ActiveParameters the audio transition.
            var ah = new Pro.DO.Transitions.TransitionHandler(DataVault.Transitions, null);
            ah.ActivateTransition(Pro.DO.Transitions.TransitionStoreType.Audio);

            AudioTransition = ah.ActiveParameters;
            // When no audio transition is active, no handler is attached and the app's fade
            // duration is not applied.
            if (AudioTransition != null)
            {
                // The handler is attached before Duration is set, so any change notification from
                // that assignment reaches it.
                AudioTransition.PropertyChanged += HandleAudioTransitionDurationUpdated;
                AudioTransition.Duration = _app.AudioFadeInOutDuration;
            }

            // Timers start only after all document handlers are wired.
            TriggerTimers();
            // A change to AudioInputTransitionTime reruns the audio input handler.
            LinkAction(nameof(AudioInputTransitionTime), OnAudioInputsChanged);
            OutputConfiguration.PropertyChanged += RaiseLinkedValues;
            MultiTracksConsumer.SubscriptionAuthorizationUpdated += CheckMultiTracksAuthorization;
            // A change notification for ContiguousViewEnabled also raises one for
            // IsContiguousActive.
            LinkProperties(nameof(ContiguousViewEnabled), nameof(IsContiguousActive));
            General.Settings.PropertyChanged += RaiseLinkedValues;
        }

        /// <summary>
        /// Called through the combined TransportStatusChanged delegate for each resource's
        /// transport status update.
        /// </summary>
        private void ProCore_TransportStatusChanged(ResourceAddress address, ProTransportStatus transportStatus)
        {
            // Negative times are clamped to zero; for example, an elapsed time of -0.2 becomes 0
            // before the playback test and before it is stored.
            var timeElapsed = Math.Max(0, transportStatus.TimeElapsed);
            var timeRemaining = Math.Max(0, transportStatus.TimeRemaining);

            // When PlaylistLiveRing judges that this status shows playback, the stream-connecting
            // state for this address is ended.
            if (PlaylistLiveRing.IndicatesPlayback(transportStatus.IsPlaying, timeElapsed))
            {
                EndStreamConnectingOnPlayback(address);
            }

            // Times are recorded against the address's layer whether or not playback was detected.
            _transportStatus.UpdateTime(address.Layer, timeElapsed, timeRemaining);
        }

        /// <summary>
        /// Starts each timer stored in the timer document when the manager is built.
        /// </summary>
        private void TriggerTimers()
        {
            // Each start is internal, uses a zero time offset and creates a jump bookmark.
            DataVault.TimerDocument.Timers.ForEach(t => TriggerTimerAction(t, TimerActionType.Start, TriggerSource.Internal, TimeSlice.Zero, createJumpBookmark: true));
        }
    }
}
