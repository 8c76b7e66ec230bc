/*
 * Drives the capture window by exposing capture-service and Resi-service state as bindable
 * properties and owning the start and stop commands. It also builds the disk, RTMP, Resi and
 * preset view models, which all share the same capture service. Service PropertyChanged events
 * pass through RaiseLinkedValues. There, LinkProperties maps a service property name to the
 * property raised here, and LinkAction runs extra work such as refreshing command availability.
 * Screen and destination are read and written on the service's current Stream and are re-announced
 * whenever the stream changes. Changes to the screen collections keep the screen name current and
 * can stop a live capture.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.Extensions;
using ProPresenter.DO.Capture;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using System.Windows.Media;
using ProPresenter.UI.Capture;
using Pro.UI.Utility;
using Pro.Common.Components;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Resi;
using Pro.DO.Storage;
using System.Windows.Controls;
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.ViewModels.Capture;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
	public class CaptureVM : LinkedNotifyPropertyChangedBase, ICaptureVM
	{
		/// <summary>
		/// Raised when the capture window gains focus. It hands listeners the capture settings'
		/// undo stack.
		/// </summary>
		public event Action<UndoStack> StackChanged;

		/// <summary>
		/// Codecs whose presence in the disk codec list makes the Stream destination selectable.
		/// </summary>
		private static readonly Codec[] StreamingCodecs = new[]
		{
			Codec.RTMP
		};

		private readonly Lazy<CaptureWindow> _captureWindow;
		private string _liveInfo = string.Empty;
		private readonly ICaptureService _captureService;
		private readonly IResiService _resiService;
		private readonly ICapturePrompt _capturePrompt;
		private readonly RelayCommand _startCaptureCommand;
		private readonly RelayCommand _stopCaptureCommand;
		private readonly ICaptureAnalyticEventsPublisher _analyticEventPublisher;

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

		public Guid ScreenID
		{
			// Without a stream, reads fall back to Guid.Empty or an empty string, and writes are
			// dropped.
			get => Stream?.ScreenID ?? Guid.Empty;
			private set
			{
				if (Stream != null)
				{
					Stream.ScreenID = value;
				}
			}
		}

		public string ScreenName
		{
			get => Stream?.ScreenName ?? string.Empty;
			private set
			{
				if (Stream != null)
				{
					Stream.ScreenName = value;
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
			private set => SetValue(ref _liveInfo, value);
		}

		public DestinationType Destination
		{
			get => Stream?.DestinationType ?? default(DestinationType);
			set
			{
				if (Stream != null)
				{
					Stream.DestinationType = value;
				}
			}
		}

		/// <summary>
		/// Disk and Resi are always offered, and Stream appears only when the disk codecs include
		/// RTMP. As an iterator, the list is recomputed on every enumeration.
		/// </summary>
		public IEnumerable<DestinationType> Destinations
		{
			get
			{
				yield return DestinationType.Disk;
				if (DiskVM.Codecs.ContainsAny(StreamingCodecs))
				{
					yield return DestinationType.Stream;
				}
				yield return DestinationType.Resi;
			}
		}

		public RelativePath CaptureFile => _captureService.CaptureFile;
		public string StartStopButtonLabel => _captureService.StartStopButtonLabel;  
		public ResiStreamStatus ResiStreamStatus => _resiService.ResiStreamStatus;   
		public UploadHealth UploadHealth => _resiService.UploadHealth;
		public ErrorCode ErrorCodes => _resiService.ErrorCodes;

		/// <summary>
		/// The can-execute predicate blocks selecting a null screen.
		/// </summary>
		public ICommand<ScreenArrangementBase> SelectScreenCommand => new RelayCommand<ScreenArrangementBase>(OnSelectScreenCommand, s => s != null);
		public ICommand StartCaptureCommand => _startCaptureCommand;
		public ICommand StopCaptureCommand => _stopCaptureCommand;

		public ICommand<CaptureShownSource> OpenCaptureSettingsCommand => new RelayCommand<CaptureShownSource>(OnOpenCaptureSettingsCommand);
		public ICommand GotFocusCommand => new RelayCommand(() => StackChanged?.Invoke(_captureService.CaptureSettings.UndoStack));

		public CaptureVM(ICaptureService captureService, IResiService resiService, IResiAuthorizationInteractor resiLogin, ICapturePrompt capturePrompt, IEncoderValidator encoderValidator, ICaptureAnalyticEventsPublisher analyticEventPublisher)
		{
			// The window is built only on the first settings open. It uses this view model as its
			// data context and reports focus through GotFocusCommand.
			_captureWindow = new Lazy<CaptureWindow>(() => new CaptureWindow(GotFocusCommand).WithDataContext(this));
			this._captureService = captureService;
			this._resiService = resiService;
			this._capturePrompt = capturePrompt;
			this._analyticEventPublisher = analyticEventPublisher;


			// Whether the commands can run comes from the capture service. They are re-queried
			// whenever StartStopButtonLabel changes.
			_startCaptureCommand = new RelayCommand(StartCapture, _captureService.CanStartCapture);
			_stopCaptureCommand = new RelayCommand(StopCapture, _captureService.CanStopCapture);
			LinkProperties(nameof(UploadHealth), nameof(UploadHealth));
			LinkProperties(nameof(ResiStreamStatus), nameof(ResiStreamStatus));
			// When the server rejects a Resi stream, the selected destination group is cleared and
			// the group list refreshed. Only then is ErrorCodes re-announced.
			LinkAction(nameof(ErrorCodes), () =>
			{
				if (ErrorCodes.HasFlag(ErrorCode.ServerRejectedStream))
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
			// A new stream re-raises screen, destination and button label through
			// NotifyPropertyChanged.
			LinkAction(nameof(Stream), NotifyPropertyChanged);
			LinkAction(nameof(StartStopButtonLabel), () => 
			{ 
				OnPropertyChanged(nameof(StartStopButtonLabel));
				_startCaptureCommand.NotifyCanExecuteChanged();
				_stopCaptureCommand.NotifyCanExecuteChanged();
			});
			LinkProperties(nameof(State), nameof(State));
			LinkProperties(nameof(StateColor), nameof(StateColor));     
			// The service names this property StreamStatusText, but it is exposed here as
			// CaptureStreamStatusText.
			LinkProperties("StreamStatusText", nameof(CaptureStreamStatusText));
			LinkProperties(nameof(ResiStreamStatusText), nameof(ResiStreamStatusText));

			_captureService.PropertyChanged += RaiseLinkedValues;
			_resiService.PropertyChanged += RaiseLinkedValues;
			_captureService.StreamPropertyChanged += NotifyPropertyChanged;

			// A stream with no screen gets the first audience screen. With no audience screens,
			// FirstOrDefault yields null, which OnSelectScreenCommand ignores.
			if (ScreenID == Guid.Empty)
			{
				OnSelectScreenCommand(AudienceScreens.FirstOrDefault());
			}
			AudienceScreens.CollectionModified += Screens_CollectionModified;
			StageScreens.CollectionModified += Screens_CollectionModified;

			// One encoder validator is shared by the disk and RTMP view models. The name prompt
			// rejects names that IsPresetNameUnique refuses.
			var validateEncoderCommand = new CustomEncoderVM(capturePrompt, encoderValidator);
			var captureNameVM = new CaptureNameVM(capturePrompt, IsPresetNameUnique);
			DiskVM = new DiskCaptureVM(captureService, validateEncoderCommand);
			RtmpVM = new RtmpCaptureVM(captureService, validateEncoderCommand);
			ResiVM = new ResiCaptureVM(captureService, resiService, resiLogin);
			PresetVM = new CapturePresetVM(_captureService, captureNameVM);

			// Startup analytics count all presets and how many default to each destination. For
			// example, presets set to Disk, Disk and Resi report 3, 2, 0, 1. A null collection
			// reports zeros.
			var presets = _captureService.CaptureSettings.Presets;
			var allPresetsCount = presets?.Count() ?? 0;
			var allSettingsDestinationDiskCount = presets?.Count(p => p.DefaultStream.DestinationType == DestinationType.Disk) ?? 0;
			var allSettingsDestinationStreamCount = presets?.Count(p => p.DefaultStream.DestinationType == DestinationType.Stream) ?? 0;
			var allSettingsDestinationResiCount = presets?.Count(p => p.DefaultStream.DestinationType == DestinationType.Resi) ?? 0;

			_analyticEventPublisher.StartupCapture(allPresetsCount, allSettingsDestinationDiskCount, allSettingsDestinationStreamCount, allSettingsDestinationResiCount);
		}

		/// <summary>
		/// The candidate is trimmed and lowercased before comparison, while stored names are only
		/// lowercased. With a stored "Main", the name " MAIN " is rejected, and blank names always
		/// are.
		/// </summary>
		private bool IsPresetNameUnique(string name)
		{
			if (string.IsNullOrWhiteSpace(name)) { return false; }
			var cleanedName = name.Trim().ToLower();
			if (cleanedName.Length == 0) { return false; }
			return _captureService.CaptureSettings.Presets.All(p => p.Name.ToLower() != cleanedName);
		}

		private void OnOpenCaptureSettingsCommand(CaptureShownSource source)
		{
			_analyticEventPublisher?.OpenCaptureSettings(source);
			var captureWindow = _captureWindow.Value;
			// Prompts are parented to the capture window before it is shown.
			this._capturePrompt.SetParentWindow(captureWindow);
			WindowHelper.ShowWindow(captureWindow);
		}
		private void OnSelectScreenCommand(ScreenArrangementBase screen)
		{
			if (screen == null) { return; }
			ScreenID = screen.ID;
			ScreenName = screen.Name;
		}

		private void Screens_CollectionModified(ScreenArrangementCollectionBase screens)
		{
			// A capture is stopped only if it is live and its screen ID is found among neither
			// audience nor stage screens.
			if (IsLive && AudienceScreens.None(s => s.ID == ScreenID) && StageScreens.None(s => s.ID == ScreenID))
			{
				StopCapture();
			}
			UpdateScreenName();
		}

		private void UpdateScreenName()
		{
			// Audience screens are searched before stage screens, and the cast lets the two
			// collection types meet in ??. If no screen matches, the stored name is left
			// unchanged.
			var foundScreen = AudienceScreens.FirstOrDefault(s => s.ID == ScreenID) ?? (ScreenArrangementBase)StageScreens.FirstOrDefault(s => s.ID == ScreenID);
			if (foundScreen != null)
			{
				ScreenName = foundScreen.Name;
			}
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
		/// These four are raised together because each is read from the current stream.
		/// </summary>
		private void NotifyPropertyChanged()
		{
			OnPropertyChanged(nameof(ScreenID));
			OnPropertyChanged(nameof(ScreenName));
			OnPropertyChanged(nameof(Destination));
			OnPropertyChanged(nameof(StartStopButtonLabel));
		}

		public void RemoveLastCaptureInfo()
		{
			_captureService.RemoveLastCaptureInfo();
		}

		public void CheckResumeCapture()
		{
			_captureService.CheckResumeCapture();
		}
	}
}
