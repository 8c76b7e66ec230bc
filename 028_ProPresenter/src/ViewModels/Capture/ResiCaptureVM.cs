/*
 * Presents Resi streaming state and actions to the capture UI without keeping its own copies,
 * except the fetching flag and the quit choice. Reads and writes go straight through to the Resi
 * service or to the Resi destination of the capture service's current stream. The constructor maps
 * service and stream property names to this view model's names, so their change events are
 * re-raised here. On quitting, QuitResiStreaming may stop capture and block on a modal upload
 * window; OnResiStreamStatusChanged closes that window when the service reports Stopped and raises
 * QuitImmediately if that choice was made.
 */
using System.ComponentModel;
using System.Windows.Input;
using Pro.Common.OAuth;
using Pro.Common.Components;
using Pro.DO.Audio;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;
using ProPresenter.UI.Capture;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Capture;

public class ResiCaptureVM : LinkedNotifyPropertyChangedBase, IResiCaptureVM
{
    private readonly ICaptureService _captureService;
    private readonly IResiService _resiService;
    private readonly IResiAuthorizationInteractor _resiLogin;

    private readonly Lazy<ResiUploadStatusWindow> _resiUploadStatusWindow;
    private readonly Lazy<ResiAbortUploadWindow> _resiAbortUploadWindow;
    private bool _fetchingDestinationGroups;

    private bool _quitImmediately;

    /// <summary>
    /// Read from the capture service on every access, so every derived property follows whichever
    /// stream the service currently holds.
    /// </summary>
    private IStream? Stream => _captureService.Stream;

    /// <summary>
    /// Null when there is no stream or the stream contains no ResiDestination; the selection
    /// setters and command handlers then do nothing.
    /// </summary>
    private ResiDestination? ResiDestination
        => Stream?.OfType<ResiDestination>().FirstOrDefault();

    /// <summary>
    /// Falls back to the enum's default value when there is no stream.
    /// </summary>
    private DestinationType Destination => Stream?.DestinationType ?? default;

    #region View Model Properties
    public string ResiEventName
    {
        get => _resiService.EventName;
        set => _resiService.EventName = value;
    }

    public string ResiSocialDescription
    {
        get => _resiService.SocialDescription;
        set => _resiService.SocialDescription = value;
    }

    public Guid SelectedResiDestinationGroup
    {
        // Guid.Empty means no selection whenever there is no Resi destination.
        get => ResiDestination?.Group ?? Guid.Empty;
        set
        {
            if (ResiDestination is not null)
            {
                ResiDestination.Group = value;
            }
        }
    }

    public IEnumerable<IDestinationGroup> ResiDestinationGroups => _resiService.ResiDestinationGroups;

    /// <summary>
    /// Set true when a refresh starts and back to false when the service raises
    /// ResiDestinationGroups, so the view can show a busy state in between.
    /// </summary>
    public bool FetchingDestinationGroups
    {
        get => _fetchingDestinationGroups;
        private set => SetValue(nameof(FetchingDestinationGroups), ref _fetchingDestinationGroups, value);
    }

    public Guid SelectedResiEncoderProfile
    {
        get => ResiDestination?.Profile ?? Guid.Empty;
        set
        {
            if (ResiDestination is not null)
            {
                ResiDestination.Profile = value;
            }
        }
    }

    public IEnumerable<IEncoderProfile> ResiEncoderProfiles => _resiService.ResiEncoderProfiles;

    public AudioMap<Bus, StreamAudioChannel>? AudioOutputMap => Stream?.AudioOutputMap;

    /// <summary>
    /// All four must hold. For example, being logged in with the plugin installed but not started
    /// gives false. The constructor links the four source names to this property.
    /// </summary>
    public bool CanResiStartStream =>
        Destination == DestinationType.Resi &&
        ResiLoggedIn &&
        ResiPluginInstalled &&
        ResiPluginStarted;

    /// <summary>
    /// Only the Verified credential state counts as logged in.
    /// </summary>
    public bool ResiLoggedIn => _resiService.AuthorizationState == CredentialState.Verified;
    public string ResiAccountName => LocalizedStrings.Get("RECORDING_WINDOW_RESI_ACCOUNT_label", _resiService.CustomerName);
    public string ResiEncoderID => LocalizedStrings.Get("RECORDING_WINDOW_RESI_ENCODER_label", _resiService.EncoderName);

