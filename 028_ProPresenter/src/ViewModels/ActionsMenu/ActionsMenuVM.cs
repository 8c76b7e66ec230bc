using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Downloads;
using Pro.Common.FileSystem;
using Pro.Common.FeatureFlag;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Actions.Capture;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Communication;
using IDevice = ProPresenter.DO.Communication.IDevice;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using Pro.CoreApplication.Workspace;
using Pro.UI.DialogService;
using ProPresenter.DO.Media.HlsStream;
using Pro.CoreApplication.Document;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Outputs.Communication;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Media.Properties;
using ProPresenter.RemoteFile;
using ProPresenter.UI.ViewModels;
using ProPresenter.DO.Timer;
using ProPresenter.UI.MediaLibrary;
using System.Reactive.Linq;
using Pro.Common.Time;
using ProPresenter.UI.ActionsMenu;
using Pro.ssAPI;

namespace ProPresenter.ViewModels.ActionsMenu
{
    public partial class ActionsMenuVM : LinkedNotifyPropertyChangedBase, IActionsMenuVM
    {
        #region Private Members
        private IActionRepository _selectedItem;
        private readonly IMediaStrategy _mediaStrategy;
        private readonly IAddActionInteractor _addActionInteractor;
        private readonly IApp _app;
        private readonly VisualPlaylistCollection _visualPlaylists;
        private readonly AudioPlaylistCollection _audioPlaylists;
        private bool _refreshActionData;
        private readonly IMediaActionService _mediaActionService;
        private readonly IProcessHelper _processHelper;
        private readonly IMediaFactory _mediaFactory;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IOutputService _outputService;
        private readonly IProPresenterResourceService _proPresenterResourceService;
        private readonly ICommunicationDeviceProvider _communicationDeviceProvider;
        private readonly IFileFilterProvider _fileFilterProvider;
        private readonly IThumbnailDiagnosticPresenter _thumbnailDiagnostics;
        private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;
        private readonly IFlagService _flagService;

        #endregion

        #region View Properties
        
        /// <summary>
        /// The selected <see cref="IAction"/> in the UI.
        /// </summary>
        public IActionRepository SelectedItem
        {
            get => _selectedItem;
            set => SetValue(nameof(SelectedItem), ref _selectedItem, value, NotifyPropertyChanges);
        }

        /// <summary>
        /// The collection of <see cref="AudienceLook"/>s.
        /// </summary>
        public IAudienceLookCollection AudienceLooks { get; }

        /// <summary>
        /// The collection of <see cref="TimerAction"/>s.
        /// </summary>
        public IImmutableObservableCollection<TimerData> Timers { get; }

        /// <summary>
        /// The collection of <see cref="MessageAction"/>s.
        /// </summary>
        public MessageCollection Messages { get; }

        /// <summary>
        /// The collection of <see cref="IPropCue"/>s.
        /// </summary>
        public IPropCueCollection Props { get; }

        /// <summary>
        /// A collection of prop groups
        /// </summary>
        public IPropGroupCollection PropGroups { get; }

        /// <summary>
        /// Get the current <see cref="MediaCue"/> collection from <see cref="VisualPlaylists"/>.
        /// </summary>
        public IEnumerable<IPlaylist<MediaCue>> MediaPlaylists => _visualPlaylists.GetPlaylists();

        public IEnumerable<IPlaylist<MediaCue>> AudioPlaylists => _audioPlaylists.GetPlaylists();

        /// <summary>
        /// A collection of <see cref="ProPresenter.DO.Communication.Device"/>s.
        /// </summary>
        public DeviceCollection Devices { get; }

        public IAudioInputCollection AvailableAudioInputs { get; }

        public ILiveVideoInputCollection AvailableVideoInputs { get; }

        public MacroCollection MacroCollection { get; }

        /// <summary>
        /// A collection of <see cref="MacroGroup"/>s.
        /// </summary>
        public MacroGroupCollection MacroGroups { get; }

        public ClearGroupCollection ClearGroups { get; }

        public INotifyEnumerableChanged<ICapturePreset> CapturePresets { get; }

        /// <summary>
        /// EditableActions and RemovableActions read only the primary SelectedItem, not the whole
        /// selection.
        /// </summary>
        public bool ShowMultiEditAction => EditableActions.Count() > 1;

        public bool ShowSingleEditAction => EditableActions.Count() == 1;

        /// <summary>
        /// Shown only for a multi-selection where at least one action in any selected item can be
        /// removed.
        /// </summary>
        public bool ShowRemoveAllActions => SelectedItems.Count > 1 && SelectedItems.SelectMany(a => a.Actions).Any(a => a.IsActionRemoveable());
        
        /// <summary>
        /// Single and multi remove entries apply only when exactly one item is selected.
        /// </summary>
        public bool ShowSingleRemoveAction => SelectedItems.Count == 1 && RemovableActions.Count() == 1;

        public bool ShowMultiRemoveAction => SelectedItems.Count == 1 && RemovableActions.Count() > 1;
        
        public bool ShowEditRemoveActionSeparator => ShowSingleEditAction || ShowMultiEditAction || ShowSingleRemoveAction || ShowMultiRemoveAction;
        
        public bool GraphicMediaActionPresent => GraphicMediaAction != null;

        public bool BackgroundGraphicMediaActionPresent => GraphicMediaAction != null && GraphicMediaAction.TriggerLayer == TriggerLayer.Background;

        public bool LiveVideoActionPresent => LiveVideoMediaAction != null;
        
        public bool MediaActionPresent => GraphicLayerMediaAction != null || LiveVideoActionPresent || AudioMediaAction != null;

