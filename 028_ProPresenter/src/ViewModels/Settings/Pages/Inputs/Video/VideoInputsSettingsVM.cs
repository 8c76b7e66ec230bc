/*
 * Backs the video inputs settings page. It exposes the service's device and input collections and
 * keeps two input pointers: an active input, which is edited, previewed and used by the device,
 * audio and thumbnail commands, and a selected input, which is the one removed. When the active
 * input changes, property-change handlers move from the old input and its audio source to the new
 * one, every input's audio monitoring stops, command availability is re-queried and the core
 * preview is re-pointed. A thumbnail import first removes any media reference stored under the
 * input's ID. It then subscribes for the first media response carrying that ID before starting the
 * import, and applies the new thumbnail path on the UI dispatcher.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using ImportSuccessData = Pro.CoreApplication.Media.V2.ImportSuccessData;
using ProPresenter.DO.Analytics.Events.TrackedEvents;
using Pro.DO.Audio;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.LiveVideo;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.UI.LiveVideo;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs.Video
{
	public partial class VideoInputsSettingsVM : ObservableObject, IVideoInputsSettingsVM
	{
		private readonly IInputsSettingsService _service;
		private readonly ICoreManager _coreManager;
		private readonly IFileSelectorService _fileSelector;
		private readonly IImportProcessFactory _importProcessFactory;
		private readonly IMediaServiceV2 _mediaService;
		private readonly IUiDispatcher _uiDispatcher;
		private readonly IFileSystem _fileSystem;

		/// <summary>
		/// Raised by GotFocus with the input collection's undo stack, so a listener can switch undo
		/// handling to this page's collection.
		/// </summary>
		public event Action<UndoStack>? StackChanged;

		/// <summary>
		/// The PropertyLink attributes pair configuration members with the AirCast wrapper
		/// properties below. The ActionLink pairs Enabled with NotifyCanAddAirCastInput, which
		/// re-queries both AirCast add commands whose CanExecute reads Enabled.
		/// </summary>
		[PropertyLink(nameof(IAirCastConfiguration.ServiceName), nameof(AirCastDisplayName))]
		[PropertyLink(nameof(IAirCastConfiguration.Password), nameof(AirCastPassword))]
		[PropertyLink(nameof(IAirCastConfiguration.PasswordEnabled), nameof(AirCastPasswordEnabled))]
		[ActionLink(nameof(IAirCastConfiguration.Enabled), nameof(NotifyCanAddAirCastInput))]
		private readonly IAirCastConfiguration _airCastConfiguration;
		private readonly IAirCastPluginDownload _airCastPluginDownload;
		/// <summary>
		/// Holds, per input, the subscription waiting for that input's thumbnail import response.
		/// It is disposed when another import starts for the input or the input is removed, and the
		/// entry is dropped when the awaited response completes.
		/// </summary>
		private readonly ConcurrentDictionary<LiveVideoInput, IDisposable> _awaitingThumbnailImportSubscriptions = new();

		public InputsTab Index => InputsTab.VideoInput;

		public Pro.Common.Collections.INotifyEnumerableChanged<Pro.ssAPI.Devices.IVideoInputDevice> VideoDevices => _service.VideoInputDeviceCollection;
		public Pro.Common.Collections.INotifyEnumerableChanged<Pro.ssAPI.Devices.IAudioInputDevice> AudioDevices => _service.AudioInputDeviceCollection;
		public Pro.Common.Collections.INotifyEnumerableChanged<LiveVideoInput> LiveVideoInputs => _service.AvailableLiveVideoInputs;

		/// <summary>
		/// Turning this on refreshes the device list; turning it off stops all audio monitoring.
		/// The preview runs only while this and IsPreviewActive are both true.
		/// </summary>
		[ObservableProperty]
		private bool _isActive;

		/// <summary>
		/// Starts true; gates the preview and thumbnail capture, and CaptureThumbnailCommand is
		/// re-queried whenever it changes.
		/// </summary>
		[ObservableProperty]
		private bool _isPreviewActive = true;

		/// <summary>
		/// The input that device, audio and thumbnail commands act on; every change runs
		/// OnActiveLiveVideoInputChanged to move event handlers and refresh the preview.
		/// </summary>
		[ObservableProperty]
		private LiveVideoInput? _activeLiveVideoInput;

		/// <summary>
		/// The removal target; the add commands set it to the same input as ActiveLiveVideoInput.
		/// </summary>
		[ObservableProperty]
		private LiveVideoInput? _selectedLiveVideoInput;

		public VideoInputsSettingsVM(IInputsSettingsService service,
		                             ICoreManager coreManager,
		                             IFileSelectorService fileSelector,
		                             IImportProcessFactory importProcessFactory,
		                             IMediaServiceV2 mediaService,
		                             IUiDispatcher uiDispatcher,
		                             IAirCastConfiguration airCastConfiguration,
		                             IAirCastPluginDownload airCastPluginDownload,
		                             IFileSystem fileSystem)
		{
			_service = service;
			_coreManager = coreManager;
			_fileSelector = fileSelector;
			_importProcessFactory = importProcessFactory;
			_mediaService = mediaService;
			_uiDispatcher = uiDispatcher;
			_airCastConfiguration = airCastConfiguration;
			_airCastPluginDownload = airCastPluginDownload;
			_fileSystem = fileSystem;

			// Both pointers start at the first existing input, or null when there are none.
			SelectFirstInput();
			_service.AvailableLiveVideoInputs.CollectionChanged += AvailableLiveVideoInputs_CollectionChanged;
			AddPropertyLinks();
		}

		/// <summary>
		/// The service may return null, so both pointers can end up null here.
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanAddVideoInput))]
		private void AddVideoInput()
		{
			ActiveLiveVideoInput = _service.AddVideoInput();
			SelectedLiveVideoInput = ActiveLiveVideoInput;
		}

		private bool CanAddVideoInput() => _service.CanAddVideoInput();

		/// <summary>
		/// Returns early without changes when the AirCast availability check fails. Otherwise the
		/// shared AirCast device entry is fetched or created and assigned to the given input, or to
		/// a newly created input when none is passed.
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanAddAirCastDevice), FlowExceptionsToTaskScheduler = true)]
		private async Task AddAirCastDevice(LiveVideoInput? input)
		{
			if (!await _airCastPluginDownload.CheckAvailabilityAsync())
			{
				return;
			}

			var device = _service.VideoInputDeviceCollection.GetOrAddAirCastVideoInputDevice();
			var newItem = input ?? _service.AddVideoInput();

			if (newItem is not null)
			{
				newItem.VideoDevice = device;
				ActiveLiveVideoInput = newItem;
				SelectedLiveVideoInput = newItem;
			}
		}

		/// <summary>
		/// Example: when Enabled is true, this is false regardless of the input; when Enabled is
		/// false and input is null, it depends on whether the service can add another input.
		/// </summary>
		private bool CanAddAirCastDevice(LiveVideoInput? input) => !_airCastConfiguration.Enabled && (input is not null || CanAddVideoInput());

		/// <summary>
		/// Unlike AddAirCastDevice, an existing source only gets the device; its input is neither
		/// made active nor selected.
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanAddAirCastDeviceAudioSource), FlowExceptionsToTaskScheduler = true)]
		private async Task AddAirCastDeviceAudioSource(AudioSource? source)
		{
			if (!await _airCastPluginDownload.CheckAvailabilityAsync())
			{
				return;
			}

			var device = _service.VideoInputDeviceCollection.GetOrAddAirCastVideoInputDevice();
			LiveVideoInput? addedInput = null;
			// The assignment inside ??= records whether a new input was created, so the check
			// below can tell a passed-in source from a fresh input's. If the service returns null,
			// source stays null and nothing is changed.
			source ??= (addedInput = _service.AddVideoInput())?.AudioSource;

			if (source is not null)
			{
				source.VideoDevice = device;
				if (addedInput is not null)
				{
					ActiveLiveVideoInput = addedInput;
				}
			}
		}

		/// <summary>
		/// Used with no parameter, so it always creates a new input. Its CanExecute is
		/// CanAddVideoInput alone, which does not read the AirCast Enabled flag.
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanAddVideoInput), FlowExceptionsToTaskScheduler = true)]
		private async Task AddAirCastDeviceOnEmpty() => await AddAirCastDevice(null);

		private bool CanAddAirCastDeviceAudioSource(AudioSource? source) => !_airCastConfiguration.Enabled && (source is not null || CanAddVideoInput());

		/// <summary>
		/// Creates an input and gives it the chosen device. When the parameter carries no mode, the
		/// device's current mode is used instead.
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanAddVideoDevice), FlowExceptionsToTaskScheduler = true)]
		private async Task AddVideoDevice(SelectVideoDeviceCommandParameter? parameter)
		{
			// The check runs before any input is created, so a failed check leaves the collection
			// unchanged.
			if (!await parameter.CanSelectVideoDeviceAsync(_airCastPluginDownload))
			{
				return;
			}

			LiveVideoInput? input = _service.AddVideoInput();
			if (input is not null)
			{
				input.VideoDevice = parameter!.VideoInputDevice;
				input.VideoMode = parameter!.VideoMode ?? parameter!.VideoInputDevice?.CurrentMode;
				ActiveLiveVideoInput = input;
				SelectedLiveVideoInput = ActiveLiveVideoInput;
			}
		}

		private bool CanAddVideoDevice(SelectVideoDeviceCommandParameter? parameter) => CanAddVideoInput();

		/// <summary>
		/// Order matters. The stored thumbnail reference is removed first, then any pending import
		/// subscription is disposed, then the neighbour is picked while the input is still in the
		/// collection. Example: with inputs A, B, C, removing A selects B, removing B selects A,
		/// and removing a sole input leaves null.
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanRemoveVideoInput))]
		private async Task RemoveVideoInput()
		{
			SelectedLiveVideoInput.ThrowWhenNull(nameof(SelectedLiveVideoInput));
			// ConfigureAwait(true) keeps the remainder on the captured context, since it sets
			// bound properties.
			await RemoveMediaReferenceForVideoInputIfExists(SelectedLiveVideoInput).ConfigureAwait(true);

			if (_awaitingThumbnailImportSubscriptions.TryRemove(SelectedLiveVideoInput, out var disposable))
			{
				disposable.Dispose();
			}

			LiveVideoInput? remainingInput = LiveVideoInputs.GetPrevious(SelectedLiveVideoInput) ?? LiveVideoInputs.GetNext(SelectedLiveVideoInput);
			_service.RemoveLiveVideoInput(SelectedLiveVideoInput);
			// The active pointer moves only if it pointed at the removed input; otherwise it stays
			// where it was.
			if (ActiveLiveVideoInput == SelectedLiveVideoInput)
			{
				ActiveLiveVideoInput = remainingInput;
			}

			SelectedLiveVideoInput = remainingInput;
		}

		private bool CanRemoveVideoInput() => SelectedLiveVideoInput is not null;

		[RelayCommand(CanExecute = nameof(CanSelectVideoDevice), FlowExceptionsToTaskScheduler = true)]
		private async Task SelectVideoDevice(SelectVideoDeviceCommandParameter? parameter)
		{
			if (!await parameter.CanSelectVideoDeviceAsync(_airCastPluginDownload))
			{
				return;
			}

			// Unlike AddVideoDevice, the parameter's mode is taken as-is, including null.
			ActiveLiveVideoInput.ThrowWhenNull(nameof(ActiveLiveVideoInput));
			ActiveLiveVideoInput.VideoDevice = parameter!.VideoInputDevice;
			ActiveLiveVideoInput.VideoMode = parameter!.VideoMode;
		}

		private bool CanSelectVideoDevice(SelectVideoDeviceCommandParameter? parameter) => ActiveLiveVideoInput is not null;

		[RelayCommand(CanExecute = nameof(CanSelectAudioSourceVideoDevice), FlowExceptionsToTaskScheduler = true)]
		private async Task SelectAudioSourceVideoDevice(SelectVideoDeviceCommandParameter? parameter)
		{
			if (!await parameter.CanSelectVideoDeviceAsync(_airCastPluginDownload))
			{
				return;
			}

			VerifySelectedAudioSource();
			// CanExecute only passes when VideoInputDevice.SupportsAudio is true, which requires a
			// non-null device.
			SelectedAudioSource.SelectVideoDevice(parameter!.VideoInputDevice!, parameter.VideoMode);
		}

		/// <summary>
		/// Example: a parameter whose device is null or lacks audio support disables the command
		/// even when an input is active.
		/// </summary>
		private bool CanSelectAudioSourceVideoDevice(SelectVideoDeviceCommandParameter? parameter) => parameter is not null && (parameter.VideoInputDevice?.SupportsAudio ?? false) && CanUpdateAudioSettings();

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSettings))]
		private void SelectAudioSourceAudioDevice(Pro.ssAPI.Devices.IAudioInputDevice? audioInputDevice)
		{
			VerifySelectedAudioSource();
			SelectedAudioSource.AudioDevice = audioInputDevice;
			// Changing the audio device stops monitoring on every input that is currently
			// monitoring, not only the active one.
			StopMonitoringAudio();
		}

		private bool CanUpdateAudioSettings() => SelectedAudioSource is not null;

		[RelayCommand(CanExecute = nameof(CanSetNoSource))]
		private void SetNoSource()
		{
			ActiveLiveVideoInput!.VideoDevice = null;
			ActiveLiveVideoInput!.VideoMode = null;
		}

		private bool CanSetNoSource() => ActiveLiveVideoInput is not null;

		/// <summary>
		/// Called when the AirCast Enabled setting changes, because both AirCast add commands and
		/// CanConfigureAirCast read it.
		/// </summary>
		private void NotifyCanAddAirCastInput()
		{
			AddAirCastDeviceCommand.NotifyCanExecuteChanged();
			AddAirCastDeviceAudioSourceCommand.NotifyCanExecuteChanged();
			OnPropertyChanged(nameof(CanConfigureAirCast));
		}

		[RelayCommand]
		private void RefreshVideoInputSource() => _coreManager.RefreshVideoInputDevices();

		[RelayCommand]
		private void ClearSelectedVideoInputDevice() => ActiveLiveVideoInput?.ClearDeviceSelection();

		/// <summary>
		/// The picked file belongs to the user, so it is imported with deleteSourceFile false.
		/// </summary>
		[RelayCommand(FlowExceptionsToTaskScheduler = true)]
		private async Task SelectThumbnail()
		{
			ActiveLiveVideoInput.ThrowWhenNull(nameof(ActiveLiveVideoInput));

			if (_fileSelector.SelectFile(out string fileToImport, FileFilters.ImageOnlyFilter))
			{
				await DoMediaImportWithMediaManagement(
					fileToImport,
					false,
					VideoInputThumbnailUpdateEvent.ThumbnailUpdateType.Disk
				).ConfigureAwait(false);
			}
		}

		[RelayCommand(CanExecute = nameof(CanClearThumbnail))]
		private void ClearThumbnail()
		{
			ActiveLiveVideoInput.ThrowWhenNull(nameof(ActiveLiveVideoInput));

			// Only the path is reset and a Reset event published; the stored media reference is
			// left in place here.
			ActiveLiveVideoInput.ThumbnailPath = RelativePath.Empty();
			VideoInputThumbnailUpdateEvent.Publish(VideoInputThumbnailUpdateEvent.ThumbnailUpdateType.Reset);
		}

		private bool CanClearThumbnail() => ActiveLiveVideoInput?.HasThumbnail ?? false;

		[RelayCommand]
		private void LoadPreview(CreateRenderViewParameters parameters) => _coreManager.CreateRenderView(parameters);

		[RelayCommand]
		private void UnloadPreview(DestroyRenderViewParameters parameters) => _coreManager.DestroyRenderView(parameters);

		[RelayCommand(CanExecute = nameof(CanToggleVideoInputAudioMonitoring))]
		private void ToggleVideoInputAudioMonitoring()
		{
			ActiveLiveVideoInput.ThrowWhenNull(nameof(ActiveLiveVideoInput));
			ToggleVideoInputAudioMonitoring(ActiveLiveVideoInput);
		}

		/// <summary>
		/// The flag is flipped first, and its new value decides whether core monitoring starts or
		/// stops for the input's Index. StopMonitoringAudio reuses this to switch monitoring inputs
		/// off.
		/// </summary>
		private void ToggleVideoInputAudioMonitoring(LiveVideoInput liveVideoInput)
		{
			liveVideoInput.AudioSource.IsMonitoring = !liveVideoInput.AudioSource.IsMonitoring;

			if (liveVideoInput.AudioSource.IsMonitoring)
			{
				_coreManager.StartMonitoringVideoInputAudio(liveVideoInput.Index);
			}
			else
			{
				_coreManager.StopMonitoringVideoInputAudio(liveVideoInput.Index);
			}
		}

		/// <summary>
		/// False when there is no active input or its audio source has no device; re-queried when
		/// HasDevice changes.
		/// </summary>
		private bool CanToggleVideoInputAudioMonitoring() => ActiveLiveVideoInput?.AudioSource.HasDevice ?? false;

		[RelayCommand(CanExecute = nameof(CanCaptureThumbnail), FlowExceptionsToTaskScheduler = true)]
		private async Task CaptureThumbnail()
		{
			ActiveLiveVideoInput.ThrowWhenNull(nameof(ActiveLiveVideoInput));

			// The service writes the captured frame into the temp directory. That file is passed
			// with deleteSourceFile true, so it is deleted once the import succeeds.
			if (_service.TryCaptureVideoInputThumbnail(ActiveLiveVideoInput.ID, _fileSystem.Path.GetTempPath(), out RelativePath fileToImport))
			{
				await DoMediaImportWithMediaManagement(
					(string)fileToImport,
					true,
					VideoInputThumbnailUpdateEvent.ThumbnailUpdateType.Capture
				).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Re-queried on HasSignal and IsPreviewActive changes, which are the two values here that
		/// change without a new active input.
		/// </summary>
		private bool CanCaptureThumbnail() => ActiveLiveVideoInput is not null && ActiveLiveVideoInput.HasSignal && IsPreviewActive;

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSettings))]
		private void ClearDevice()
		{
			VerifySelectedAudioSource();
			SelectedAudioSource.ClearDeviceSelection();
			StopMonitoringAudio();
		}

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSettings))]
		private void EnableAllChannels() => SetMuteAllValue(false);

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSettings))]
		private void DisableAllChannels() => SetMuteAllValue(true);

		/// <summary>
		/// MemberNotNull lets callers use SelectedAudioSource without null checks after this
		/// returns.
		/// </summary>
		[MemberNotNull(nameof(SelectedAudioSource))]
		private void VerifySelectedAudioSource()
		{
			if (SelectedAudioSource is null)
			{
				throw new InvalidOperationException("SelectedAudioSource must not be null");
			}
		}

		[RelayCommand]
		private void GotFocus() => StackChanged?.Invoke(_service.AvailableLiveVideoInputs.UndoStack);

		[RelayCommand]
		private void RequestRender(RequestRenderParameter renderParam)
		{
			_service.RenderPreview(renderParam.Texture, renderParam.TextureSize);
		}

		private void StopMonitoringAudio()
		{
			// Covers every input in the collection, because monitoring flags can be left on for
			// inputs other than the active one.
			LiveVideoInputs
				.Where(d => d.AudioSource.IsMonitoring)
				.ForEach(ToggleVideoInputAudioMonitoring);
		}

		private void UpdateVideoInputPreview()
		{
			if (IsActive && IsPreviewActive && ActiveLiveVideoInput is not null)
			{
				// Passes the active input's position in LiveVideoInputs, not its Index property.
				_coreManager.ProCore.PreviewVideoInput(LiveVideoInputs.IndexOf(ActiveLiveVideoInput));
			}
			else
			{
				// Any failed condition clears the preview: page inactive, preview off or no active
				// input.
				_coreManager.ClearVideoInputPreview();
			}
		}

		/// <summary>
		/// Only the active input is subscribed, so these handlers react to that input alone.
		/// </summary>
		private void LiveVideoInput_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(LiveVideoInput.HasThumbnail):
				case nameof(LiveVideoInput.HasSignal):
					NotifyCanExecuteChanged();
					break;
				case nameof(LiveVideoInput.VideoDevice):
				// A new device or index changes what the preview shows and whether AirCast
				// settings apply.
				case nameof(LiveVideoInput.Index):
					UpdateVideoInputPreview();
					OnPropertyChanged(nameof(CanConfigureAirCast));
					break;
			}
		}

		private void AudioSource_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(AudioSource.HasDevice))
			{
				NotifyCanExecuteChanged();
			}
			else if (e.PropertyName == nameof(AudioSource.VideoDevice))
			{
				OnPropertyChanged(nameof(CanConfigureAirCast));
			}
		}

		private void AvailableLiveVideoInputs_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// The add commands depend on the input count through CanAddVideoInput, so any change
			// re-queries them.
			AddVideoInputCommand.NotifyCanExecuteChanged();
			AddVideoDeviceCommand.NotifyCanExecuteChanged();
			AddAirCastDeviceOnEmptyCommand.NotifyCanExecuteChanged();
			AddAirCastDeviceCommand.NotifyCanExecuteChanged();
			AddAirCastDeviceAudioSourceCommand.NotifyCanExecuteChanged();

			// Only the first added item of the batch becomes active. Removals leave the pointer
			// alone here, since RemoveVideoInput handles that.
			var liveVideoInput = e.NewItems?.OfType<LiveVideoInput>().FirstOrDefault();
			if (liveVideoInput is not null)
			{
				ActiveLiveVideoInput = liveVideoInput;
			}
		}

		private void NotifyCanExecuteChanged()
		{
			RemoveVideoInputCommand.NotifyCanExecuteChanged();
			CaptureThumbnailCommand.NotifyCanExecuteChanged();
			ClearDeviceCommand.NotifyCanExecuteChanged();
			EnableAllChannelsCommand.NotifyCanExecuteChanged();
			DisableAllChannelsCommand.NotifyCanExecuteChanged();
			ToggleVideoInputAudioMonitoringCommand.NotifyCanExecuteChanged();
			ClearThumbnailCommand.NotifyCanExecuteChanged();
			SelectVideoDeviceCommand.NotifyCanExecuteChanged();
			SelectAudioSourceVideoDeviceCommand.NotifyCanExecuteChanged();
			SelectAudioSourceAudioDeviceCommand.NotifyCanExecuteChanged();
		}

		private void SelectFirstInput()
		{
			ActiveLiveVideoInput = LiveVideoInputs?.FirstOrDefault();
			SelectedLiveVideoInput = ActiveLiveVideoInput;
		}

		private void SetMuteAllValue(bool mute)
		{
			// Does nothing when there is no active input.
			SelectedAudioSource?.Routing.ChannelSet.ForEach(c => c.MuteActive = mute);
		}

		partial void OnIsActiveChanged(bool value)
		{
			// Page activation refreshes devices; deactivation stops monitoring so audio does not
			// keep playing off-page.
			if (value)
			{
				RefreshVideoInputSource();
			}
			else
			{
				StopMonitoringAudio();
			}

			UpdateVideoInputPreview();
		}

		partial void OnIsPreviewActiveChanged(bool value)
		{
			CaptureThumbnailCommand.NotifyCanExecuteChanged();
		}

		partial void OnActiveLiveVideoInputChanged(LiveVideoInput? oldValue, LiveVideoInput? newValue)
		{
			// Monitoring is stopped on all inputs first, so switching inputs never leaves audio
			// monitoring running. Handlers then move so only the new input drives updates.
			StopMonitoringAudio();

			if (oldValue is not null)
			{
				oldValue.PropertyChanged -= LiveVideoInput_PropertyChanged;
				oldValue.AudioSource.PropertyChanged -= AudioSource_PropertyChanged;
			}

			if (newValue is not null)
			{
				newValue.PropertyChanged += LiveVideoInput_PropertyChanged;
				newValue.AudioSource.PropertyChanged += AudioSource_PropertyChanged;
			}

			NotifyCanExecuteChanged();
			OnPropertyChanged(nameof(VideoInputAudioDelay));
			UpdateVideoInputPreview();
			OnPropertyChanged(nameof(CanConfigureAirCast));
		}

		#region Properties

		/// <summary>
		/// Reads the first channel's delay and falls back to zero when there is no input or no
		/// channels, but writes to every channel. Example: with delays of 10 ms and 20 ms the
		/// getter shows 10 ms; setting 30 ms makes both 30 ms.
		/// </summary>
		public TimeSlice VideoInputAudioDelay
		{
			get
			{
				var delay = ActiveLiveVideoInput?.AudioSource.Routing.ChannelSet.FirstOrDefault()?.Delay;
				return delay ?? TimeSlice.Zero;
			}

			set
			{
				TimeSlice realValue = value;
				ActiveLiveVideoInput?.AudioSource.Routing.ChannelSet.ForEach(c => c.Delay = realValue);
				OnPropertyChanged(nameof(VideoInputAudioDelay));
			}
		}

		private AudioSource? SelectedAudioSource => ActiveLiveVideoInput?.AudioSource;

		/// <summary>
		/// True when either the input's video device or its audio source's video device is of
		/// AirCast type.
		/// </summary>
		public bool CanConfigureAirCast => ActiveLiveVideoInput?.VideoDevice?.Type == Pro.ssAPI.Devices.VideoDeviceType.Aircast ||
		                                   ActiveLiveVideoInput?.AudioSource.VideoDevice?.Type == Pro.ssAPI.Devices.VideoDeviceType.Aircast;

		/// <summary>
		/// These wrappers read and write the configuration directly; change notification comes from
		/// the PropertyLink attributes on the configuration field.
		/// </summary>
		public string AirCastDisplayName
		{
			get => _airCastConfiguration.ServiceName;
			set => _airCastConfiguration.ServiceName = value;
		}

		public string AirCastPassword
		{
			get => _airCastConfiguration.Password;
			set => _airCastConfiguration.Password = value;
		}

		public bool AirCastPasswordEnabled
		{
			get => _airCastConfiguration.PasswordEnabled;
			set => _airCastConfiguration.PasswordEnabled = value;
		}

		#endregion

		#region Upload thumbnail

		private async Task DoMediaImportWithMediaManagement(
			string toImportFile,
			bool deleteSourceFile,
			VideoInputThumbnailUpdateEvent.ThumbnailUpdateType updateType)
		{
			// The active input is captured once, so the response updates the input that started
			// the import even if the active pointer moves meanwhile.
			ActiveLiveVideoInput.ThrowWhenNull(nameof(ActiveLiveVideoInput));

			var liveVideoInput = ActiveLiveVideoInput;
			if (_awaitingThumbnailImportSubscriptions.TryRemove(liveVideoInput, out var disposable))
			{
				disposable.Dispose();
			}

			await RemoveMediaReferenceForVideoInputIfExists(liveVideoInput).ConfigureAwait(false);

			// The subscription is registered before StartImport, so the response cannot arrive
			// before anyone is listening. If an entry for the input already exists at this point,
			// the update factory stores Disposable.Empty in its place instead of the new
			// subscription.
			_awaitingThumbnailImportSubscriptions.AddOrUpdate(
				liveVideoInput,
				_mediaService.WhenMediaReferenceChanged
				             .FirstAsync(x =>
					                         (x as MediaServiceOkResponse<ImportSuccessData>)?.Data.MediaReferenceId == liveVideoInput.ID ||
					                         (x as IMediaServiceErrorResponse)?.MediaReferenceId == liveVideoInput.ID)
				             .Subscribe(x =>
				                        {
					                        if (x is MediaServiceOkResponse<ImportSuccessData> importResponse)
					                        {
						                        // Dispatched because the callback runs after
						                        // ConfigureAwait(false) and on the media service's
						                        // notification, not necessarily on the UI thread.
						                        _uiDispatcher.Invoke(() =>
						                                             {
							                                             liveVideoInput.ThumbnailPath = new RelativePath(importResponse.Data.FinalUrl);
							                                             VideoInputThumbnailUpdateEvent.Publish(updateType);
						                                             });

						                        if (deleteSourceFile)
						                        {
							                        _fileSystem.File.Delete(toImportFile);
						                        }
					                        }
				                        },
				                        () => { _awaitingThumbnailImportSubscriptions.TryRemove(liveVideoInput, out _); }),
				(_, _) => Disposable.Empty
			);

			// OverrideMediaId sets the reference ID to the input ID, which is the ID the filter
			// above waits for and the removal helper looks up.
			_importProcessFactory.Create(new FileImportRequest(toImportFile, _ => { })
			{
				OverrideMediaId = liveVideoInput.ID,
				ForceManageMedia = true,
				ImportIntent = MediaImportIntent.VideoInputThumbnail
			}).StartImport();
		}

		/// <summary>
		/// Looks up a reference with the input's ID and an empty container ID. It removes that
		/// reference only when the lookup returns an OK response; any other response leaves
		/// everything untouched.
		/// </summary>
		private async Task RemoveMediaReferenceForVideoInputIfExists(LiveVideoInput videoInput)
		{
			if (await _mediaService.GetMedia(new RequestEnvelope.Types.GetMediaReference
			{
				Id = new ReferenceIdentifier
				{
					Uuid = videoInput.ID.ToString(),
					ContainerId = string.Empty
				}
			}).ConfigureAwait(false) is MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse>)
			{
				var removeCommand = new RemoveMediaReferences();
				removeCommand.Id.Add(new ReferenceIdentifier { Uuid = videoInput.ID.ToString(), ContainerId = string.Empty });
				await _mediaService.RemoveMediaReference(removeCommand).ConfigureAwait(false);
			}
		}

		#endregion
	}
}