    public bool ResiPluginInstalled => _resiService.PluginInstalled;
    public bool ResiPluginStarted => _resiService.PluginStarted;
    public UpdateStatus? ResiUpdateStatus => _resiService.UpdateStatus;
    public double ResiDownloadProgress => _resiService.DownloadProgress;
    public bool ResiStreaming => _resiService.IsResiBusy();

    public UploadInfo UploadInfo => _resiService.UploadInfo;

    #endregion View Model Properties

    #region Commands
    /// <summary>
    /// Each read builds a new command. Its can-execute test needs a non-null argument and an
    /// existing Resi destination, the same guard the handler repeats.
    /// </summary>
    public ICommand<IEncoderProfile> ResiSelectEncoderProfileCommand => new RelayCommand<IEncoderProfile>(OnResiSelectEncoderProfileCommand, p => p is not null && ResiDestination is not null);
    public ICommand<IDestinationGroup> ResiSelectDestinationGroupCommand => new RelayCommand<IDestinationGroup>(OnResiSelectDestinationGroupCommand, g => g is not null && ResiDestination is not null);
    public ICommand ResiRefreshDestinationGroupCommand => new RelayCommand(OnResiRefreshDestinationGroupCommand);
    public ICommand ResiPreferencesCommand => new RelayCommand(OnShowResiPreferencesCommand);
    public ICommand ResiMoreInfoCommand => new RelayCommand(() => _resiService.ShowMoreInfo(), () => _resiService?.CanShowMoreInfo() ?? false);
    /// <summary>
    /// Built once in the constructor, because it wraps the login interactor's async method and its
    /// CanExecute.
    /// </summary>
    public ICommand ResiLoginCommand { get; }
    public ICommand ResiInstallPluginCommand => new RelayCommand(_resiService.Download, () => _resiService is not null);
    public ICommand AbortUploadCommand => new RelayCommand(OnAbortUploadCommand);
    public ICommand ResiCancelDownloadCommand => new RelayCommand(_resiService.CancelDownload);
    #endregion Commands

    public event Action? ShowResiPreferences;
    public event Action? QuitImmediately;

    public ResiCaptureVM(ICaptureService captureService, IResiService resiService,
        IResiAuthorizationInteractor resiLogin)
    {
        _captureService = captureService;
        _resiService = resiService;

        _resiLogin = resiLogin;

        ResiLoginCommand = new AsyncRelayCommand(_resiLogin.ExecuteLoginAsync, () => _resiLogin.CanExecute);

        // Both windows are created on first use. The status window gets this view model as its
        // data context, so its bindings read these properties and commands.
        _resiUploadStatusWindow = new Lazy<ResiUploadStatusWindow>(() => new ResiUploadStatusWindow().WithDataContext(this));
        _resiAbortUploadWindow = new Lazy<ResiAbortUploadWindow>(() => new ResiAbortUploadWindow());

        // A change named Stream triggers the full refresh in NotifyPropertyChanged.
        LinkAction(nameof(Stream), NotifyPropertyChanged);
        LinkProperties(nameof(IResiService.CustomerName), nameof(ResiAccountName));
        LinkProperties(nameof(IResiService.EncoderName), nameof(ResiEncoderID));
        LinkProperties(nameof(IResiService.AuthorizationState), nameof(ResiLoggedIn));

        LinkProperties(nameof(IResiService.PluginInstalled), nameof(ResiPluginInstalled));
        // New destination groups end the fetching state started by the refresh command before the
        // new list is announced.
        LinkAction(nameof(ResiDestinationGroups), () =>
        {
            FetchingDestinationGroups = false;

            OnPropertyChanged(nameof(ResiDestinationGroups));
        });
        LinkProperties(nameof(IResiService.ResiEncoderProfiles), nameof(ResiEncoderProfiles));
        LinkProperties(nameof(IResiService.UpdateStatus), nameof(ResiUpdateStatus));
        LinkProperties(nameof(IResiService.DownloadProgress), nameof(ResiDownloadProgress));
        LinkProperties(nameof(IResiService.EventName), nameof(ResiEventName));
        LinkProperties(nameof(IResiService.SocialDescription), nameof(ResiSocialDescription));
        LinkProperties(nameof(IResiService.PluginStarted), nameof(ResiPluginStarted));

        LinkProperties(nameof(IResiService.UploadInfo), nameof(UploadInfo));

        // Any of these four source names re-evaluates CanResiStartStream; they match the four
        // terms of its expression.
        LinkProperties(new[]
        {
            nameof(IStream.DestinationType),
            nameof(IResiService.AuthorizationState),
            nameof(IResiService.PluginInstalled),
            nameof(IResiService.PluginStarted),
        }, nameof(CanResiStartStream));

        LinkAction(nameof(IResiService.ResiStreamStatus), OnResiStreamStatusChanged);
        // Stream-level changes from the capture service trigger the full refresh. Service property
        // changes go through RaiseLinkedValues into the link table set up above.
        _captureService.StreamPropertyChanged += NotifyPropertyChanged;
        ((INotifyPropertyChanged)_resiService).PropertyChanged += RaiseLinkedValues;

        // Only the stream present at construction is hooked here, for its destination change and
        // for its property changes routed through the same link table.
        if (_captureService.Stream is not null)
        {
            _captureService.Stream.DestinationChanged += OnDestinationTypeChanged;
        }
        if (Stream is not null)
        {
            ((INotifyPropertyChanged)Stream).PropertyChanged += RaiseLinkedValues;
        }
    }

