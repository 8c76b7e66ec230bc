/*
 * Declares the tab selector and the view-model contract for the video and audio inputs settings
 * page. The contract exposes live device lists for video and audio, and the configured live video
 * inputs with an active one and a selected one. It also carries the AirCast name and password
 * options and the commands a view binds to for adding, removing and selecting devices, thumbnails,
 * preview render views, monitoring and channel toggling. StackChanged passes an UndoStack to its
 * listeners, and every member raises change notifications through INotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Audio;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Preferences;
using Pro.ssAPI;
using Pro.ssAPI.Devices;
using Pro.UI.Controls;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Settings;
using ProPresenter.UI.LiveVideo;
using ProPresenter.UI.ViewModels.Settings.Search;
using Enum = System.Enum;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Inputs
{
	/// <summary>
	/// Which tab of the page is showing; with no values given, VideoInput is 0 and AudioInput is 1.
	/// </summary>
	public enum InputsTab
	{
		VideoInput,
		AudioInput
	}

	public interface IVideoInputsSettingsVM : INotifyPropertyChanged
	{
		bool IsActive { get; set; }

		bool IsPreviewActive { get; set; }

		/// <summary>
		/// Read-only in this contract, so the tab can only be changed inside the implementing
		/// class.
		/// </summary>
		InputsTab Index { get; }

		INotifyEnumerableChanged<IVideoInputDevice> VideoDevices { get; }

		INotifyEnumerableChanged<IAudioInputDevice> AudioDevices { get; }

		INotifyEnumerableChanged<LiveVideoInput> LiveVideoInputs { get; }

		/// <summary>
		/// Both of these may be null, meaning no input is active or selected, and bindings must
		/// handle that case.
		/// </summary>
		LiveVideoInput? ActiveLiveVideoInput { get; set; }

		LiveVideoInput? SelectedLiveVideoInput { get; set; }

		TimeSlice VideoInputAudioDelay { get; }

		bool CanConfigureAirCast { get; }

		string AirCastDisplayName { get; set; }

		string AirCastPassword { get; set; }

		bool AirCastPasswordEnabled { get; set; }

		IRelayCommand AddVideoInputCommand { get; }

		IAsyncRelayCommand<LiveVideoInput> AddAirCastDeviceCommand { get; }

		IAsyncRelayCommand<AudioSource> AddAirCastDeviceAudioSourceCommand { get; }

		IAsyncRelayCommand AddAirCastDeviceOnEmptyCommand { get; }

		/// <summary>
		/// The parameter type is nullable, so implementations must accept a call made with no
		/// parameter.
		/// </summary>
		IAsyncRelayCommand<SelectVideoDeviceCommandParameter?> AddVideoDeviceCommand { get; }

		IAsyncRelayCommand RemoveVideoInputCommand { get; }

		IAsyncRelayCommand<SelectVideoDeviceCommandParameter?> SelectVideoDeviceCommand { get; }

		IAsyncRelayCommand<SelectVideoDeviceCommandParameter?> SelectAudioSourceVideoDeviceCommand { get; }

		IRelayCommand<IAudioInputDevice?> SelectAudioSourceAudioDeviceCommand { get; }

		IRelayCommand RefreshVideoInputSourceCommand { get; }

		IRelayCommand ClearSelectedVideoInputDeviceCommand { get; }

		IAsyncRelayCommand SelectThumbnailCommand { get; }

		IRelayCommand ClearThumbnailCommand { get; }

		IRelayCommand<CreateRenderViewParameters> LoadPreviewCommand { get; }

		IRelayCommand<DestroyRenderViewParameters> UnloadPreviewCommand { get; }

		IRelayCommand ToggleVideoInputAudioMonitoringCommand { get; }

		IAsyncRelayCommand CaptureThumbnailCommand { get; }

		IRelayCommand ClearDeviceCommand { get; }

		IRelayCommand EnableAllChannelsCommand { get; }

		IRelayCommand DisableAllChannelsCommand { get; }

		IRelayCommand<RequestRenderParameter>? RequestRenderCommand { get; }

		IRelayCommand GotFocusCommand { get; }

		event Action<UndoStack>? StackChanged;
	}
}
