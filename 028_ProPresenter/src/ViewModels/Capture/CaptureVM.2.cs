/*
 * Presents the capture service and the Resi service to the UI as one view model: most properties
 * read straight through to a service, and the constructor maps service property names to this
 * model's properties or actions, so each service change is raised again here through
 * RaiseLinkedValues. It also keeps track of which screen the capture stream records. When the
 * stream has no screen ID it picks the first audience screen. It refreshes the stored screen name
 * when the screen collections change, and it stops a live capture whose screen has disappeared.
 * The child view models for disk, RTMP, Resi and presets share the same capture service, and the
 * settings window is built only when it is first opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.DO.Capture;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Resi;
using ProPresenter.UI.Capture;
using ProPresenter.UI.ViewModels;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO;
using Pro.DO.Storage;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels.Capture
{
	public class CaptureVM : LinkedNotifyPropertyChangedBase, ICaptureVM
	{
		/// <summary>
		/// Codecs accepted for streaming; switching to RTMP is refused with an alert unless the
		/// codec list the service reports for Disk contains at least one of these.
		/// </summary>
		private static readonly Codec[] StreamingCodecs = new Codec[] {Codec.Libx264, Codec.H264NvidiaMaxwell, Codec.HEVC, Codec.HEVCNvidiaMaxwell};
		
		/// <summary>
		/// Lazy, so the window is only created on the first settings open; its data context is this
		/// view model.
		/// </summary>
		private readonly Lazy<CaptureWindow> _captureWindow;

		private string _liveInfo;

		private readonly ICaptureService _captureService;
		private readonly IResiService _resiService;
		private readonly ICapturePrompt _capturePrompt;
		private readonly ICaptureAnalyticEventsPublisher _analyticEventPublisher;
		private readonly RelayCommand _startCaptureCommand;
		private readonly RelayCommand _stopCaptureCommand;
		private readonly IRTMPPrompt _rtmpPrompt;

		public event Action<UndoStack> StackChanged;

		/// <summary>
		/// May be null; every accessor that reads or writes it below guards against that.
		/// </summary>
		private IStream Stream => _captureService.Stream;

		public IDiskCaptureVM DiskVM { get; }

		public IRtmpCaptureVM RtmpVM { get; }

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
		/// Guid.Empty doubles as "no screen selected" for EnsureScreenSelected and
		/// Screens_CollectionModified; without a stream the getter returns it and the setter does
		/// nothing.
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
		/// Looks through audience screens first, then stage screens, matching on ID and on name;
		/// false when nothing matches.
		/// </summary>
		public bool SelectedScreenSupportsHdr => (_captureService.AudienceScreens.Concat<ScreenArrangementBase>(_captureService.StageScreens))
			.FirstOrDefaultBy(s => s.ID == ScreenID, s => s.Name == ScreenName)
			?.SupportsHdr ?? false;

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
		/// Falls back to Disk when there is no stream.
		/// </summary>
		public DestinationType Destination => Stream?.DestinationType ?? DestinationType.Disk;

		public IEnumerable<DestinationType> Destinations
		{
			get
			{
				yield return DestinationType.Disk;
				yield return DestinationType.RTMP;
				yield return DestinationType.Resi;
			}
		}
		
		public RelativePath CaptureFile => _captureService.CaptureFile;
		
		public string StartStopButtonLabel => _captureService.StartStopButtonLabel;

		public ResiStreamStatus ResiStreamStatus => _resiService.ResiStreamStatus;

		public UploadHealth UploadHealth => _resiService.UploadHealth;

		public ErrorCode ErrorCodes => _resiService.ErrorCodes;

		/// <summary>
		/// A new command object is built on every read.
		/// </summary>
		public ICommand<ScreenArrangementBase> SelectScreenCommand => new RelayCommand<ScreenArrangementBase>(
			OnSelectScreenCommand,
			s => s != null);

		public ICommand StartCaptureCommand => _startCaptureCommand;
		public ICommand StopCaptureCommand => _stopCaptureCommand;

		public ICommand<CaptureShownSource> OpenCaptureSettingsCommand => new RelayCommand<CaptureShownSource>(
			OnOpenCaptureSettingsCommand);
		
		public ICommand<DestinationType> ChangeDestinationCommand => new AsyncRelayCommand<DestinationType>(
			OnChangeDestinationCommand);

		/// <summary>
		/// Publishes the capture settings' undo stack whenever the window gains focus, so undo and
		/// redo act on capture settings.
		/// </summary>
		public ICommand GotFocusCommand => new RelayCommand(() => StackChanged?.Invoke(_captureService.CaptureSettings.UndoStack));

		public CaptureVM(
			ICaptureService captureService,
			IResiService resiService,
			IResiAuthorizationInteractor resiLogin,
			ICapturePrompt capturePrompt,
			IEncoderValidator encoderValidator,
			ICaptureAnalyticEventsPublisher analyticEventPublisher,
			IRTMPPrompt rtmpPrompt
		)
		{
			_liveInfo = string.Empty;
			
			_captureWindow = new Lazy<CaptureWindow>(() => new CaptureWindow(GotFocusCommand).WithDataContext(this));
			_captureService = captureService;
			_resiService = resiService;
			_capturePrompt = capturePrompt;
			_analyticEventPublisher = analyticEventPublisher;
			_rtmpPrompt = rtmpPrompt;
			// Can-execute comes from the service; it is re-queried whenever StartStopButtonLabel
			// changes.
			_startCaptureCommand = new RelayCommand(StartCapture, _captureService.CanStartCapture);
			_stopCaptureCommand = new RelayCommand(StopCapture, _captureService.CanStopCapture);

			// The first name is the source property, the second is the property raised here; they
			// differ for the status texts further down.
			LinkProperties(nameof(UploadHealth), nameof(UploadHealth));
			LinkProperties(nameof(ResiStreamStatus), nameof(ResiStreamStatus));
			// When the Resi error flags include TooManyLiveEventCameras, the chosen destination
			// group is cleared and the group list refreshed before ErrorCodes is raised.
			LinkAction(nameof(ErrorCodes), () =>
			{
				if (ErrorCodes.HasFlag(ErrorCode.TooManyLiveEventCameras))
				{
					ResiVM.SelectedResiDestinationGroup = Guid.Empty;
					ResiVM.ResiRefreshDestinationGroupCommand?.Invoke();
				}
				OnPropertyChanged(nameof(ErrorCodes));
			});
			
			LinkProperties(nameof(CaptureTimeLapse), nameof(CaptureTimeLapse));
			LinkProperties(nameof(IsLive), nameof(IsLive));
			LinkProperties(nameof(StreamStatus), nameof(StreamStatus));
			LinkProperties(nameof(DroppedFrames), nameof(DroppedFrames));
			LinkProperties(nameof(PercentDroppedFrames), nameof(PercentDroppedFrames));
			LinkProperties(nameof(BitRate), nameof(BitRate));
			LinkProperties(nameof(DiskStatus), nameof(DiskStatus));
			LinkProperties(nameof(CaptureFile), nameof(CaptureFile));
			// A stream change affects the screen, destination and label properties, which all read
			// through Stream.
			LinkAction(nameof(Stream), NotifyPropertyChanged);
			// The label tracks the capture state, so both commands' can-execute is re-evaluated
			// along with it.
			LinkAction(nameof(StartStopButtonLabel), () =>
			{
				OnPropertyChanged(nameof(StartStopButtonLabel));
				_startCaptureCommand.NotifyCanExecuteChanged();
				_stopCaptureCommand.NotifyCanExecuteChanged();
			});

			LinkProperties(nameof(State), nameof(State));
			LinkProperties(nameof(StateColor), nameof(StateColor));
			LinkProperties(nameof(ICaptureService.StreamStatusText), nameof(CaptureStreamStatusText));
			LinkProperties(nameof(IResiService.ResiStreamStatusText), nameof(ResiStreamStatusText));
			
			// Service events are routed to RaiseLinkedValues, which dispatches by the names mapped
			// above.
			_captureService.PropertyChanged += RaiseLinkedValues;
			_resiService.PropertyChanged += RaiseLinkedValues;
			_captureService.StreamPropertyChanged += OnStreamPropertyChanged;
			AudienceScreens.CollectionModified += Screens_CollectionModified;
			AudienceScreens.CollectionChanged += Screens_CollectionChanged;
			// Only audience screens present now are hooked; stage screens are hooked as they get
			// added in Screens_CollectionChanged. Screen changes reach the SupportsHdr link set up
			// below.
			AudienceScreens.ForEach(s => s.PropertyChanged += RaiseLinkedValues);
			StageScreens.CollectionModified += Screens_CollectionModified;
			StageScreens.CollectionChanged += Screens_CollectionChanged;

			// One custom encoder view model is shared by the disk and RTMP view models.
			var diskEncoderVM = new CustomEncoderVM(capturePrompt, encoderValidator);
			var presetNameVM = new CaptureNameVM(capturePrompt, IsPresetNameUnique);
			DiskVM = new DiskCaptureVM(captureService, diskEncoderVM);
			RtmpVM = new RtmpCaptureVM(captureService, diskEncoderVM);
			ResiVM = new ResiCaptureVM(captureService, resiService, resiLogin);
			PresetVM = new CapturePresetVM(_captureService, presetNameVM);
			
			// Presets with no default stream count toward the total only; for example, two disk,
			// one RTMP, one Resi and one without a stream report (5, 2, 1, 1).
			var presets = _captureService.CaptureSettings.Presets;
			var presetsNum = presets.Count();
			int diskPresets = presets.Count(static p => p.DefaultStream?.DestinationType == DestinationType.Disk);
			int rtmpPresets = presets.Count(static p => p.DefaultStream?.DestinationType == DestinationType.RTMP);
			int resiPresets = presets.Count(static p => p.DefaultStream?.DestinationType == DestinationType.Resi);
			this._analyticEventPublisher.StartupCapture(presetsNum, diskPresets, rtmpPresets, resiPresets);

			// Raised once now, then on any hooked screen's SupportsHdr change.
			NotifySelectedScreenSupportsHdr();
			LinkAction(nameof(ScreenArrangementBase.SupportsHdr), NotifySelectedScreenSupportsHdr);
			EnsureScreenSelected();
		}

		/// <summary>
		/// Re-selection runs only when items were added and the audience collection is not
		/// synchronizing, even for stage collection events.
		/// </summary>
		private void Screens_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Unhook propertychanged from old screens
			e.OldItems?.OfType<ScreenArrangementBase>().ForEach(s => s.PropertyChanged -= RaiseLinkedValues);
		
			// Hook propertychanged to newly added screens
			e.NewItems?.OfType<ScreenArrangementBase>().ForEach(s => s.PropertyChanged += RaiseLinkedValues);
		
			// Make sure we still have an ID to use
			if (e.NewItems != null && !AudienceScreens.IsSynchronizing)
				EnsureScreenSelected();
		}
		
		/// <summary>
		/// Compares a trimmed, lower-cased name against lower-cased existing names; "  Sunday "
		/// clashes with "SUNDAY". Existing names are not trimmed. Blank input is never unique.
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

		/// <summary>
		/// Does nothing when the destination is already selected or there is no stream.
		/// </summary>
		private async Task OnChangeDestinationCommand(DestinationType value)
		{
			if (value == Destination || Stream is not {} stream)
				return;

			// The codec check runs only for RTMP; Disk and Resi switch without it.
			var mismatchedCodecs = value == DestinationType.RTMP
				&& !(await _captureService.GetAvailableCodecsAsync(DestinationType.Disk)).ContainsAny(StreamingCodecs);
			if (mismatchedCodecs)
			{
				_rtmpPrompt.ShowNoValidCodecAlert();
			}
			else if (!IsLive && Stream == stream)
			{
				stream.DestinationType = value;
			}
		}
		
		/// <summary>
		/// The prompt is parented to the settings window so its dialogs open over it.
		/// </summary>
		private void OnOpenCaptureSettingsCommand(CaptureShownSource source)
		{
			_analyticEventPublisher?.OpenCaptureSettings(source);

			var window = _captureWindow.Value;
			_capturePrompt.SetParentWindow(window);
			WindowHelper.ShowWindow(window);
		}

		/// <summary>
		/// Writes ID and name onto the stream; without a stream both setters do nothing, yet HDR
		/// support is still re-raised.
		/// </summary>
		private void OnSelectScreenCommand(ScreenArrangementBase screen)
		{
			if (screen == null)
				return;
			
			ScreenID = screen.ID;
			ScreenName = screen.Name;
			NotifySelectedScreenSupportsHdr();
		}

		/// <summary>
		/// Acts only when a stream exists with an empty screen ID; with no audience screens the ID
		/// stays empty.
		/// </summary>
		private void EnsureScreenSelected()
		{
			if (Stream is { ScreenID: var screenId } && screenId == Guid.Empty)
			{
				var firstAudienceScreen = AudienceScreens.FirstOrDefault();
				
				if (firstAudienceScreen != null)
					OnSelectScreenCommand(firstAudienceScreen);
			}
		}
		
		private void NotifySelectedScreenSupportsHdr()
		{
			OnPropertyChanged(nameof(SelectedScreenSupportsHdr));
		}

		/// <summary>
		/// A live capture whose selected screen is in neither collection is stopped; the name is
		/// then refreshed from whichever screen still matches.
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

		/// <summary>
		/// Audience screens are searched before stage screens; when no screen matches, the last
		/// stored name is kept.
		/// </summary>
		private void UpdateScreenName()
		{
			var selected = ScreenID;
			var selectedScreen = AudienceScreens.FirstOrDefault(s => s.ID == selected)
				?? StageScreens.FirstOrDefault(s => s.ID == selected);
			
			if (selectedScreen != null)
			{
				ScreenName = selectedScreen.Name;
			}
		}

		public void RemoveLastCaptureInfo()
		{
			_captureService.RemoveLastCaptureInfo();
		}

		public void CheckResumeCapture()
		{
			_captureService.CheckResumeCapture();
		}

		private void StartCapture()
		{
			_captureService.StartScreenCapture();
		}

		private void StopCapture()
		{
			_captureService.StopScreenCapture();
		}

		/// <summary>
		/// Raised when stream properties change, so the derived properties update and a missing
		/// screen selection is filled in.
		/// </summary>
		private void OnStreamPropertyChanged()
		{
			NotifyPropertyChanged();
			EnsureScreenSelected();
		}
		
		/// <summary>
		/// The four properties that read through Stream.
		/// </summary>
		private void NotifyPropertyChanged()
		{
			OnPropertyChanged(nameof(ScreenID));
			OnPropertyChanged(nameof(ScreenName));
			OnPropertyChanged(nameof(Destination));
			OnPropertyChanged(nameof(StartStopButtonLabel));
		}
	}
}