        /// <summary>
        /// Needs both the strategy's support and a graphic media action on the primary item.
        /// </summary>
        public bool CanConvertMediaToSlideElement => _mediaStrategy.CanConvertMediaToSlideElement && SelectedItem?.Actions.FirstOrDefaultOf<MediaAction>(m => m.IsGraphicMedia) != null;

        public IEnumerable<IAction> EditableActions => SelectedItem?.Actions.Where(a => a.IsActionEditable()) ?? Array.Empty<IAction>();

        public IEnumerable<IAction> RemovableActions => SelectedItem?.Actions.Where(a => a.IsActionRemoveable()) ?? Array.Empty<IAction>();

        /// <summary>
        /// Media and ClearGroup actions are left out. Media is removed per media type through
        /// RemovableMediaTypes instead.
        /// </summary>
        public IEnumerable<ActionType> RemovableActionTypes => SelectedItems.SelectMany(c => c.Actions).Select(a => a.ActionType).Where(a => a != ActionType.Media && a != ActionType.ClearGroup).Distinct();
        
        public IEnumerable<MediaType> RemovableMediaTypes => SelectedItems.SelectMany(c => c.Actions).OfType<MediaAction>().Select(m => m.Media.MediaType).Distinct();
        
        public IAction SingleRemoveAction => RemovableActions.FirstOrDefault();

        /// <summary>
        /// Gets all selected <see cref="Cue"/>s.
        /// </summary>
        public IEnumerable<MediaCue> SelectedMedia => SelectedMediaActions.Select(c => new MediaCue(c, true));

        /// <summary>
        /// Get or set the currently selected <see cref="MediaAction"/>'s <see cref="TriggerLayer"/>.
        /// </summary>
        public TriggerLayer MediaTriggerLayer => GraphicMediaAction?.TriggerLayer ?? TriggerLayer.Background;

        /// <summary>
        /// Get or set the currently selected LiveVideoAction's TriggerLayer.
        /// </summary>
        public TriggerLayer LiveVideoTriggerLayer => LiveVideoMediaAction?.TriggerLayer ?? TriggerLayer.Input;

        public bool RefreshActionData
        {
            get => _refreshActionData;
            set => SetValue(nameof(RefreshActionData), ref _refreshActionData, value);
        }

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a selected <see cref="MediaAction"/>.
        /// </summary>
        public ICommand AddMediaActionCommand => new RelayCommand(OnAddMediaActionCommand);

        public bool IsHlsStreamMediaEnabled => _flagService.IsFlagEnabled(Flag.HlsStream);

        /// <summary>
        /// Both stream commands are enabled only while the HLS stream flag is on.
        /// </summary>
        public ICommand AddHlsStreamMediaActionCommand => 
            new RelayCommand(() => AddStreamAction(HlsStreamKind.Video), () => IsHlsStreamMediaEnabled);

        public ICommand AddAudioStreamActionCommand =>
            new RelayCommand(() => AddStreamAction(HlsStreamKind.Audio), () => IsHlsStreamMediaEnabled);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="ClearAction"/>.
        /// </summary>
        public ICommand<ClearType> AddClearActionCommand => new RelayCommand<ClearType>(OnAddClearCommand, CanAddClearAction);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="AudienceLook"/>.
        /// </summary>
        public ICommand<AudienceLook> AddAudienceLookCommand => new RelayCommand<AudienceLook>(OnAddAudienceLookCommand, a => (a == null || SelectedItem?.CanAddAction(ActionType.AudienceLook) == true));

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="StageAction"/>.
        /// </summary>
        public ICommand AddStageLayoutActionCommand => new RelayCommand(OnAddStageLayoutActionCommand, () => SelectedItem?.CanAddAction(ActionType.StageLayout) == true);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="SlideDestinationAction"/>.
        /// </summary>
        public ICommand<SlideDestinationType> AddSlideDestinationActionCommand => new RelayCommand<SlideDestinationType>(OnAddSlideDestinationActionCommand, t => SelectedItem?.CanAddAction(ActionType.SlideDestination) == true);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="TimerAction"/>.
        /// </summary>
        public ICommand<TimerData> AddTimerActionCommand => new RelayCommand<TimerData>(OnAddTimerActionCommand, t => t == null || SelectedItem?.CanAddAction(t) == true);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="MessageAction"/>.
        /// </summary>
        public ICommand<Message> AddMessageActionCommand => new RelayCommand<Message>(OnAddMessageActionCommand, m => m == null || SelectedItem?.CanAddAction(m) == true);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to start a <see cref="PropAction"/>.
        /// </summary>
        public ICommand<Tuple<IPropCue, PropTriggerType>> AddPropActionCommand => new RelayCommand<Tuple<IPropCue, PropTriggerType>>(OnAddPropActionCommand, a => a == null || a.Item1 == null || SelectedItem?.CanAddAction(a.Item1) == true);

        public ICommand<Tuple<PropAction, PropTriggerType>> PropChangeTriggerTypeCommand => new RelayCommand<Tuple<PropAction, PropTriggerType>>(OnPropChangeTriggerTypeCommand);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="PlaylistAction"/>.
        /// </summary>
        public ICommand<IPlaylist<MediaCue>> AddPlaylistActionCommand => new RelayCommand<IPlaylist<MediaCue>>(OnAddPlaylistActionCommand, p => p != null && SelectedItem?.CanAddAction(p) == true);

        /// <summary>
        /// Adds one playlist action per visual playlist. Each one goes through AddAndEditAction and
        /// opens its own edit dialog.
        /// </summary>
        public ICommand AddMediaPlaylistActionCommand => new RelayCommand(() => MediaPlaylists.ForEach(OnAddPlaylistActionCommand));