    /// <summary>
    /// When the destination becomes Resi, preselects the first group and encoder profile, using
    /// Guid.Empty when a list is empty. It then sets the codec and applies that profile's encoding.
    /// With no profiles, nothing matches Guid.Empty, so the encoding is left as it was.
    /// </summary>
    private void OnDestinationTypeChanged(DestinationType destinationType)
    {
        if (Stream?.DestinationType == DestinationType.Resi)
        {
            ResiDestination!.Group = ResiDestinationGroups.FirstOrDefault()?.ID ?? Guid.Empty;
            ResiDestination.Profile = ResiEncoderProfiles.FirstOrDefault()?.ID ?? Guid.Empty;

            Stream!.Encoder.Codec = Codec.H264_ProRes;
            if (ResiEncoderProfiles.FirstOrDefault(p => p.ID == ResiDestination.Profile) is { } profile)
            {
                OnResiSelectEncoderProfileCommand(profile);
            }
        }
    }

    /// <summary>
    /// Raised as one batch, because a stream change can alter every value derived from Stream or
    /// ResiDestination.
    /// </summary>
    private void NotifyPropertyChanged()
    {
        OnPropertyChanged(nameof(Destination));
        OnPropertyChanged(nameof(CanResiStartStream));
        OnPropertyChanged(nameof(ResiPluginInstalled));
        OnPropertyChanged(nameof(ResiPluginStarted));
        OnPropertyChanged(nameof(ResiUpdateStatus));
        OnPropertyChanged(nameof(ResiDownloadProgress));
        OnPropertyChanged(nameof(ResiLoggedIn));
        OnPropertyChanged(nameof(ResiAccountName));
        OnPropertyChanged(nameof(ResiEncoderID));
        OnPropertyChanged(nameof(SelectedResiEncoderProfile));
        OnPropertyChanged(nameof(SelectedResiDestinationGroup));
    }

    /// <summary>
    /// The flag is set before the request, so it is already true if the groups arrive at once; the
    /// ResiDestinationGroups link action clears it.
    /// </summary>
    private void OnResiRefreshDestinationGroupCommand()
    {
        FetchingDestinationGroups = true;
        _resiService.RefreshDestinationGroups();
    }

    /// <summary>
    /// Stores the profile ID and derives the stream's encoder settings from the same profile,
    /// keeping the two in step.
    /// </summary>
    private void OnResiSelectEncoderProfileCommand(IEncoderProfile profile)
    {
        if (profile is null || ResiDestination is null)
        {
            return;
        }

        ResiDestination.Profile = profile.ID;
        Stream!.Encoder.Encoding = Encoder.FromEncoderProfile(profile);
    }

