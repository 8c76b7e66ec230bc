/*
 * Backs the audio inputs settings page by exposing the service's audio inputs, device lists and
 * live video inputs, and by applying user commands to the one selected audio input's source,
 * channel routing and monitoring state. Changing the selection moves event handlers from the old
 * input to the new one, stops any running monitoring, refreshes the can-execute state of the
 * selection-dependent commands and hands the new selection to every video input item. Whenever the
 * service's audio input collection reports added items, the first added input becomes the
 * selection. AirCast commands first await the plugin availability check and return without changes
 * when it fails. Monitoring is started and stopped on the core manager by an input's position in
 * the audio input list.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.DO.Audio;
using Pro.ssAPI.Devices;

using ProPresenter.Controller;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.UI.LiveVideo;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs.Audio;

namespace ProPresenter.ViewModels.Settings.Pages.Inputs
{
	public partial class AudioInputsSettingsVM : LinkedObservableObjectBase, IAudioInputsSettingsVM
	{
		#region Private fields

		/// <summary>
		/// Owns the audio input collection and the audio and video device collections; adding and
		/// removing inputs goes through it.
		/// </summary>
		private readonly IInputsSettingsService _service;
		private readonly ICoreManager _coreManager;
		/// <summary>
		/// Mirrors the service's live video inputs as item view models, each built by the factory's
		/// Create method.
		/// </summary>
		private readonly PairedCollection<LiveVideoInput, IVideoInputItemVM> _videoInputs;

		[PropertyLink(nameof(IAirCastConfiguration.ServiceName), nameof(AirCastDisplayName))]
		[PropertyLink(nameof(IAirCastConfiguration.Password), nameof(AirCastPassword))]
		[PropertyLink(nameof(IAirCastConfiguration.PasswordEnabled), nameof(AirCastPasswordEnabled))]
		[ActionLink(nameof(IAirCastConfiguration.Enabled), nameof(NotifyCanAddAirCastAudioInput))]
		private readonly IAirCastConfiguration _airCastConfiguration;

		private readonly IAirCastPluginDownload _airCastPluginDownload;

		[ObservableProperty]
		private bool _isActive;

		[ObservableProperty]
		private AudioInput? _selectedAudioInput;

		#endregion

		#region Properties

		public InputsTab Index => InputsTab.AudioInput;

		/// <inheritdoc />
		public INotifyEnumerableChanged<AudioInput> AudioInputs => _service.AvailableAudioInputs;

		/// <inheritdoc />
		public INotifyEnumerableChanged<IVideoInputItemVM> VideoInputs => _videoInputs;

		/// <inheritdoc />
		public AudioBehaviorModeInternal BehaviorMode
		{
			// With no selected input the getter yields the enum's default value and the setter
			// does nothing.
			get => SelectedAudioInput?.BehaviorMode.ToAudioBehaviorModeInternal() ?? default;
			set
			{
				if (SelectedAudioInput is not null)
				{
					SelectedAudioInput.BehaviorMode = value.ToBehaviorMode();
				}
			}
		}

		/// <inheritdoc />
		public TimeSlice AudioInputAudioDelay
		{
			// Only the first channel's delay is read, because the setter writes the same delay to
			// every channel; with no selection or no channels the result is TimeSlice.Zero.
			get => SelectedAudioSource?.Routing.ChannelSet.FirstOrDefault()?.Delay ?? TimeSlice.Zero;
			set
			{
				SelectedAudioSource?.Routing.ChannelSet.ForEach(c => c.Delay = value);

				// Raised even when there is no selected source, in which case no delay was
				// written.
				OnPropertyChanged();
			}
		}

		/// <inheritdoc />
		public INotifyEnumerableChanged<IAudioInputDevice> AudioDevices => _service.AudioInputDeviceCollection;

		/// <inheritdoc />
		public INotifyEnumerableChanged<IVideoInputDevice> VideoDevices => _service.VideoInputDeviceCollection;

		private AudioSource? SelectedAudioSource => SelectedAudioInput?.Source;

		/// <summary>
		/// True only when the selected input's source has a video device of the AirCast type; false
		/// with no selection or no video device.
		/// </summary>
		public bool CanConfigureAirCast => SelectedAudioSource?.VideoDevice?.Type is VideoDeviceType.Aircast;

		#endregion

		#region External properties

		/// <summary>
		/// Reads and writes go straight to the AirCast configuration object; no value is kept here.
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

		#region Constructor

		public AudioInputsSettingsVM(
			IInputsSettingsService service,
			ICoreManager coreManager,
			IVideoInputItemVMFactory factory,
			IAirCastConfiguration airCastConfiguration,
			IAirCastPluginDownload airCastPluginDownload)
		{
			_service = service;
			_coreManager = coreManager;
			_airCastConfiguration = airCastConfiguration;
			_airCastPluginDownload = airCastPluginDownload;

			// The handler also moves the selection to any newly added input.
			_service.AvailableAudioInputs.CollectionChanged += AvailableAudioInputs_CollectionChanged;

			_videoInputs = new(_service.AvailableLiveVideoInputs, factory.Create);
			_videoInputs.CollectionChanged += VideoInputs_CollectionChanged;

			// Setting the selection runs OnSelectedAudioInputChanged, which walks _videoInputs, so
			// _videoInputs must be created before this line; with no inputs the selection stays
			// null.
			SelectedAudioInput = AudioInputs.FirstOrDefault();

			LinkProperties(nameof(BehaviorMode), nameof(BehaviorMode));
			AddPropertyLinks();
		}

		#endregion

		#region Public event methods

		/// <summary>
		/// Raised on focus with the audio input collection's undo stack.
		/// </summary>
		public event Action<UndoStack>? StackChanged;

		#endregion

		#region Partial methods

		/// <summary>
		/// Activating the page asks the core to rescan audio devices; deactivating turns off every
		/// running monitor so no input keeps monitoring after the page is left.
		/// </summary>
		partial void OnIsActiveChanged(bool value)
		{
			if (value)
			{
				RefreshAudioInputSource();
			}
			else
			{
				StopMonitoringAudio();
			}
		}

		partial void OnSelectedAudioInputChanged(AudioInput? oldValue, AudioInput? newValue)
		{
			// Detaching from the old input before attaching to the new one stops handlers from
			// piling up on an input that is selected again later.
			if (oldValue is not null)
			{
				oldValue.PropertyChanged -= RaiseLinkedValues;
				oldValue.Source.PropertyChanged -= AudioSource_PropertyChanged;
			}

			if (newValue is not null)
			{
				newValue.PropertyChanged += RaiseLinkedValues;
				newValue.Source.PropertyChanged += AudioSource_PropertyChanged;
			}

			// Stops monitoring on every input, not only on the previously selected one.
			StopMonitoringAudio();

			// Each of these commands has a CanExecute check or target that depends on the
			// selection, so its enabled state is refreshed.
			RemoveAudioInputCommand.NotifyCanExecuteChanged();
			SelectAudioDeviceCommand.NotifyCanExecuteChanged();
			ClearDeviceCommand.NotifyCanExecuteChanged();
			EnableAllChannelsCommand.NotifyCanExecuteChanged();
			DisableAllChannelsCommand.NotifyCanExecuteChanged();
			ToggleAudioInputAudioMonitoringCommand.NotifyCanExecuteChanged();
			SelectVideoDeviceCommand.NotifyCanExecuteChanged();
			AddAirCastDeviceCommand.NotifyCanExecuteChanged();

			UpdateVideoInputsAudioInput(newValue);

			OnPropertyChanged(nameof(AudioInputAudioDelay));
			OnPropertyChanged(nameof(BehaviorMode));

			NotifyCanAddAirCastAudioInput();
		}

		#endregion

		#region Callback methods

		private void AvailableAudioInputs_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Whether the service permits another input can change with the count, so every add
			// command is re-evaluated.
			AddAudioInputCommand.NotifyCanExecuteChanged();
			AddVideoDeviceCommand.NotifyCanExecuteChanged();
			AddAudioDeviceCommand.NotifyCanExecuteChanged();
			AddAirCastDeviceCommand.NotifyCanExecuteChanged();
			AddAirCastDeviceOnEmptyCommand.NotifyCanExecuteChanged();

			// Only the first added AudioInput in the event is selected; removals and resets leave
			// the selection unchanged.
			if (e.NewItems?.OfType<AudioInput>().FirstOrDefault() is { } newInput)
			{
				SelectedAudioInput = newInput;
			}
		}

		private void VideoInputs_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Items created for new video inputs need the current selection as well.
			UpdateVideoInputsAudioInput(SelectedAudioInput);
		}

		private void AudioSource_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// HasDevice decides whether monitoring can be toggled; VideoDevice decides whether
			// AirCast can be configured or added.
			if (e.PropertyName == nameof(AudioSource.HasDevice))
			{
				ToggleAudioInputAudioMonitoringCommand.NotifyCanExecuteChanged();
			}
			else if (e.PropertyName == nameof(AudioSource.VideoDevice))
			{
				NotifyCanAddAirCastAudioInput();
			}
		}

		#endregion

		#region Commands

		[RelayCommand]
		private void RefreshAudioInputSource()
		{
			_coreManager.RefreshAudioInputDevices();
		}

		[RelayCommand(CanExecute = nameof(CanAddAudioInput))]
		private void AddAudioInput()
		{
			SelectedAudioInput = _service.AddAudioInput();
		}

		private bool CanAddAudioInput()
		{
			return _service.CanAddAudioInput();
		}

		[RelayCommand(
			CanExecute = nameof(CanAddAirCastDevice),
			FlowExceptionsToTaskScheduler = true)]
		private async Task AddAirCastDevice(AudioSource? source)
		{
			if (!await _airCastPluginDownload.CheckAvailabilityAsync())
			{
				return;
			}

			// Reuses the existing AirCast video device, or adds one to the collection.
			var airCastDevice = _service.VideoInputDeviceCollection.GetOrAddAirCastVideoInputDevice();

			AudioInput? newInput = null;
			// With no source passed, a new input is created and its source used; newInput stays
			// null when a source was given, so only a freshly created input is selected. Example:
			// AddAirCastDeviceOnEmpty passes null, a new input gets the AirCast device and becomes
			// the selection.
			source ??= (newInput = _service.AddAudioInput()).Source;
			if (source is not null)
			{
				source.VideoDevice = airCastDevice;
				if (newInput is not null)
				{
					SelectedAudioInput = newInput;
				}
			}
		}

		[RelayCommand(
			CanExecute = nameof(CanAddAudioInput),
			FlowExceptionsToTaskScheduler = true)]
		private async Task AddAirCastDeviceOnEmpty()
		{
			// Same path as AddAirCastDevice with no target source, so it is gated on room for a
			// new input.
			await AddAirCastDevice(null);
		}

		private bool CanAddAirCastDevice(AudioSource? source)
		{
			// Blocked while the AirCast configuration is Enabled; otherwise needs either a target
			// source or room for a new input.
			return !_airCastConfiguration.Enabled && (source is not null || CanAddAudioInput());
		}

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSettings))]
		private void RemoveAudioInput()
		{
			ValidateSelectedAudioInput();

			// The neighbour is found before removal, while the input is still in the list.
			// Example: removing the second of three selects the first; removing the first selects
			// the old second; removing the only input leaves null.
			var selectedInput = AudioInputs.GetPrevious(SelectedAudioInput)
				?? AudioInputs.GetNext(SelectedAudioInput);

			_service.RemoveAudioInput(SelectedAudioInput);

			SelectedAudioInput = selectedInput;
		}

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSourceSettings))]
		private void ClearDevice()
		{
			ValidateSelectedAudioSource();
			// Monitoring is stopped afterwards because the device it was using has been cleared.
			SelectedAudioSource.ClearDeviceSelection();

			StopMonitoringAudio();
		}

		private bool CanUpdateAudioSettings()
		{
			return SelectedAudioInput is not null;
		}

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSourceSettings))]
		private void SelectAudioDevice(IAudioInputDevice? audioInputDevice)
		{
			ValidateSelectedAudioSource();
			SelectedAudioSource.AudioDevice = audioInputDevice;

			StopMonitoringAudio();
		}

		private bool CanUpdateAudioSourceSettings()
		{
			return SelectedAudioSource is not null;
		}

		[RelayCommand(
			CanExecute = nameof(CanSelectVideoDevice),
			FlowExceptionsToTaskScheduler = true)]
		private async Task SelectVideoDevice(SelectVideoDeviceCommandParameter? parameter)
		{
			// A null parameter, a null device or a failed device check leaves the source
			// unchanged.
			if (parameter?.VideoInputDevice is null
				|| !await parameter.CanSelectVideoDeviceAsync(_airCastPluginDownload))
			{
				return;
			}

			SelectedAudioSource.SelectVideoDevice(parameter.VideoInputDevice, parameter.VideoMode);
		}

		private bool CanSelectVideoDevice(SelectVideoDeviceCommandParameter? parameter)
		{
			return SelectedAudioSource is not null;
		}

		[RelayCommand(CanExecute = nameof(CanAddAudioInput))]
		private void AddAudioDevice(IAudioInputDevice? audioInputDevice)
		{
			// The new input receives the device; selection happens through the collection-changed
			// handler.
			if (_service.AddAudioInput() is { } input)
			{
				input.Source.AudioDevice = audioInputDevice;
			}
		}

		[RelayCommand(
			CanExecute = nameof(CanAddAudioInput),
			FlowExceptionsToTaskScheduler = true)]
		private async Task AddVideoDevice(SelectVideoDeviceCommandParameter? parameter)
		{
			if (!await parameter.CanSelectVideoDeviceAsync(_airCastPluginDownload))
			{
				return;
			}

			if (_service.AddAudioInput() is { } input)
			{
				if (parameter?.VideoInputDevice is not null)
				{
					// With no mode given, the device's current mode is used.
					input.Source.SelectVideoDevice(parameter.VideoInputDevice, parameter.VideoMode ?? parameter.VideoInputDevice?.CurrentMode);
					SelectedAudioInput = input;
				}
			}
		}

		/// <summary>
		/// Both the AirCast add command and CanConfigureAirCast depend on the configuration's
		/// Enabled flag and the selected source's video device.
		/// </summary>
		private void NotifyCanAddAirCastAudioInput()
		{
			AddAirCastDeviceCommand.NotifyCanExecuteChanged();
			OnPropertyChanged(nameof(CanConfigureAirCast));
		}

		private bool CanToggleAudioInputAudioMonitoring()
		{
			return SelectedAudioInput?.Source.HasDevice ?? false;
		}

		[RelayCommand(CanExecute = nameof(CanToggleAudioInputAudioMonitoring))]
		private void ToggleAudioInputAudioMonitoring()
		{
			ValidateSelectedAudioInput();
			ToggleAudioInputAudioMonitoring(SelectedAudioInput);
		}

		private void ToggleAudioInputAudioMonitoring(AudioInput input)
		{
			// The flag is flipped first, and its new value decides whether the core starts or
			// stops monitoring.
			input.Source.IsMonitoring = !input.Source.IsMonitoring;

			// The core identifies the input by its index in AudioInputs, not by the object.
			var i = AudioInputs.IndexOf(input);
			if (input.Source.IsMonitoring)
			{
				_coreManager.StartMonitoringAudioInput(i);
			}
			else
			{
				_coreManager.StopMonitoringAudioInput(i);
			}
		}

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSourceSettings))]
		private void EnableAllChannels()
		{
			SetMuteAllValue(false);
		}

		[RelayCommand(CanExecute = nameof(CanUpdateAudioSourceSettings))]
		private void DisableAllChannels()
		{
			SetMuteAllValue(true);
		}

		/// <inheritdoc />
		[RelayCommand]
		private void GotFocus()
		{
			StackChanged?.Invoke(_service.AvailableAudioInputs.UndoStack);
		}

		#endregion

		private void UpdateVideoInputsAudioInput(AudioInput? newValue)
		{
			// Every video input item gets the same selected input, or null when nothing is
			// selected.
			foreach (var videoInput in _videoInputs)
			{
				videoInput.AudioInput = newValue;
			}
		}

		#region Private methods

		private void StopMonitoringAudio()
		{
			// Each monitored input goes through the toggle, which clears its flag and tells the
			// core to stop monitoring at its index.
			AudioInputs
				.Where(d => d.Source.IsMonitoring)
				.ForEach(ToggleAudioInputAudioMonitoring);
		}

		private void SetMuteAllValue(bool mute)
		{
			if (SelectedAudioSource is null)
			{
				return;
			}

			// Applies to every channel of the selected source; EnableAllChannels passes false and
			// DisableAllChannels passes true.
			SelectedAudioSource.Routing.ChannelSet.ForEach(c => c.MuteActive = mute);
		}

		/// <summary>
		/// After a normal return the compiler treats SelectedAudioInput as non-null; otherwise it
		/// throws InvalidOperationException.
		/// </summary>
		[MemberNotNull(nameof(SelectedAudioInput))]
		private void ValidateSelectedAudioInput()
		{
			if (SelectedAudioInput is null)
			{
				throw new InvalidOperationException($"{nameof(SelectedAudioInput)} must not be null");
			}
		}

		/// <summary>
		/// Same contract as ValidateSelectedAudioInput, for the selected input's source.
		/// </summary>
		[MemberNotNull(nameof(SelectedAudioSource))]
		private void ValidateSelectedAudioSource()
		{
			if (SelectedAudioSource is null)
			{
				throw new InvalidOperationException($"{nameof(SelectedAudioSource)} must not be null");
			}
		}

		#endregion
	}
}