        public ICommand AddAudioPlaylistActionCommand => new RelayCommand(() => AudioPlaylists.ForEach(OnAddPlaylistActionCommand));

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="CommunicationAction"/>.
        /// </summary>
        public ICommand<Tuple<IDevice, MIDICommand>> AddMIDIActionCommand => new RelayCommand<Tuple<IDevice, MIDICommand>>(OnAddMIDIActionCommand);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="AudioInputAction"/>.
        /// </summary>
        public ICommand<AudioInput> AddAudioInputActionCommand => new RelayCommand<AudioInput>(OnAddAudioInputActionCommand, a => a == null || SelectedItem?.CanAddAction(a) == true);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="LiveVideoInputAction"/>.
        /// </summary>
        public ICommand<LiveVideoInput> AddVideoInputActionCommand => new RelayCommand<LiveVideoInput>(OnAddVideoInputActionCommand, i => i == null || SelectedItem?.CanAddAction(i) == true);
        
        /// <summary>
        /// Gets an <see cref="ICommand"/> to change the <see cref="LiveVideoInputAction"/> behavior.
        /// </summary>
        public ICommand<TriggerLayer> ChangeLiveVideoBehaviorCommand => new RelayCommand<TriggerLayer>(OnChangeLiveVideoBehaviorCommand);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to edit a <see cref="IAction"/>.
        /// </summary>
        public ICommand<IAction> EditActionCommand => new RelayCommand<IAction>(OnEditActionCommand, a => a != null && a.IsActionEditable());
        
        public ICommand<Tuple<PropAction, IPropCue, PropTriggerType>> EditPropActionTriggerTypeCommand => new RelayCommand<Tuple<PropAction, IPropCue, PropTriggerType>>(OnEditPropActionTriggerTypeCommand);

        public ICommand<ActionDataParameter> AssignActionDataCommand => new RelayCommand<ActionDataParameter>(OnAssignActionDataCommand, CanAssignActionData);
        
        public ICommand RelinkCommand { get; }
        
        public ICommand RestoreFromCloudCommand { get; }
        
        public ICommand DownloadCommand { get; }
        
        public ICommand ReconnectVideoInputCommand { get; }
        
        public ICommand CancelDownloadCommand { get; }
        
        /// <summary>
        /// Gets an <see cref="ICommand"/> to remove <see cref="IAction"/>'s by <see cref="ActionType"/>.
        /// </summary>
        public ICommand<ActionType> RemoveActionTypeCommand => new RelayCommand<ActionType>(OnRemoveActionTypeCommand);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to remove <see cref="MediaAction"/>'s by <see cref="MediaType"/>.
        /// </summary>
        public ICommand<MediaType> RemoveMediaTypeCommand => new RelayCommand<MediaType>(OnRemoveMediaTypeCommand);
        
        /// <summary>
        /// Gets an <see cref="ICommand"/> to remove all <see cref="IAction"/>'s.
        /// </summary>
        public ICommand RemoveAllActionsCommand => new RelayCommand(OnRemoveAllActionsCommand);
        
        /// <summary>
        /// Gets an <see cref="ICommand"/> to remove a single <see cref="IAction"/>.
        /// </summary>
        public ICommand<IAction> RemoveActionCommand => new RelayCommand<IAction>(OnRemoveActionCommand);
        
        public ICommand ConvertMediaCueCommand => new RelayCommand(OnConvertMediaCueCommand);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a macro action.
        /// </summary>
        public ICommand<ProPresenterMacro> AddMacroActionCommand => new RelayCommand<ProPresenterMacro>(OnAddMacroActionCommand, m => m == null || CanAddMacroAction(m));

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a capture action.
        /// </summary>
        public ICommand<CaptureType> AddCaptureActionCommand => new RelayCommand<CaptureType>(AddCaptureActionCommandExecute, c => SelectedItem?.CanAddAction(c) == true);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a capture action using a <see cref="CapturePreset"/>.
        /// </summary>
        public ICommand<CapturePreset> AddCaptureActionWithPresetCommand => new RelayCommand<CapturePreset>(AddCaptureActionWithPresetCommandExecute, m => m == null || SelectedItem?.CanAddAction(m) == true);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to add a <see cref="ClearGroup"/> action.
        /// </summary>
        public ICommand<ClearGroup> AddClearGroupActionCommand => new RelayCommand<ClearGroup>(OnAddClearGroupActionCommand, c => c == null || SelectedItem?.CanAddAction(c) == true);

        #endregion

        #region Commands

        /// <summary>
        /// Gets an <see cref="ICommand"/> to change <see cref="MediaAction"/>'s <see cref="TriggerLayer"/>.
        /// </summary>
        public ICommand<TriggerLayer> ChangeMediaCueBehaviorCommand => new RelayCommand<TriggerLayer>(OnChangeMediaCueBehaviorCommand);

        /// <summary>
        /// Gets an <see cref="ICommand"/> to set <see cref="MediaAction"/>'s <see cref="AlphaType"/>.
        /// </summary>
        public ICommand<AlphaType> SetAlphaTypeCommand => new RelayCommand<AlphaType>(a => _mediaActionService.SetAlphaType(SelectedMediaActions, a), i => SelectedMediaActions.NonNull().Any());

        /// <summary>
        /// Gets an <see cref="ICommand"/> to change <see cref="MediaAction"/>'s <see cref="EndBehaviorType"/>.
        /// </summary>
        public ICommand<EndBehaviorType> SetEndBehaviorTypeCommand => new RelayCommand<EndBehaviorType>(e => _mediaActionService.SetEndBehaviorType(SelectedMediaActions, e), t => SelectedMediaActions.NonNull().Any());