    /// <summary>
    /// Only the group ID is stored; unlike profile selection, the encoder is not touched.
    /// </summary>
    private void OnResiSelectDestinationGroupCommand(IDestinationGroup group)
    {
        if (group is null || ResiDestination is null)
        {
            return;
        }

        ResiDestination.Group = group.ID;
    }

    private void OnShowResiPreferencesCommand()
    {
        ShowResiPreferences?.Invoke();
    }

    /// <summary>
    /// Only Stopped matters here. It closes whichever upload windows are open and, after a force quit,
    /// tells the host to quit now.
    /// </summary>
    private void OnResiStreamStatusChanged()
    {
        if (_resiService.ResiStreamStatus == ResiStreamStatus.Stopped)
        {
            if (_resiAbortUploadWindow.Value.IsVisible)
            {
                _resiAbortUploadWindow.Value.Close();
            }

            if (_resiUploadStatusWindow.Value.IsVisible)
            {
                _resiUploadStatusWindow.Value.Close();
            }

            // Only the QuitImmediately choice in QuitResiStreaming sets this. The quit is held back
            // until the service reports Stopped.
            if (_quitImmediately)
            {
                QuitImmediately?.Invoke();
            }
        }
    }

    /// <summary>
    /// Returns true when the app may go on quitting. A live stream offers stopping the stream and
    /// finishing the upload; otherwise the dialog offers quitting once uploads finish. Cancel or no
    /// answer returns false.
    /// </summary>
    public bool QuitResiStreaming()
    {
        var quitWarningTitle = LocalizedStrings.Get("APP_QUIT_CONFIRMATION_title");
        var quitWarningMessage = _captureService.IsLive ?
                LocalizedStrings.Get("APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title") :
                LocalizedStrings.Get("APP_QUIT_RESI_FILES_PENDING_ALERT_title");
        var buttons = _captureService.IsLive
            ? ForceQuitButton.Cancel | ForceQuitButton.QuitImmediately | ForceQuitButton.StopStreamCompleteUpload
            : ForceQuitButton.Cancel | ForceQuitButton.QuitImmediately | ForceQuitButton.QuitAfterUploadCompletes;
        var defaultButton = _captureService.IsLive ? ForceQuitButton.StopStreamCompleteUpload : ForceQuitButton.QuitAfterUploadCompletes;
        var result = MessageDialogService.ShowDialog(quitWarningTitle, quitWarningMessage, buttons, defaultButton);

        if (result is { } answer)
        {
            if (answer == ForceQuitButton.Cancel)
            {
                return false;
            }

            // Both finish-upload choices share this path. If the service already reports Stopped,
            // there is nothing to wait for.
            if (answer == ForceQuitButton.StopStreamCompleteUpload || answer == ForceQuitButton.QuitAfterUploadCompletes)
            {
                if (_resiService.ResiStreamStatus == ResiStreamStatus.Stopped)
                {
                    return true;
                }

                // Capture stops before the service prepares for shutdown. The modal status window
                // then blocks until it is closed on Stopped or after an abort.
                _captureService.StopScreenCapture();
                _resiService.PrepareForShutdown();

                _resiUploadStatusWindow.Value.ShowDialog();
                return true;
            }

            // No modal window is shown and PrepareForShutdown is not called; the method returns
            // true at once while the event comes later.
            if (answer == ForceQuitButton.QuitImmediately)
            {
                _quitImmediately = true;
                _captureService.StopScreenCapture();
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Shows the abort confirmation modally, and only Continue aborts the upload. After any answer,
    /// the status window is closed if the service already reports Stopped, which ends the blocking
    /// ShowDialog in QuitResiStreaming.
    /// </summary>
    private void OnAbortUploadCommand()
    {
        _resiAbortUploadWindow.Value.ShowDialog();
        if (_resiAbortUploadWindow.Value.Result is { } result)
        {
            if (result == ForceQuitButton.Continue)
            {
                _resiService.AbortFileUpload();
            }

            if (_resiService.ResiStreamStatus == ResiStreamStatus.Stopped)
            {
                _resiUploadStatusWindow.Value.Close();
            }
        }
    }
}
