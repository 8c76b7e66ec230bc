/*
 * Declares the audio settings page: bus count, output devices split into ASIO and WaveOut lists,
 * main, monitor and SdiNdi destinations, and the main and SdiNdi delays. Its commands pick the
 * inspector device, the main device or monitor-on-mains, clear the main device, open help and
 * clear test tones.
 */
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Audio;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages;

public interface IAudioSettingsVM : ISettingsItemVM
{
    int BusCount { get; set; }
    bool MonitorOnMains { get; }
    bool DisableMainOutputDevice { get; }
    IAudioOutputDeviceCollection AudioOutputDevices { get; }
    string? MonitorDestinationDisplayName { get; }
    IEnumerable<IAudioOutputDevice> ASIODevices { get; }
    IEnumerable<IAudioOutputDevice> WaveOutDevices { get; }
    /// <summary>
    /// Nullable, unlike the main and SdiNdi destinations, so bindings must handle having no
    /// monitor.
    /// </summary>
    IAudioDestination? MonitorDestination { get; }
    IAudioDestination MainDestination { get; }
    IAudioDestination SdiNdiDestination { get; }

    TimeSlice MainDelay { get; set; }
    TimeSlice SDINDIDelay { get; set; }
    bool SDINDIEnabled { get; set; }

    ICommand<IAudioOutputDevice> SelectInspectorDeviceCommand { get; }
    ICommand SelectMonitorOnMainsCommand { get; }
    ICommand<IAudioOutputDevice?> SelectMainDeviceCommand { get; }
    ICommand SelectNoMainDeviceCommand { get; }
    ICommand HelpCommand { get; }
    ICommand ClearAllTestTones { get; }
}
