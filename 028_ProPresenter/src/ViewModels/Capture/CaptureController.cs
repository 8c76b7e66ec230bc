/*
 * Runs screen capture through the engine and tracks two statuses: CaptureStatus for the capture
 * itself and StreamStatus for the connection of a non-disk destination. State, its color and the
 * labels are derived from these two. Starts come from the UI, the Resi controller or crash
 * recovery; each goes through StartScreenCapture and its CanStartCapture check, and every stop
 * goes through Stop. Engine status reports refresh the frame and bit-rate figures, and Resi
 * property changes are re-raised under this controller's names. A change of active preset re-hooks
 * the default stream so its edits raise StreamPropertyChanged.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Media;
using Pro.Common.MessageService;
using Pro.Common.OAuth;
using Pro.Common.Time;
using Pro.DO.Storage;
using Pro.Localization;
using RecordRequest = Pro.SerializationInterop.RVProtoData.RecordRequest;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Resi;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.Capture;

/// <summary>
/// Drives screen capture through the engine and passes the Resi plugin's state through to the
/// capture window. The stream captured is the default stream of the active capture preset.
/// </summary>
public class CaptureController : ICaptureController
{
	private readonly IProCoreInstance _proCore;
	private readonly IOutputService _outputService;
	private readonly IResiController _resiController;
	private readonly ICrashRecovery _crashRecovery;
	private readonly IMessageService _messageService;
	private readonly ICapturePrompt _capturePrompt;
	/// <summary>
	/// Restarted on each successful start and stopped on stop, so after a stop CaptureTimeLapse
	/// keeps showing the length of the last capture.
	/// </summary>
	private readonly Stopwatch _captureTime = new();

	private CaptureStatus _captureStatus = CaptureStatus.Stopped;
	private StreamStatus _streamStatus;
	private RelativePath _captureFile = null!;
	/// <summary>
	/// The stream whose events are hooked, kept so ObserveStream can unhook it once the active
	/// preset changes.
	/// </summary>
	private IStream? _observedStream;
	private string _eventName = string.Empty;
	private string _socialDescription = string.Empty;

	public event PropertyChangedEventHandler? PropertyChanged;
	public event Action? StreamPropertyChanged;
	public event EventHandler<ScreenCaptureStatusEventArgs>? ScreenCaptureStatusChanged;
	public event Action<(TimeSlice? time, string message, Color color)>? CaptureInformationUpdated;

	public CaptureController(IProCoreInstance proCore, IOutputService outputService, IResiController resiController,
		ICrashRecovery crashRecovery, IMessageService messageService, ICapturePrompt capturePrompt)
	{
		_proCore = proCore;
		_outputService = outputService;
		_resiController = resiController;
		_crashRecovery = crashRecovery;
		_messageService = messageService;
		_capturePrompt = capturePrompt;

		// The engine's status reports, the Resi controller's start and stop requests and crash
		// recovery's start request all arrive through these handlers.
		_proCore.ScreenCaptureStatusChanged += OnScreenCaptureStatusChanged;
		_resiController.PropertyChanged += OnResiControllerPropertyChanged;
		_resiController.StartCaptureRequested += StartScreenCapture;
		_resiController.StopCaptureRequested += StopScreenCapture;
		_crashRecovery.StartCapture += StartScreenCapture;
		CaptureSettings.PropertyChanged += OnCaptureSettingsPropertyChanged;
		// Hooks the default stream of the preset active at construction.
		ObserveStream();
	}

	#region ICaptureService

	public CaptureStatus CaptureStatus
	{
		get => _captureStatus;
		private set
		{
			// Equal values return early, so dependants are not re-raised and
			// CaptureInformationUpdated fires only on a real change.
			if (_captureStatus == value)
				return;
			_captureStatus = value;
			RaisePropertyChanged(nameof(CaptureStatus), nameof(IsLive), nameof(State), nameof(StateColor), nameof(StatusText),
				nameof(StartStopButtonLabel), nameof(CaptureTimeLapse));
			// Passes no time, only the new status text and its color.
			CaptureInformationUpdated?.Invoke((null, StatusText, StateColor.Color));
		}
	}

	public AudienceScreenArrangementCollection AudienceScreens => _outputService.OutputConfiguration.AudienceArrangementScreens;
	public StageScreenArrangementCollection StageScreens => _outputService.OutputConfiguration.StageArrangementScreens;
	public ICaptureSettingsDocument CaptureSettings => _outputService.OutputConfiguration.CaptureSettings;
	/// <summary>
	/// Null when no preset is active; CanStartCapture checks for this before a start.
	/// </summary>
	public IStream Stream => CaptureSettings.ActivePreset?.DefaultStream!;
	public IDiskDestination DiskDestination => CaptureSettings.ActivePreset?.DiskDestination!;
	public IRtmpDestination RTMPDestination => CaptureSettings.ActivePreset?.RTMPDestination!;
	public IResiDestination ResiDestination => CaptureSettings.ActivePreset?.ResiDestination!;

	/// <summary>
	/// Example: 1 hour 2 minutes 3 seconds elapsed shows as 01:02:03.
	/// </summary>
	public string CaptureTimeLapse => _captureTime.Elapsed.ToString(@"hh\:mm\:ss");
	public bool IsLive => CaptureStatus == CaptureStatus.Started;

	/// <summary>
	/// Stream status matters only while live. Example: Started with Reconnecting gives Caution,
	/// shown orange, while Stopped with ConnectionFailed gives Inactive.
	/// </summary>
	public State State => !IsLive ? State.Inactive
		: StreamStatus is StreamStatus.ConnectionFailed or StreamStatus.ConnectionDropped ? State.Error
		: StreamStatus is StreamStatus.Connecting or StreamStatus.Reconnecting ? State.Caution
		: State.Active;

	public SolidColorBrush StateColor => State switch
	{
		State.Active => Brushes.Green,
		State.Caution => Brushes.Orange,
		State.Error => Brushes.Red,
		_ => Brushes.Gray
	};

	public string StreamStatusText => LocalizedStrings.Get(StreamStatus);
	public string ResiStreamStatusText => LocalizedStrings.Get(_resiController.CurrentStatus);

	public string StatusText => State switch
	{
		State.Active => LocalizedStrings.Get("CAPTURE_STATUS_ACTIVE_title"),
		State.Caution => LocalizedStrings.Get("CAPTURE_STATUS_CAUTION_title"),
		State.Error => LocalizedStrings.Get("CAPTURE_STATUS_ERROR_title"),
		_ => LocalizedStrings.Get("CAPTURE_STATUS_INACTIVE_title")
	};

	public StreamStatus StreamStatus
	{
		get => _streamStatus;
		private set
		{
			// Same early return as CaptureStatus. A new stream status also changes State, and so
			// the color and status text.
			if (_streamStatus == value)
				return;
			_streamStatus = value;
			RaisePropertyChanged(nameof(StreamStatus), nameof(StreamStatusText), nameof(State), nameof(StateColor), nameof(StatusText));
		}
	}

	// The figures of the engine's last capture status.
	public int DroppedFrames { get; private set; }
	public double PercentDroppedFrames { get; private set; }
	public double BitRate { get; private set; }
	public DiskStatus DiskStatus { get; private set; }

	public RelativePath CaptureFile
	{
		get => _captureFile;
		set
		{
			_captureFile = value;
			RaisePropertyChanged(nameof(CaptureFile));
		}
	}

	public string StartStopButtonLabel
	{
		get
		{
			// A null stream counts as not streaming, so the capture wording is used. Example:
			// while Started, a Resi destination gives the stop-streaming label and a disk
			// destination gives the stop-capture label.
			bool streaming = Stream is { DestinationType: not DestinationType.Disk };
			return CaptureStatus switch
			{
				CaptureStatus.Starting => LocalizedStrings.Get(streaming ? "RECORDING_WINDOW_STARTING_STREAM_BUTTON_label" : "RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label"),
				CaptureStatus.Started => LocalizedStrings.Get(streaming ? "RECORDING_WINDOW_STOP_STREAMING_BUTTON_label" : "RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label"),
				CaptureStatus.Stopping => LocalizedStrings.Get(streaming ? "RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label" : "RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label"),
				_ => LocalizedStrings.Get(streaming ? "RECORDING_WINDOW_START_STREAMING_BUTTON_label" : "RECORDING_WINDOW_START_CAPTURE_BUTTON_label")
			};
		}
	}

	/// <summary>
	/// Turns the engine's callback into a Task. The callback's codecs are converted and
	/// deduplicated, and when the engine refuses the request the task completes with an empty list
	/// instead.
	/// </summary>
	public Task<IReadOnlyList<Codec>> GetAvailableCodecsAsync(DestinationType destination)
	{
		var codecs = new TaskCompletionSource<IReadOnlyList<Codec>>();
		var result = _proCore.GetAvailableCodecs(proCodecs => codecs.TrySetResult(proCodecs.Select(c => c.ToCodec()).Distinct().ToList()));
		if (result != ProResult.Success)
			codecs.TrySetResult(Array.Empty<Codec>());
		return codecs.Task;
	}

	// After a declined resume the crash recovery holds starts back for a moment.
	public bool CanStartCapture() => CaptureStatus == CaptureStatus.Stopped && Stream is not null && _crashRecovery.CanStart;

	/// <summary>
	/// Starting counts too, so a start still in progress can be stopped.
	/// </summary>
	public bool CanStopCapture() => CaptureStatus is CaptureStatus.Starting or CaptureStatus.Started;

	public void StartScreenCapture()
	{
		if (!CanStartCapture())
			return;

		// Starting is set before the engine call so the button and state show progress. A disk
		// destination has no connection, so its stream status stays Inactive.
		CaptureStatus = CaptureStatus.Starting;
		StreamStatus = Stream.DestinationType == DestinationType.Disk ? StreamStatus.Inactive : StreamStatus.Connecting;
		var result = _proCore.StartScreenCapture(new RecordRequest { Stream = Stream.Serialize(), EventName = EventName, EventDescription = SocialDescription }, out int errorCode);
		// On failure both statuses are rolled back so CanStartCapture allows a retry. Resi
		// destinations get their own prompt in place of the engine's result and error code.
		if (result != ProResult.Success)
		{
			StreamStatus = Stream.DestinationType == DestinationType.Disk ? StreamStatus.Inactive : StreamStatus.ConnectionFailed;
			CaptureStatus = CaptureStatus.Stopped;
			if (Stream.DestinationType == DestinationType.Resi)
				_capturePrompt.ShowResiStartStreamError();
			else
				_capturePrompt.ShowStartCaptureError(result, errorCode);
			return;
		}

		// The clock restarts only once the engine has accepted the request.
		_captureTime.Restart();
		if (Stream.DestinationType != DestinationType.Disk)
			StreamStatus = StreamStatus.Connected;
		CaptureStatus = CaptureStatus.Started;
		// Saved last, after Started, so crash recovery records only captures that began.
		_crashRecovery.SaveLastCaptureInfo();
	}

	/// <summary>
	/// Both stops share Stop and differ only in the engine call they pass.
	/// </summary>
	public void StopScreenCapture() => Stop(() => _proCore.StopScreenCapture(Stream.ID));

	public void StopLocalCapture() => Stop(() => _proCore.StopLocalScreenCapture(Stream.ID));

	private void Stop(Func<ProResult> stop)
	{
		if (!CanStopCapture())
			return;

		// The engine's return value is not read: the statuses reach Stopped and the info saved at
		// start is removed whatever it returns.
		CaptureStatus = CaptureStatus.Stopping;
		stop();
		_captureTime.Stop();
		StreamStatus = StreamStatus.Inactive;
		CaptureStatus = CaptureStatus.Stopped;
		_crashRecovery.RemoveLastCaptureInfo();
	}

	/// <summary>
	/// True while Resi is starting, checking, streaming or stopping; any other status counts as
	/// idle.
	/// </summary>
	public bool IsResiBusy() => _resiController.CurrentStatus is ResiStreamStatus.Starting or ResiStreamStatus.StartCheck
		or ResiStreamStatus.Started or ResiStreamStatus.Stopping or ResiStreamStatus.StopCheck;

	public void RemoveLastCaptureInfo() => _crashRecovery.RemoveLastCaptureInfo();

	public void CheckResumeCapture() => _crashRecovery.CheckResumeCapture();

	#endregion

	#region IResiService

	public bool PluginStarted => _resiController.PluginStarted;
	public CredentialState AuthorizationState => _resiController.AuthorizationState;
	public AccountStatus AccountStatus => _resiController.AccountStatus;
	public UpdateStatus UpdateStatus => _resiController.UpdateStatus;
	public ResiStreamStatus ResiStreamStatus => _resiController.CurrentStatus;
	public UploadHealth UploadHealth => _resiController.UploadHealth;
	public ErrorCode ErrorCodes => _resiController.ErrorCodes;
	public UploadInfo UploadInfo => _resiController.UploadInfo;
	public double DownloadProgress => _resiController.DownloadProgress;
	public string CustomerName => _resiController.UserName;
	public string EncoderName => _resiController.EncoderName;
	public Version PluginVersion => _resiController.PluginVersion;
	public bool PluginInstalled => _resiController.PluginInstalled;
	public bool UpdateAvailable => _resiController.UpdateAvailable;
	public string Schedule => _resiController.Schedule;
	public IEnumerable<IDestinationGroup> ResiDestinationGroups => _resiController.DestinationGroups;
	public IEnumerable<IEncoderProfile> ResiEncoderProfiles => _resiController.EncoderProfiles;

	public string EventName
	{
		get => _eventName;
		set
		{
			_eventName = value;
			RaisePropertyChanged(nameof(EventName));
		}
	}

	public string SocialDescription
	{
		get => _socialDescription;
		set
		{
			_socialDescription = value;
			RaisePropertyChanged(nameof(SocialDescription));
		}
	}

	public void Download() => _resiController.Download();
	public void ShowMoreInfo() => _resiController.ShowMoreInfo();
	public bool CanShowMoreInfo() => _resiController.CanShowMoreInfo();
	public void CancelDownload() => _resiController.CancelDownload();
	public void AbortFileUpload() => _resiController.AbortUpload();
	public void PrepareForShutdown() => _resiController.PrepareForShutdown();
	public void RefreshDestinationGroups() => _resiController.RefreshDestinationGroups();

	#endregion

	private void OnScreenCaptureStatusChanged(object? sender, ScreenCaptureStatusEventArgs e)
	{
		// Copies the figures of each engine report and re-raises CaptureTimeLapse as well, so the
		// shown clock advances with every report.
		DroppedFrames = e.ScreenCaptureStatus.DroppedFrames;
		PercentDroppedFrames = e.ScreenCaptureStatus.PercentDroppedFrames;
		BitRate = e.ScreenCaptureStatus.BitRate;
		DiskStatus = (DiskStatus)e.ScreenCaptureStatus.DiskStatus;
		RaisePropertyChanged(nameof(CaptureTimeLapse), nameof(DroppedFrames), nameof(PercentDroppedFrames), nameof(BitRate), nameof(DiskStatus));
		ScreenCaptureStatusChanged?.Invoke(this, e);
	}

	// The controller's own names for the plugin's state; the others are passed on as they are.
	private void OnResiControllerPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		switch (e.PropertyName)
		{
			case nameof(IResiController.CurrentStatus):
				RaisePropertyChanged(nameof(ResiStreamStatus), nameof(ResiStreamStatusText));
				break;
			case nameof(IResiController.UserName):
				RaisePropertyChanged(nameof(CustomerName));
				break;
			case nameof(IResiController.DestinationGroups):
				RaisePropertyChanged(nameof(ResiDestinationGroups));
				break;
			case nameof(IResiController.EncoderProfiles):
				RaisePropertyChanged(nameof(ResiEncoderProfiles));
				break;
			default:
				// Relies on the other plugin properties having the same names here, such as
				// PluginStarted or UpdateAvailable.
				RaisePropertyChanged(e.PropertyName!);
				break;
		}
	}

	private void OnCaptureSettingsPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// Only a preset switch changes Stream and the destinations, which are all read through
		// ActivePreset.
		if (e.PropertyName != nameof(ICaptureSettingsDocument.ActivePreset))
			return;
		// The stream is re-hooked before listeners are told, so anything they read belongs to the
		// new preset.
		ObserveStream();
		RaisePropertyChanged(nameof(Stream), nameof(DiskDestination), nameof(RTMPDestination), nameof(ResiDestination), nameof(StartStopButtonLabel));
		StreamPropertyChanged?.Invoke();
	}

	private void ObserveStream()
	{
		// Unhooking the old stream first keeps a replaced stream from still raising
		// StreamPropertyChanged; with no active preset, nothing stays hooked.
		if (_observedStream is not null)
		{
			_observedStream.PropertyChanged -= OnStreamPropertyChanged;
			_observedStream.DestinationChanged -= OnStreamDestinationChanged;
		}
		_observedStream = Stream;
		if (_observedStream is not null)
		{
			_observedStream.PropertyChanged += OnStreamPropertyChanged;
			_observedStream.DestinationChanged += OnStreamDestinationChanged;
		}
	}

	private void OnStreamPropertyChanged(object? sender, PropertyChangedEventArgs e) => StreamPropertyChanged?.Invoke();

	/// <summary>
	/// A new destination type can switch the button between capture and streaming wording.
	/// </summary>
	private void OnStreamDestinationChanged(DestinationType destinationType)
	{
		RaisePropertyChanged(nameof(StartStopButtonLabel));
		StreamPropertyChanged?.Invoke();
	}

	/// <summary>
	/// Raises one PropertyChanged event per name, in the order given.
	/// </summary>
	private void RaisePropertyChanged(params string[] propertyNames)
	{
		foreach (string propertyName in propertyNames)
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}
}