        /// <summary>
        /// Gets an <see cref="ICommand"/> to change <see cref="MediaAction"/>'s <see cref="ScaleBehavior"/>.
        /// </summary>
        public ICommand<ScaleBehavior> SetMediaScaleBehaviorCommand => new RelayCommand<ScaleBehavior>(s => _mediaActionService.SetMediaScaleBehavior(SelectedMediaActions, s), t => SelectedMediaActions.NonNull().Any());

        /// <summary>
        /// Gets an <see cref="ICommand"/> to change <see cref="MediaAction"/>'s <see cref="PlaybackBehaviorType"/>.
        /// </summary>
        public ICommand<PlaybackBehaviorType> SetPlaybackBehaviorCommand => new RelayCommand<PlaybackBehaviorType>(SetPlaybackBehavior, p => SelectedMediaActions.NonNull().Any(a => a.IsGraphicLayerMedia));

        public ICommand<TimeSlice?> SetSoftLoopDurationCommand => new RelayCommand<TimeSlice?>(t => _mediaActionService.SetSoftLoopDuration(SelectedMediaActions, t), t => SelectedMediaActions.NonNull().Any());

        public ICommand<MediaAction> ShowInFileExplorerCommand => new RelayCommand<MediaAction>(ShowInFileExplorerCommandExecuted, m => m?.VisualMedia?.Url != null);

        /// <summary>
        /// Gets an <see cref="ICommand"/> that copies and shows thumbnail diagnostics for the given media.
        /// When the parameter is <c>null</c>, the diagnostics target the currently selected graphic media action.
        /// </summary>
        public ICommand<MediaAction> CopyThumbnailDiagnosticsCommand =>
            new AsyncRelayCommand<MediaAction>(CopyThumbnailDiagnosticsAsync, CanCopyThumbnailDiagnostics);

        #endregion

        #region Events

        /// <summary>
        /// Defines an event to signal the presentation of a show
        /// dialog window for setting up a <see cref="IAction"/>.
        /// </summary>
        public event Action<IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;

        #endregion

        /// <summary>
        /// The selected <see cref="IActionRepository"/>s in the UI.
        /// </summary>
        public ObservableCollection<IActionRepository> SelectedItems { get; } = new ObservableCollection<IActionRepository>();

        #region Construction

