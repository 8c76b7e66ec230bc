/*
 * Declares the audio inputs tab: audio inputs, video inputs and the available audio and video
 * devices. It holds the selected input with its behavior mode and delay, and the AirCast name and
 * password settings. Its commands refresh sources, add and remove inputs, pick or add devices,
 * toggle monitoring, enable or disable all channels and report focus. StackChanged carries the
 * undo stack.
 */
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Audio;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Audio;
using ProPresenter.UI.LiveVideo;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs.Audio;
using System;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Inputs;

public interface IAudioInputsSettingsVM : INotifyPropertyChanged
{
    bool IsActive { get; set; }
    /// <summary>
    /// Identifies this tab within the inputs settings.
    /// </summary>
    InputsTab Index { get; }

    INotifyEnumerableChanged<AudioInput> AudioInputs { get; }
    INotifyEnumerableChanged<IVideoInputItemVM> VideoInputs { get; }

    AudioInput? SelectedAudioInput { get; set; }

    AudioBehaviorModeInternal BehaviorMode { get; set; }

    Pro.Common.Time.TimeSlice AudioInputAudioDelay { get; set; }
    
    INotifyEnumerableChanged<IAudioInputDevice> AudioDevices { get; }
    INotifyEnumerableChanged<IVideoInputDevice> VideoDevices { get; }
    
    /// <summary>
    /// A read-only gate beside the settable AirCast name and password.
    /// </summary>
    bool CanConfigureAirCast { get; }
    string? AirCastDisplayName { get; set; }
    string? AirCastPassword { get; set; }
    bool AirCastPasswordEnabled { get; set; }
    IRelayCommand RefreshAudioInputSourceCommand { get; }
    IRelayCommand AddAudioInputCommand { get; }
    IAsyncRelayCommand<AudioSource> AddAirCastDeviceCommand { get; }
    /// <summary>
    /// Counterpart of AddAirCastDeviceCommand that takes no source.
    /// </summary>
    IAsyncRelayCommand AddAirCastDeviceOnEmptyCommand { get; }
    IRelayCommand RemoveAudioInputCommand { get; }
    IRelayCommand ClearDeviceCommand { get; }
    IRelayCommand<IAudioInputDevice?> SelectAudioDeviceCommand { get; }
    IAsyncRelayCommand<SelectVideoDeviceCommandParameter> SelectVideoDeviceCommand { get; }
    IRelayCommand<IAudioInputDevice?> AddAudioDeviceCommand { get; }
    /// <summary>
    /// Takes a nullable parameter, unlike SelectVideoDeviceCommand.
    /// </summary>
    IAsyncRelayCommand<SelectVideoDeviceCommandParameter?> AddVideoDeviceCommand { get; }
    IRelayCommand ToggleAudioInputAudioMonitoringCommand { get; }
    IRelayCommand EnableAllChannelsCommand { get; }
    IRelayCommand DisableAllChannelsCommand { get; }
    IRelayCommand GotFocusCommand { get; }
    
    event Action<UndoStack>? StackChanged;
}
