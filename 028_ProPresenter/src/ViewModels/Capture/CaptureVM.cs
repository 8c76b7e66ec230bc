/*
 * A view model for a capture window that passes through live status from a capture service and a
 * Resi service, re-raising their change notifications under its own property names. It tracks
 * which audience or stage screen the current stream captures, picks the first audience screen when
 * none is set, and stops a live capture when the selected screen leaves both screen collections.
 * Switching destination fetches the codecs for the target, remembers encoding and save settings
 * from the outgoing destination and reapplies them to the incoming one. The HDR warning is
 * computed from the selected screen, a feature flag, the stream codec and an asynchronous check of
 * whether the Disk codec list contains H.265. The window is built lazily on the first
 * open-settings command, with this view model as its data context.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Storage;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Resi;
using ProPresenter.UI.Capture;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Capture;

public class CaptureVM : LinkedNotifyPropertyChangedBase, ICaptureVM
{
    /// <summary>
    /// Built on the first read of Value in OnOpenCaptureSettingsCommand, so no window exists until
    /// settings are opened.
    /// </summary>
    private readonly Lazy<CaptureWindow> _captureWindow ;

    private string _liveInfo;

    private readonly ICaptureService _captureService;
    private readonly IResiService _resiService;

    private readonly ICapturePrompt _capturePrompt;
    private readonly ICaptureAnalyticEventsPublisher _analyticEventPublisher;
    
    private readonly RelayCommand _startCommand;
    private readonly RelayCommand _stopCommand;
    private readonly IStreamingCapturePrompt _streamingCapturePrompt;
    /// <summary>
    /// Read once in the constructor; it gates the HLS destination, the HDR warning logic and the
    /// automatic-codec probe.
    /// </summary>
    private readonly bool _hdrCaptureAndStreamingEnabled;

    /// <summary>
    /// Null until LoadAutomaticCodecCapability completes. HdrCaptureWarningText treats null like
    /// true, so for the Automatic codec the H.265-only warning appears only after the probe reports
    /// no H.265.
    /// </summary>
    private bool? _automaticCodecSupportsHdr;

    /// <summary>
    /// Encoder instance currently subscribed to for Codec changes; ObserveStreamEncoder swaps the
    /// subscription when the stream's encoder instance changes.
    /// </summary>
    private StreamEncoder? _observedEncoder;
    /// <summary>
    /// Stream that the remembered settings below belong to; seeing a different stream in
    /// RememberDestinationSettings resets them.
    /// </summary>
    private IStream? _destinationSettingsStream;
    /// <summary>
    /// Filled by RememberDestinationSettings and applied by RestoreDestinationSettings on the next
    /// destination switch; a null encoding or save location means nothing is remembered, while the
    /// local-copy flag is reset to false rather than null.
    /// </summary>
    private Encoder? _lastDestinationEncoding;
    private RelativePath? _lastDestinationSaveTo;
    private bool? _lastDestinationSaveLocalCopy;

    public event Action<Pro.Common.Components.Reversibility.UndoStack>? StackChanged;

    /// <summary>
    /// Every stream-dependent member reads through this, so each falls back to a default while the
    /// service has no stream.
    /// </summary>
    private IStream? Stream => _captureService.Stream;
    public IDiskCaptureVM DiskVM { get; }
    public IRtmpCaptureVM RtmpVM { get; }
    public IHlsCaptureVM HlsVM { get; }
    public IResiCaptureVM ResiVM { get; }
    public ICapturePresetVM PresetVM { get; }

    public bool IsLive => _captureService.IsLive;
    public State State => _captureService.State;
    public SolidColorBrush StateColor => _captureService.StateColor;
    public StreamStatus StreamStatus => _captureService.StreamStatus;
    public string CaptureStreamStatusText => _captureService.StreamStatusText;
    public string ResiStreamStatusText => _captureService.ResiStreamStatusText;
    public DiskStatus DiskStatus => _captureService.DiskStatus;
    /// <summary>
    /// Writes go into the stream; with no stream the assignment is dropped and the getter keeps
    /// returning Guid.Empty.
    /// </summary>
    public Guid ScreenID 
    { 
        get => Stream?.ScreenID ?? Guid.Empty; 
        private set
        {
            if (Stream != null)
                Stream.ScreenID = value;
        }
    }
    public string ScreenName
    {
        get => Stream?.ScreenName ?? string.Empty;
        private set
        {
            if (Stream != null)
                Stream.ScreenName = value;
        }
    }

    /// <summary>
    /// Searches audience screens followed by stage screens, using FirstOrDefaultBy with an ID
    /// predicate and a name predicate; no stream or no matching screen yields false.
    /// </summary>
    public bool SelectedScreenSupportsHdr => 
        _captureService.AudienceScreens.Concat(_captureService.StageScreens)
                                       .FirstOrDefaultBy(
                                            s => s.ID == ScreenID, 
                                            s => s.Name == ScreenName)?.SupportsHdr ?? false;

    /// <summary>
    /// An empty string means no warning. Checks run in order: a screen without HDR gives none, a
    /// disabled flag gives the not-available text, no stream or H.265 gives none, and Automatic
    /// gives none unless the probe ruled out H.265; anything else, such as H.264 on an HDR screen,
    /// gives the H.265-only text.
    /// </summary>
    public string HdrCaptureWarningText
    {
        get
        {
            if (!SelectedScreenSupportsHdr)
                return string.Empty;

            if (!_hdrCaptureAndStreamingEnabled)
                return LocalizedStrings.Get("RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label");

            Codec? codec = Stream?.Encoder.Codec;
            // Example: codec Automatic with the probe still pending (null) returns empty; once the
            // probe sets false, the same state falls through to the H.265-only text.
            if ((codec is null || codec == Codec.H265 || codec == Codec.Automatic && _automaticCodecSupportsHdr != false))
                return string.Empty;

            return LocalizedStrings.Get("RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label");
        }
    }

    public bool ShowHdrCaptureWarning => !string.IsNullOrEmpty(HdrCaptureWarningText);

    /// <summary>
    /// Starts as H.264 and H.265; it is replaced with the service's codec list for RTMP or HLS on a
    /// destination switch or when settings are opened.
    /// </summary>
    public IEnumerable<Codec> StreamingCodecOptions { get; private set; } = [Codec.H264, Codec.H265];
    /// <summary>
    /// The setter ignores values outside StreamingCodecOptions and writes only when the codec
    /// actually differs, so the encoder is not asked to raise a change for the same value.
    /// </summary>
    public Codec StreamingCodec 
    { 
        get => Stream?.Encoder.Codec ?? Codec.Automatic;
        set
        {
            if (Stream is IStream stream 
                && stream.Encoder.Codec != value 
                && StreamingCodecOptions.Contains(value))
            {
                stream.Encoder.Codec = value;
            }
        }
    }

    public AudienceScreenArrangementCollection AudienceScreens => _captureService.AudienceScreens;
    public StageScreenArrangementCollection StageScreens => _captureService.StageScreens; 
    public string CaptureTimeLapse => _captureService.CaptureTimeLapse; 
    public int DroppedFrames => _captureService.DroppedFrames; 
    public double PercentDroppedFrames => _captureService.PercentDroppedFrames; 
    public double BitRate => _captureService.BitRate;
    public string LiveInfo 
    { 
        get => _liveInfo;
        private set => SetValue(nameof(LiveInfo), ref _liveInfo, value);
    }

    /// <summary>
    /// With no stream this reports Disk, so OnChangeDestinationCommand then returns early for a
    /// Disk request.
    /// </summary>
    public DestinationType Destination => Stream?.DestinationType ?? DestinationType.Disk;

    /// <summary>
    /// Yields destinations in a fixed order; HLS is included only when the HDR capture and
    /// streaming flag is on.
    /// </summary>
    public IEnumerable<DestinationType> Destinations
    {
        get
        {
            yield return DestinationType.Disk;
            yield return DestinationType.RTMP;
            if (_hdrCaptureAndStreamingEnabled)
                yield return DestinationType.HLS;
            yield return DestinationType.Resi;
        }
    }

    public RelativePath CaptureFile => _captureService.CaptureFile;
    public string StartStopButtonLabel => _captureService.StartStopButtonLabel;
    public ResiStreamStatus ResiStreamStatus => _resiService.ResiStreamStatus;
    public UploadHealth UploadHealth => _resiService.UploadHealth;
    public ErrorCode ErrorCodes => _resiService.ErrorCodes;

    /// <summary>
    /// Each read creates a new command; its can-execute rejects a null screen.
    /// </summary>
    public ICommand<ScreenArrangementBase> SelectScreenCommand 
    { 
        get => new RelayCommand<ScreenArrangementBase>
        (
            OnSelectScreenCommand,
            s => s != null
        ); 
    }

    public ICommand StartCaptureCommand => _startCommand;
    public ICommand StopCaptureCommand => _stopCommand;
    public ICommand<CaptureShownSource> OpenCaptureSettingsCommand => 
            new AsyncRelayCommand<CaptureShownSource>(OnOpenCaptureSettingsCommand);
    public ICommand<DestinationType> ChangeDestinationCommand => 
            new AsyncRelayCommand<DestinationType>(OnChangeDestinationCommand);
    /// <summary>
    /// The window is constructed with this command, so on focus the capture settings' undo stack is
    /// handed to StackChanged subscribers.
    /// </summary>
    public ICommand GotFocusCommand => new RelayCommand(() => 
    { 
        StackChanged?.Invoke(_captureService.CaptureSettings.UndoStack); 
    });

    public CaptureVM(ICaptureService captureService, 
                     IResiService resiService, 
                     IResiAuthorizationInteractor resiLogin,
                     ICapturePrompt capturePrompt,
                     IEncoderValidator encoderValidator,
                     ICaptureAnalyticEventsPublisher analyticEventPublisher,
                     IStreamingCapturePrompt streamingCapturePrompt,
                     Pro.Common.FeatureFlag.IFlagService flagService)
    {
        _captureWindow = new (() => new CaptureWindow(GotFocusCommand).WithDataContext(this));

        _captureService      = captureService;
        _resiService         = resiService;
        _capturePrompt       = capturePrompt;
        _analyticEventPublisher = analyticEventPublisher;
        _streamingCapturePrompt = streamingCapturePrompt;
        _hdrCaptureAndStreamingEnabled = flagService.IsFlagEnabled(Pro.Common.FeatureFlag.Flag.HdrCaptureAndStreaming);
        
        // Can-execute comes from the service; both commands are re-queried whenever
        // StartStopButtonLabel changes, registered below.
        _startCommand        = new (StartCapture, _captureService.CanStartCapture);
        _stopCommand         = new (StopCapture, _captureService.CanStopCapture);

        // Each pair maps a service property name to the property raised on this view model; both
        // services' PropertyChanged events are routed to RaiseLinkedValues further down.
        LinkProperties(nameof(_resiService.UploadHealth), nameof(UploadHealth));
        LinkProperties(nameof(_resiService.ResiStreamStatus), nameof(ResiStreamStatus));
        // A missing Resi auth code clears the selected destination group and asks for a refreshed
        // list before ErrorCodes is re-raised.
        LinkAction(nameof(_resiService.ErrorCodes), () => 
        {
            if (ErrorCodes.HasFlag(ErrorCode.NoAuthCode))
            {
                ResiVM.SelectedResiDestinationGroup = Guid.Empty;
                ResiVM.ResiRefreshDestinationGroupCommand?.Invoke();
            }
            OnPropertyChanged(nameof(ErrorCodes));
        });
        LinkProperties(nameof(_captureService.CaptureTimeLapse), nameof(CaptureTimeLapse));
        LinkProperties(nameof(_captureService.IsLive), nameof(IsLive));
        LinkProperties(nameof(_captureService.StreamStatus), nameof(StreamStatus));
        LinkProperties(nameof(_captureService.DroppedFrames), nameof(DroppedFrames));
        LinkProperties(nameof(_captureService.PercentDroppedFrames), nameof(PercentDroppedFrames));
        LinkProperties(nameof(_captureService.BitRate), nameof(BitRate));
        LinkProperties(nameof(_captureService.DiskStatus), nameof(DiskStatus));
        LinkProperties(nameof(_captureService.CaptureFile), nameof(CaptureFile));
        // A replaced stream re-raises every stream-derived property and moves the encoder
        // subscription to the new stream's encoder.
        LinkAction(nameof(_captureService.Stream), NotifyPropertyChanged);
        LinkAction
        (
            nameof(_captureService.StartStopButtonLabel), 
            () =>
            {
                OnPropertyChanged(nameof(StartStopButtonLabel));
                _startCommand.NotifyCanExecuteChanged();
                _stopCommand.NotifyCanExecuteChanged();
            }
        );
        LinkProperties(nameof(_captureService.State), nameof(State));
        LinkProperties(nameof(_captureService.StateColor), nameof(StateColor));
        LinkProperties(nameof(_captureService.StreamStatusText), nameof(CaptureStreamStatusText));
        LinkProperties(nameof(_captureService.ResiStreamStatusText), nameof(ResiStreamStatusText));

        _captureService.PropertyChanged += RaiseLinkedValues;
        _resiService.PropertyChanged += RaiseLinkedValues;
        // Stream-level changes re-raise the derived properties and also re-run the default screen
        // selection.
        _captureService.StreamPropertyChanged += OnStreamPropertyChanged;
        // Subscribes to the current encoder at once so Codec changes are seen even before any
        // stream change event arrives.
        ObserveStreamEncoder();

        // CollectionModified checks that the selected screen still exists; CollectionChanged keeps
        // per-screen subscriptions in step with the contents.
        AudienceScreens.CollectionModified += Screens_CollectionModified;
        AudienceScreens.CollectionChanged += Screens_CollectionChanged;
        // Screens already present are subscribed here; later additions are subscribed in
        // Screens_CollectionChanged.
        AudienceScreens.ForEach( SubscribeAudienceScreen );

        StageScreens.CollectionModified += Screens_CollectionModified;
        StageScreens.CollectionChanged += Screens_CollectionChanged;
        StageScreens.ForEach( SubscribeStageScreen );

        // A single custom-encoder view model is shared by the Disk, RTMP and HLS view models.
        var customEncoderVM = new CustomEncoderVM(capturePrompt, encoderValidator);
        // Preset naming is validated with IsPresetNameUnique against the current preset list.
        var namingVM = new CaptureNameVM(capturePrompt, IsPresetNameUnique);
        DiskVM = new DiskCaptureVM(captureService, customEncoderVM);
        RtmpVM = new RtmpCaptureVM(captureService, customEncoderVM);
        HlsVM = new HlsCaptureVM(captureService, customEncoderVM);
        ResiVM = new ResiCaptureVM(captureService, resiService, resiLogin);
        PresetVM = new CapturePresetVM(_captureService, namingVM);

        // Startup analytics: a preset whose DefaultStream is null counts toward the total but
        // toward no destination count.
        var presets = _captureService.CaptureSettings.Presets;
        int presetCount = presets.Count();
        int diskPresetCount = presets.Count(p => p.DefaultStream?.DestinationType == DestinationType.Disk);
        int rtmpPresetCount = presets.Count(p => p.DefaultStream?.DestinationType == DestinationType.RTMP);
        int resiPresetCount = presets.Count(p => p.DefaultStream?.DestinationType == DestinationType.Resi);
        _analyticEventPublisher.StartupCapture(presetCount, diskPresetCount, rtmpPresetCount, resiPresetCount);

        NotifySelectedScreenSupportsHdr();
        // Screens' SupportsHdr changes reach RaiseLinkedValues through the per-screen
        // subscriptions, which runs this refresh.
        LinkAction(nameof(ScreenArrangementBase.SupportsHdr), NotifySelectedScreenSupportsHdr);

        EnsureScreenSelected();

        // The probe is started without waiting, so the constructor returns before
        // _automaticCodecSupportsHdr is set.
        if (_hdrCaptureAndStreamingEnabled)
            LoadAutomaticCodecCapability();
    }

    private async void LoadAutomaticCodecCapability()
    {
        // Only the Disk codec list is queried; whether it contains H.265 decides the
        // Automatic-codec case for the warning on every destination.
        var availableCodecs = await _captureService.GetAvailableCodecsAsync(DestinationType.Disk);
        _automaticCodecSupportsHdr = availableCodecs.Contains(Codec.H265);
        NotifyHdrCaptureWarning();
    }

    /// <summary>
    /// Removed screens are unsubscribed and added ones subscribed. Default selection runs only when
    /// items were added and AudienceScreens is not synchronizing, and that check reads
    /// AudienceScreens whichever collection raised the event.
    /// </summary>
    private void Screens_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.OldItems is IList oldItems)
            oldItems.OfType<ScreenArrangementBase>().ForEach( UnsubscribeScreen );
        if (e.NewItems is IList newItems)
            newItems.OfType<ScreenArrangementBase>().ForEach( SubscribeAddedScreen );
        if (e.NewItems != null && !AudienceScreens.IsSynchronizing)
        {
            EnsureScreenSelected();
        }
        NotifySelectedScreenSupportsHdr();
    }

    /// <summary>
    /// Returns false for empty or whitespace names. The candidate is trimmed and lowercased, stored
    /// names only lowercased: candidate " Sunday " matches stored "sunday" and is not unique, while
    /// stored "Sunday " does not match and the candidate counts as unique.
    /// </summary>
    private bool IsPresetNameUnique(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return false;
        
        var cleanedName = name.Trim().ToLower();
        if (cleanedName.Length == 0)
            return false;

        return _captureService.CaptureSettings.Presets.All(p => p.Name.ToLower() != cleanedName);
    }

    private async Task OnChangeDestinationCommand(DestinationType value)
    {
        // Choosing the current destination, or having no stream, does nothing.
        if (value == Destination || Stream is not IStream stream)
            return;

        // Resi offers only Automatic and skips the service query.
        Codec[] codecs = value == DestinationType.Resi
            ? [Codec.Automatic] 
            : (await _captureService.GetAvailableCodecsAsync(value)).ToArray();
        // Only streaming destinations abort on an empty list; an empty Disk list continues and
        // FirstOrDefault below supplies the enum's default value.
        if (value is DestinationType.RTMP or DestinationType.HLS)
        {
            if (codecs.Length == 0)
            {
                _streamingCapturePrompt.ShowNoValidCodecAlert();
                return;
            }
        }
        // The await may have let a capture start or the stream change, so settings are applied
        // only to the same, non-live stream.
        if (!IsLive && Stream == stream)
        {
            // Must run before DestinationType changes so the outgoing destination's values are
            // captured.
            RememberDestinationSettings(stream);
            // Keeps the current codec if offered, else H.264, else the first offered. Example:
            // H.265 current, RTMP offering only H.264, picks H.264; a list lacking both picks its
            // first entry.
            var newCodec = codecs.Contains(stream.Encoder.Codec) ? stream.Encoder.Codec
                         : codecs.Contains(Codec.H264) ? Codec.H264
                         : codecs.FirstOrDefault();
            stream.DestinationType = value;
            if (stream.Encoder.Codec != newCodec)
                stream.Encoder.Codec = newCodec;
            // Runs after the type and codec change so restored save settings reach the incoming
            // destination's view model.
            RestoreDestinationSettings(stream, value);
            if (value == DestinationType.RTMP || value == DestinationType.HLS)
                StreamingCodecOptions = codecs;
            NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Remembers the current destination's encoding and save settings so they can be restored
    /// if the user switches back to that destination. Encoding is shared across destinations;
    /// Save To and Save a local copy are restored per destination.
    /// </summary>
    private void RememberDestinationSettings(IStream stream)
    {
        // True only when a different stream was seen before; on the very first call it is false,
        // so the RTMP or HLS view model's location may still be used.
        bool isNewStream = _destinationSettingsStream != null
            && _destinationSettingsStream != stream;
        if (_destinationSettingsStream != stream)
        {
            _destinationSettingsStream           = stream;
            _lastDestinationEncoding             = null;
            _lastDestinationSaveTo               = null;
            _lastDestinationSaveLocalCopy        = false;
        }

        // Resi encoding is not recorded, so switching away from Resi reapplies the last non-Resi
        // encoding.
        if (stream.DestinationType != DestinationType.Resi)
            _lastDestinationEncoding = stream.Encoder.Encoding;

        // A Disk destination with a valid location takes priority; otherwise, for RTMP or HLS on
        // the same stream, the view model's save location is used when valid.
        if (stream.OfType<DiskDestination>().FirstOrDefault() is { Location.IsValid: true } diskDestination)
        {
            _lastDestinationSaveTo = diskDestination.Location;
        }
        else if (!isNewStream)
        {
            RelativePath? downstreamLocation = stream.DestinationType switch
            {
                DestinationType.RTMP => RtmpVM.SaveToLocation,
                DestinationType.HLS => HlsVM.SaveToLocation,
                _ => null
            };
            if (downstreamLocation?.IsValid == true)
                _lastDestinationSaveTo = downstreamLocation;
        }

        // For streaming destinations the local-copy flag is whether a Disk destination is
        // attached; leaving Disk or Resi keeps the earlier value.
        if (stream.DestinationType is DestinationType.RTMP or DestinationType.HLS)
            _lastDestinationSaveLocalCopy = stream.OfType<DiskDestination>().Any();
    }

    /// <summary>
    /// Restores the encoding and save settings previously remembered for the given destination.
    /// </summary>
    private void RestoreDestinationSettings(IStream stream, DestinationType destination)
    {
        // Encoding is restored for every destination except Resi; RTMP and HLS receive a copy with
        // IsInterlaced cleared.
        if (destination != DestinationType.Resi && _lastDestinationEncoding is { } encoding)
        {
            // RTMP/HLS cannot encode interlaced
            var restoredEncoding = destination is DestinationType.RTMP or DestinationType.HLS
                ? encoding with { IsInterlaced = false }
                : encoding;
            if (stream.Encoder.Encoding != restoredEncoding)
                stream.Encoder.Encoding = restoredEncoding;
        }

        // Only RTMP and HLS have a local-copy toggle, so Disk and Resi ignore this value.
        if (_lastDestinationSaveLocalCopy is { } saveLocalCopy)
        {
            if (destination == DestinationType.RTMP && RtmpVM.SaveLocalCopy != saveLocalCopy)
                RtmpVM.SaveLocalCopy = saveLocalCopy;
            else if (destination == DestinationType.HLS && HlsVM.SaveLocalCopy != saveLocalCopy)
                HlsVM.SaveLocalCopy = saveLocalCopy;
        }

        // Each branch assigns only when the location differs, avoiding a redundant change on the
        // destination's view model.
        if (_lastDestinationSaveTo is { } saveTo)
        {
            if (destination == DestinationType.Disk && DiskVM.SaveToLocation != saveTo)
                DiskVM.SaveToLocation = saveTo;
            else if (destination == DestinationType.RTMP && RtmpVM.SaveToLocation != saveTo)
                RtmpVM.SaveToLocation = saveTo;
            else if (destination == DestinationType.HLS && HlsVM.SaveToLocation != saveTo)
                HlsVM.SaveToLocation = saveTo;
        }
    }

    private async Task OnOpenCaptureSettingsCommand(CaptureShownSource source)
    {
        _analyticEventPublisher?.OpenCaptureSettings(source);
        // Codec options are refreshed only for streaming destinations, and applied only if the
        // stream and destination are unchanged after the await.
        if (Stream is IStream stream && Destination is DestinationType.RTMP or DestinationType.HLS)
        {
            var destination = Destination;
            var codecs = await _captureService.GetAvailableCodecsAsync(destination);
            if (Stream == stream && Destination == destination)
                StreamingCodecOptions = codecs.ToArray();
        }
        var window = _captureWindow.Value;
        // Prompts are parented to the capture window before it is shown.
        _capturePrompt.SetParentWindow(window);
        NotifyPropertyChanged();
        window.ShowWindow();
    }

    private void OnSelectScreenCommand(ScreenArrangementBase? screen)
    {
        if (screen is null)
            return;

        ScreenID = screen.ID;
        ScreenName = screen.Name;
        NotifySelectedScreenSupportsHdr();
    }

    /// <summary>
    /// Acts only when a stream exists with an empty screen ID; with no stream the comparison is
    /// null versus Guid.Empty and fails. The default is the first audience screen, never a stage
    /// screen.
    /// </summary>
    private void EnsureScreenSelected()
    {
        if (Stream?.ScreenID == Guid.Empty)
        {
            var firstScreen = AudienceScreens.FirstOrDefault();
            if (firstScreen != null)
            {
                OnSelectScreenCommand(firstScreen);
            }
        }
    }

    private void NotifySelectedScreenSupportsHdr()
    {
        OnPropertyChanged(nameof(SelectedScreenSupportsHdr));
        NotifyHdrCaptureWarning();
    }

    private void NotifyHdrCaptureWarning()
    {
        OnPropertyChanged(nameof(HdrCaptureWarningText));
        OnPropertyChanged(nameof(ShowHdrCaptureWarning));
    }

    /// <summary>
    /// ReferenceEquals skips the same instance so handlers are not added twice; the old encoder is
    /// unsubscribed before the new one is attached.
    /// </summary>
    private void ObserveStreamEncoder()
    {
        var encoder = Stream?.Encoder;
        if (ReferenceEquals(_observedEncoder, encoder))
            return;

        if (_observedEncoder != null)
            _observedEncoder.PropertyChanged -= OnEncoderPropertyChanged;

        _observedEncoder = encoder;

        if (_observedEncoder != null)
            _observedEncoder.PropertyChanged += OnEncoderPropertyChanged;
    }

    /// <summary>
    /// A null or empty property name signals that all properties changed, so it is treated like a
    /// Codec change.
    /// </summary>
    private void OnEncoderPropertyChanged(object? sender, PropertyChangedEventArgs args)
    {
        if (string.IsNullOrEmpty(args.PropertyName) || args.PropertyName == nameof(StreamEncoder.Codec))
        {
            OnPropertyChanged(nameof(StreamingCodec));
            NotifyHdrCaptureWarning();
        }
    }
    
    /// <summary>
    /// Example: while live with screen X selected, if X is in neither collection after a change,
    /// capture stops. The name is then refreshed in case the selected screen was renamed.
    /// </summary>
    private void Screens_CollectionModified(ScreenArrangementCollectionBase screens)
    {
        var selected = ScreenID;
        if (IsLive && selected != Guid.Empty
            && AudienceScreens.None(s => s.ID == selected)
            && StageScreens.None(s => s.ID == selected))
        {
            StopCapture();
        }
        
        UpdateScreenName();
    }
    
    private void UpdateScreenName()
    {
        // Audience screens are searched before stage screens; with no match the stored name is
        // left unchanged.
        var selected = ScreenID;
        var screen = AudienceScreens.FirstOrDefault(s => s.ID == selected)
                  ?? StageScreens.FirstOrDefault(s => s.ID == selected);
        if (screen != null)
        {
            ScreenName = screen.Name;
        }
    }

    private void StartCapture() => _captureService.StartScreenCapture();
    private void StopCapture() => _captureService.StopScreenCapture();
    
    private void OnStreamPropertyChanged()
    {
        NotifyPropertyChanged();
        EnsureScreenSelected();
    }

    /// <summary>
    /// The encoder subscription is moved first so that later Codec events come from the current
    /// stream's encoder.
    /// </summary>
    private void NotifyPropertyChanged()
    {
        ObserveStreamEncoder();
        OnPropertyChanged(nameof(ScreenID));
        OnPropertyChanged(nameof(ScreenName));
        OnPropertyChanged(nameof(Destination));
        OnPropertyChanged(nameof(StreamingCodecOptions));
        OnPropertyChanged(nameof(StreamingCodec));
        OnPropertyChanged(nameof(StartStopButtonLabel));
        NotifySelectedScreenSupportsHdr();
    }

    public void RemoveLastCaptureInfo() => _captureService.RemoveLastCaptureInfo();
    public void CheckResumeCapture() => _captureService.CheckResumeCapture();

/// <summary>
/// Audience, stage and newly added screens all route their property changes, including SupportsHdr,
/// to RaiseLinkedValues.
/// </summary>
private void SubscribeAudienceScreen(ScreenArrangementBase s)
{
    s.PropertyChanged += RaiseLinkedValues;
}

private void SubscribeStageScreen(ScreenArrangementBase s)
{
    s.PropertyChanged += RaiseLinkedValues;
}

/// <summary>
/// Mirrors the subscribe handlers so screens removed from a collection stop raising linked values.
/// </summary>
private void UnsubscribeScreen(ScreenArrangementBase s)
{
    s.PropertyChanged -= RaiseLinkedValues;
}

private void SubscribeAddedScreen(ScreenArrangementBase s)
{
    s.PropertyChanged += RaiseLinkedValues;
}
}