        /// <summary>
        /// Creates a new <see cref="ActionsMenuVM"/>.
        /// </summary>
        public ActionsMenuVM(
            IDownloadManager downloadManager,
            IProPresenterResourceService resourceService,
            IOutputService outputService,
            IAddActionInteractor addActionInteractor,
            IFileSelectorService fileSelectorService,
            IRemoteFileLoader remoteFileLoader,
            IImportProcessFactory importProcessFactory,
            IUiScheduler uiScheduler,
            IApp app,
            IMediaActionService mediaActionService,
            IProcessHelper processHelper,
            IMediaFactory mediaFactory,
            IOutputConfiguration outputConfiguration,
            ITransitionDescriptionCollection transitionDescriptions,
            ICommunicationDeviceProvider communicationDeviceProvider,
            ICloudWorkspaceService cloudWorkspaceService,
            IFileFilterProvider fileFilterProvider,
            IHlsStreamWindowProvider hlsStreamWindowProvider,
            IFlagService flagService,
            IMediaStrategy addMediaStategy = null,
            ICommand openLiveVideoSetupCommand = null,
            IDocumentService documentService = null,
            IMessageDialogService messageDialogService = null,
            IUiDispatcher uiDispatcher = null,
            IThumbnailDiagnosticPresenter thumbnailDiagnostics = null)
        {
            AudienceLooks = outputConfiguration.AudienceLooks;
            Devices = outputService.Devices;
            _addActionInteractor = addActionInteractor;
            _app = app;
            _mediaActionService = mediaActionService;
            _processHelper = processHelper;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            // The default strategy adds media through this view model's AddAction, so media goes
            // through the same interactor-or-clone path as every other action.
            _mediaStrategy = addMediaStategy ?? new MediaStrategy(_app, importProcessFactory ,mediaFactory, transitionDescriptions, m => AddAction(m));
            _outputService = outputService;
            _proPresenterResourceService = resourceService;
            _communicationDeviceProvider = communicationDeviceProvider;
            _fileFilterProvider = fileFilterProvider;
            _thumbnailDiagnostics = thumbnailDiagnostics;
            _hlsStreamWindowProvider = hlsStreamWindowProvider;
            _flagService = flagService;

            Timers = resourceService.Timers;
            Messages = resourceService.Messages;
            Props = resourceService.PropCueCollection;
            PropGroups = resourceService.PropGroupCollection;
            _visualPlaylists = resourceService.VisualPlaylists;
            _audioPlaylists = resourceService.AudioPlaylists;
            MacroCollection = resourceService.Macros;
            MacroGroups = resourceService.MacroGroups;
            CapturePresets = outputService.OutputConfiguration.CaptureSettings.Presets;
            ClearGroups = resourceService.ClearGroups;
            AvailableAudioInputs = outputService.OutputRepository.AvailableAudioInputs;
            AvailableVideoInputs = outputService.OutputRepository.AvailableLiveVideoInputs;

            // Playlists are read fresh on each access, so a playlist change raises a notification
            // to rebind them.
            _visualPlaylists.CollectionModified += p => OnPropertyChanged(nameof(MediaPlaylists));
            _audioPlaylists.CollectionModified += p => OnPropertyChanged(nameof(AudioPlaylists));
            // Any change to the selection refreshes the derived menu properties.
            SelectedItems.CollectionChanged += (_, _) => NotifyPropertyChanges();
            
            // Stream of the primary item's media actions. It fires again each time SelectedItem
            // raises PropertyChanged. StartWith seeds it with the current value, so the download,
            // relink, restore and reconnect commands have a state before any selection change. An
            // item with no actions gives an empty sequence, not null.
            var media = Observable.FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(e => PropertyChanged += e, e => PropertyChanged -= e)
                .Where(values => values.EventArgs.PropertyName == nameof(SelectedItem))
                .Select(_ => SelectedItem?.Actions?.OfType<MediaAction>() ?? Enumerable.Empty<MediaAction>())
                .StartWith(SelectedItem?.Actions?.OfType<MediaAction>() ?? Enumerable.Empty<MediaAction>());
            
            // Shared by DownloadCommand and CancelDownloadCommand so both track the same download
            // map.
            var availableDownloads = downloadManager.WhenActionDownloadItemMapChanges(media);
            var updatedMedia = media.WhenMediaValidityUpdates();
            // Download acts on the primary item's media only, through GetSelectedMediaActions, not
            // on the whole multi-selection.
            DownloadCommand = availableDownloads.ToDownloadCommand(GetSelectedMediaActions, remoteFileLoader, uiScheduler);
            
            // The fuller relink variant needs both the document service and the dialog service. If
            // either is null, the basic overload is used.
            RelinkCommand = documentService != null && messageDialogService != null
                ? updatedMedia.ToRelinkCommand(GetSelectedMediaActions, fileSelectorService, importProcessFactory, cloudWorkspaceService, documentService, messageDialogService)
                : updatedMedia.ToRelinkCommand(GetSelectedMediaActions, fileSelectorService, importProcessFactory);
            
            // Restoring from the cloud needs all three optional services. Without them the command
            // can never execute, so the menu entry stays disabled.
            RestoreFromCloudCommand = documentService != null && messageDialogService != null && uiDispatcher != null 
                ? updatedMedia.ToMaterializeCommand(GetSelectedMediaActions, cloudWorkspaceService, documentService, 
                    messageDialogService, uiDispatcher) 
                : new RelayCommand(() => { }, () => false);
            
            ReconnectVideoInputCommand = updatedMedia.ToReconnectCommand(openLiveVideoSetupCommand);
            CancelDownloadCommand = availableDownloads
                .WhenOverallDownloadProgressChanges()
                .ToCancelDownloadCommand(availableDownloads);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Called to trigger PropertyChanged notifications on this <see cref="ActionsMenuVM"/>
        /// for properties that depend on the selection.
        /// </summary>
        private void NotifyPropertyChanges()
        {
            // Every property computed from the selection must be listed here, or the menu keeps
            // showing its old value.
            new[]
            {
                nameof(EditableActions),
                nameof(ShowSingleEditAction),
                nameof(ShowMultiEditAction),
                nameof(SingleRemoveAction),
                nameof(ShowRemoveAllActions),
                nameof(ShowSingleRemoveAction),
                nameof(ShowMultiRemoveAction),
                nameof(GraphicMediaActionPresent),
                nameof(BackgroundGraphicMediaActionPresent),
                nameof(LiveVideoActionPresent),
                nameof(MediaActionPresent),
                nameof(SelectedMedia),
                nameof(MediaTriggerLayer),
                nameof(LiveVideoTriggerLayer),
                nameof(RemovableActionTypes),
                nameof(RemovableMediaTypes),
                nameof(RemovableActions),
                nameof(CanConvertMediaToSlideElement),
                nameof(ShowEditRemoveActionSeparator),
            }.ForEach(OnPropertyChanged);
        }

        private void OnAddMediaActionCommand()
        {
            if (DialogHelper.SelectFile(out var fileName, _fileFilterProvider.MediaFileFilter))
            {
                AddMediaAction(fileName);
            }
        }

        /// <summary>
        /// Called to add a new <see cref="MediaAction"/>.
        /// </summary>
        private void AddMediaAction(string fileName)
        {
            _mediaStrategy.AddMediaAction(fileName);
        }

        private void AddStreamAction(HlsStreamKind kind)
        {
            var streamResult = _hlsStreamWindowProvider.CreateStream(kind, HlsStreamDestination.Action);
            // A null result means the stream window was closed without a stream, and nothing is
            // added.
            if (streamResult is null)
            {
                return;
            }

            var action = new MediaAction(streamResult.CreateMedia(kind, _mediaFactory), _app, _transitionDescriptions);
            // An empty name keeps the name the media action already has.
            if (!string.IsNullOrEmpty(streamResult.Name))
            {
                action.Name = streamResult.Name;
            }

            AddAction(action);
        }

        /// <summary>
        /// Called to add a new <see cref="ClearAction"/>.
        /// </summary>
        private void OnAddClearCommand(ClearType clearType)
        {
            AddAction(clearType.ToAction());
        }

        private bool CanAddClearAction(ClearType clearType)
        {
            // Offered unless every selected item already has a clear action of this type. An empty
            // selection makes All true, so the command is disabled.
            return !SelectedItems.All(s => s.Actions.AnyOf<ClearAction>(a => a.ClearType == clearType));
        }

        /// <summary>
        /// Called to add a new stage action using an existing stage element group or layout.
        /// </summary>
        private void OnAddStageLayoutActionCommand()
        {
            var action = new StageAction(_outputService.OutputRepository.StageScreenArrangementCollection, _proPresenterResourceService.StagePresentation);
            AddAndEditAction(action);
        }

        /// <summary>
        /// Called to add a new Slide Destination Advance or Repeat action.
        /// </summary>
        private void OnAddSlideDestinationActionCommand(SlideDestinationType destinationType)
        {
            // Edit is not a real target. It adds a Next destination and opens it for editing,
            // while the other types are added directly.
            var edit = destinationType == SlideDestinationType.Edit;
            if (edit) destinationType = SlideDestinationType.Next;
            var action = destinationType.ToProtoSlideTarget().ToAction();
            AddAction(edit, action);
        }

        /// <summary>
        /// Called to add a known <see cref="TimerAction"/>.
        /// </summary>
        private void OnAddTimerActionCommand(TimerData timer)
        {
            // A null timer means the menu header was chosen. The first timer is used. With no
            // timers the add is skipped in AddAndEditAction.
            timer ??= Timers.FirstOrDefault();
            AddAndEditAction(timer?.ToAction());
        }

        /// <summary>
        /// Called to add a known <see cref="PropAction"/>
        /// </summary>
        private void OnAddPropActionCommand(Tuple<IPropCue, PropTriggerType> values)
        {
            // A missing tuple ends the add here.
            if (values == null)
            {
                return;
            }

            var cue = values.Item1;
            var triggerType = values.Item2;
            var edit = cue == null;
            if (edit)
            {
                cue = Props.FirstOrDefault(p => AddPropActionCommand.CanExecute(Tuple.Create(p, triggerType)));
            }

            if (cue != null)
            {
                // The trigger type is applied to a new action built from the cue, so the cue
                // itself is not changed.
                var propAction = (PropAction)cue.ToAction();
                propAction.ChangeTriggerType(triggerType);
                propAction.AutoClearFollowsPropDuration = true;
                propAction.AutoClearDuration = cue.SlideAction?.AutoClearDuration ?? 0; // Default to the slide's clear duration, but don't link the values.

                if (edit)
                {
                    AddAndEditAction(propAction);
                }
                else
                {
                    AddAction(propAction);
                }
            }
        }

        private static void OnPropChangeTriggerTypeCommand(Tuple<PropAction, PropTriggerType> values)
        {
            // Either a null tuple or a null action is ignored.
            values?.Item1?.ChangeTriggerType(values.Item2);
        }

        /// <summary>
        /// Called to add a known <see cref="PlaylistAction"/>.
        /// </summary>
        private void OnAddPlaylistActionCommand(IPlaylist<MediaCue> playlist)
        {
            if (playlist?.ToAction() is PlaylistAction action)
            {
                AddAndEditAction(action);
            }
        }

        /// <summary>
        /// Called to add a known <see cref="AudienceLook"/> action. A null look (the menu header)
        /// adds the first look and opens it for editing.
        /// </summary>
        private void OnAddAudienceLookCommand(AudienceLook look)
        {
            var edit = look == null;
            look ??= AudienceLooks.FirstOrDefault();
            AddAction(edit, look.ToAction(AudienceLooks));
        }

        /// <summary>
        /// Called to add a known <see cref="MessageAction"/>. A null message adds the first message
        /// and opens it for editing.
        /// </summary>
        private void OnAddMessageActionCommand(Message message)
        {
            var edit = message == null;
            message ??= Messages.FirstOrDefault();
            AddAction(edit, message?.ToAction());
        }

        /// <summary>
        /// Called to add an <see cref="AudioInputAction"/> for the input. A null input adds the
        /// first input and opens it for editing.
        /// </summary>
        private void OnAddAudioInputActionCommand(AudioInput input)
        {
            var edit = input == null;
            input ??= AvailableAudioInputs.FirstOrDefault();
            if (input == null)
            {
                return;
            }

            var action = (AudioInputAction)ActionFactory.ConstructAction(ActionType.AudioInput);
            action.SetIndex(input);
            AddAction(edit, action);
        }

        /// <summary>
        /// Called to add a live video <see cref="MediaAction"/> for the input. A null input adds
        /// the first input and opens it for editing.
        /// </summary>
        private void OnAddVideoInputActionCommand(LiveVideoInput input)
        {
            var edit = input == null;
            input ??= AvailableVideoInputs.FirstOrDefault();
            if (input == null)
            {
                return;
            }

            var media = _mediaFactory.CreateLiveVideoMedia();
            media.LiveVideo.Input = input;
            AddAction(edit, new MediaAction(media, _app, _transitionDescriptions));
        }

        /// <summary>
        /// Called to add a known macro action. A null macro adds the first macro and opens it for
        /// editing.
        /// </summary>
        private void OnAddMacroActionCommand(ProPresenterMacro macro)
        {
            var edit = macro == null;
            macro ??= MacroCollection.FirstOrDefault();
            AddAction(edit, macro.ToAction());
        }

        /// <summary>
        /// Called to add a known clear group action. A null group adds the first group and opens
        /// it for editing.
        /// </summary>
        private void OnAddClearGroupActionCommand(ClearGroup clearGroup)
        {
            var edit = clearGroup == null;
            clearGroup ??= ClearGroups.FirstOrDefault();
            AddAction(edit, clearGroup.ToAction());
        }

        /// <summary>
        /// Called to add a known MIDI <see cref="CommunicationAction"/>.
        /// </summary>
        private void OnAddMIDIActionCommand(Tuple<IDevice, MIDICommand> deviceCommand)
        {
            // With no device given, the first MIDI device is used and the command defaults to
            // ProgramChange. With no MIDI device nothing is added.
            var device = deviceCommand?.Item1 ?? Devices.FirstOrDefault(d => d.Type == DO.Communication.DeviceType.MIDI);

            // For MIDI, seems not very usefull to add empty data on creation
            if (device == null)
            {
                return;
            }

            AddAndEditAction(new CommunicationAction(_communicationDeviceProvider)
            {
                DeviceID = device.ID,
                Command = deviceCommand?.Item2 ?? MIDICommand.ProgramChange,
            });
        }

        private void AddAction(bool edit, IAction action)
        {
            if (edit)
            {
                AddAndEditAction(action);
            }
            else
            {
                AddAction(action);
            }
        }

        /// <summary>
        /// Called to add a new <see cref="IAction"/> to the selected items.
        /// </summary>
        private IAction AddAction(IAction action)
        {
            // When an interactor is supplied, it alone adds the action and its result is returned.
            // SelectedItems is not walked here.
            if (_addActionInteractor != null)
            {
                var interactor = _addActionInteractor.Execute(action);

                NotifyPropertyChanges();
                return interactor;
            }
            IAction actionToEdit = null;
            // Each selected item gets its own clone, so no two items share an action instance. The
            // returned action is the clone added to the last selected item. With an empty
            // selection it is null.
            SelectedItems.ForEach(m =>
            {
                // The null check sits inside the loop. A null action with an empty selection
                // returns null without throwing.
                action.ThrowWhenNull();

                var a = action.Clone();
                m.AddAction(a);
                actionToEdit = a;
            });

            NotifyPropertyChanges();
            return actionToEdit;
        }

        /// <summary>
        /// Called to add and then edit a new <see cref="IAction"/>.
        /// </summary>
        private void AddAndEditAction(IAction action)
        {
            // Factories such as a missing timer or capture type can yield null. Nothing is added
            // or edited then.
            if (action == null)
            {
                return;
            }

            // The edit dialog opens on the clone that was actually added, not on the template
            // passed in.
            var a = AddAction(action);
            OnEditActionCommand(a);
        }

        /// <summary>
        /// Called to change the selected <see cref="MediaCue"/>.
        /// </summary>
        private void OnChangeMediaCueBehaviorCommand(TriggerLayer layer)
        {
            // Only graphic-layer media changes layer. Audio and live video actions keep theirs.
            SelectedMediaActions?.Where(m => m.IsGraphicLayerMedia).ForEach(a => a.TriggerLayer = layer);
            OnPropertyChanged(nameof(MediaTriggerLayer));
        }

        /// <summary>
        /// Called to change the selected <see cref="MediaAction"/>'s <see cref="TriggerLayer"/>.
        /// </summary>
        private void OnChangeLiveVideoBehaviorCommand(TriggerLayer layer)
        {
            // Only media actions carrying live video are changed.
            SelectedMediaActions?.Where(m => m.LiveVideo != null).ForEach(a => a.TriggerLayer = layer);
            OnPropertyChanged(nameof(LiveVideoTriggerLayer));
        }

        private void OnEditPropActionTriggerTypeCommand(Tuple<PropAction, IPropCue, PropTriggerType> values)
        {
            if (values == null)
            {
                return;
            }

            // Data from the chosen prop cue is assigned first. The trigger type is set afterwards,
            // so the new data does not replace the chosen trigger.
            AssignActionDataCommand.Invoke(new ActionDataParameter(values.Item1, values.Item2));
            values.Item1.ChangeTriggerType(values.Item3);
        }

        /// <summary>
        /// Called to trigger editing of the given <see cref="IAction"/>.
        /// </summary>
        private void OnEditActionCommand(IAction action)
        {
            // The selection is passed as an array copy, so later changes to SelectedItems do not
            // affect the dialog's list.
            ShowActionDialog?.Invoke(action, SelectedItem, SelectedItems.ToArray());
        }

        private void OnAssignActionDataCommand(ActionDataParameter param)
        {
            // RefreshActionData stays true only while AssignData runs. Bindings can tell an
            // assignment refresh from an ordinary edit.
            RefreshActionData = true;
            param.Action.AssignData(param.Data, OnEditActionCommand);
            RefreshActionData = false;
        }

        private bool CanAssignActionData(ActionDataParameter param)
        {
            // Passes null data and action through when the parameter is null. The decision is left
            // to SelectedItem.
            return SelectedItem?.CanAssignData(param?.Data, param?.Action) == true;
        }

        /// <summary>
        /// Called to remove a custom execution by type of action.
        /// </summary>
        private void OnRemoveActionTypeCommand(ActionType actionType)
        {
            RemoveActions(a => a.ActionType == actionType);
        }

        /// <summary>
        /// Called to remove custom executions based on the <see cref="MediaType"/>.
        /// </summary>
        private void OnRemoveMediaTypeCommand(MediaType mediaType)
        {
            RemoveActions(a => a is MediaAction m && m.Media.MediaType == mediaType);
        }

        private void RemoveActions(Predicate<IAction> predicate)
        {
            foreach (var c in SelectedItems)
            {
                // Matches are copied to an array before removal, since removing while enumerating
                // Actions would change the sequence being read.
                var actions = c.Actions.Where(a => predicate(a)).ToArray();
                c.RemoveActions(actions);
            }

            // Visibility of the edit and remove entries depends on the remaining actions, so it is
            // refreshed after removal.
            NotifyPropertyChanges();
        }

        /// <summary>
        /// Called to remove all actions from the selected items.
        /// </summary>
        private void OnRemoveAllActionsCommand()
        {
            foreach (var c in SelectedItems)
            {
                // Copied first for the same reason. Every action goes, including ones
                // IsActionRemoveable would refuse in the single-item menu.
                c.RemoveActions(c.Actions.ToArray());
            }

            NotifyPropertyChanges();
        }

        /// <summary>
        /// Called to remove the associated <see cref="IAction"/>.
        /// </summary>
        private void OnRemoveActionCommand(IAction action)
        {
            SelectedItem?.RemoveAction(action);
            NotifyPropertyChanges();
        }

        private void OnConvertMediaCueCommand()
        {
            _mediaStrategy.ConvertMediaToSlideElement();
        }

        private bool CanAddMacroAction(ProPresenterMacro macro)
        {
            var thisMacro = SelectedItem as ProPresenterMacro;

            // A macro being edited cannot add an action that runs itself. Any other selected item
            // only needs CanAddAction.
            return thisMacro == null
                ? SelectedItem?.CanAddAction(macro) == true
                : thisMacro != macro && SelectedItem.CanAddAction(macro);
        }

        private void AddCaptureActionCommandExecute(CaptureType captureType)
        {
            // A capture type with no matching action yields null, and nothing is added.
            var action = captureType.ToAction();
            if (action != null)
            {
                AddAndEditAction(action);
            }
        }

        private void AddCaptureActionWithPresetCommandExecute(CapturePreset preset)
        {
            // Preset actions are added without opening the edit dialog.
            AddAction(preset.ToAction());
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Repopulates the SelectedItems collection with the given items and sets the
        /// SelectedItem to the first of the given items.
        /// </summary>
        /// <param name="items">The items to be selected.</param>
        public void Select(IEnumerable<IActionRepository> items)
        {
            // Clear comes first, and setting SelectedItem then raises the selection-dependent
            // notifications.
            SelectedItems.Clear();
            SelectedItem = items?.FirstOrDefault();

            // The items are added only when none of them is null. Otherwise SelectedItems stays
            // empty while SelectedItem may still hold the first item.
            if (items is not null)
            {
                var containsNull = items.All(r => r is not null);
                if (containsNull)
                    SelectedItems.AddRange(items);
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// This spans every selected item. GetSelectedMediaActions covers only the primary
        /// SelectedItem.
        /// </summary>
        private IEnumerable<MediaAction> SelectedMediaActions => SelectedItems.SelectMany(s => s.Actions).OfType<MediaAction>();

        private MediaAction GraphicMediaAction => SelectedItem?.Actions?.FirstOrDefaultOf<MediaAction>(m => m.IsGraphicMedia);

        private MediaAction GraphicLayerMediaAction => SelectedItem?.Actions?.FirstOrDefaultOf<MediaAction>(m => m.IsGraphicLayerMedia);

        private MediaAction LiveVideoMediaAction => SelectedItem?.Actions?.FirstOrDefaultOf<MediaAction>(m => m.LiveVideo != null);

        private MediaAction AudioMediaAction => SelectedItem?.Actions?.FirstOrDefaultOf<MediaAction>(m => m.AudioMedia != null);

        private void ShowInFileExplorerCommandExecuted(MediaAction mediaAction)
        {
            _processHelper.OpenFileInExplorer(mediaAction?.VisualMedia?.Url);
        }

        /// <summary>
        /// Diagnostics are available when the diagnostics gesture is requested and a graphic
        /// (video/image) media action is selected.
        /// </summary>
        private bool CanCopyThumbnailDiagnostics(MediaAction mediaAction)
        {
            // Needs the optional presenter, the diagnostics gesture, and video or image media. A
            // null parameter falls back to the primary item's graphic media action.
            return _thumbnailDiagnostics != null
                && ThumbnailDiagnosticsGesture.IsRequested
                && (mediaAction ?? GraphicMediaAction)?.VisualMedia?.MediaType is MediaType.Video or MediaType.Image;
        }

        private Task CopyThumbnailDiagnosticsAsync(MediaAction mediaAction)
        {
            // Without a presenter this completes at once and does nothing, so the async command
            // never faults on a missing service.
            return _thumbnailDiagnostics is null
                ? Task.CompletedTask
                : _thumbnailDiagnostics.CopyAndShowAsync((mediaAction ?? GraphicMediaAction)?.VisualMedia);
        }

        /// <summary>
        /// Only the primary item. The download, relink, restore and reconnect commands act on this
        /// smaller set.
        /// </summary>
        private IEnumerable<MediaAction> GetSelectedMediaActions() => SelectedItem?.Actions.OfType<MediaAction>() ?? Enumerable.Empty<MediaAction>();

        private void SetPlaybackBehavior(PlaybackBehaviorType playback)
        {
            // Both selections are copied to arrays before anything changes, so the playback change
            // cannot alter what is enumerated.
            var cueActions = SelectedItems.OfType<MediaCue>().ToArray();
            var mediaActions = SelectedMediaActions.ToArray();
            // Groups the playback change and the follow-up cue updates into one undo step, taken
            // from the first media action's undo stack. It is null when no media action is
            // selected or that action has no stack, and the changes then run without a
            // transaction. The `using` keeps the transaction open until the method ends, so line
            // 918 is inside it.
            using var transaction = mediaActions.FirstOrDefault()?.UndoStack?.Transaction(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaPlaybackBehavior, false));
            // The primary item's first graphic-layer media action goes in as its own argument,
            // next to every media action across the whole selection.
            _mediaActionService.SetPlayback(GraphicLayerMediaAction, mediaActions, playback);
            // Runs after the playback change, so each selected media cue checks its completion
            // target against the new looping state.
            cueActions.ForEach(c => c.ClearCompletionTargetIfLooping());
        }
        #endregion
    }
}
