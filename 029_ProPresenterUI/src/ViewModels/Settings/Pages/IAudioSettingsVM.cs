using System.Collections.Generic;
using System.Windows.Input;
using Pro.DO.Audio;
using Pro.Common.Time;
using Pro.ssAPI.Devices;

namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// Interface for Audio settings page view model that manages audio output devices and audio configuration.
    /// </summary>
    public interface IAudioSettingsVM : ISettingsItemVM
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the number of mono buses
        /// </summary>
        int BusCount { get; set; }

        /// <summary>
        /// Gets whether monitor output is configured to mirror main output
        /// </summary>
        bool MonitorOnMains { get; }

        /// <summary>
        /// Gets whether main output device has been explicitly disabled
        /// </summary>
        bool DisableMainOutputDevice { get; }

        /// <summary>
        /// Gets the collection of available audio output devices
        /// </summary>
        IAudioOutputDeviceCollection AudioOutputDevices { get; }

        /// <summary>
        /// Gets the display name of the selected monitor destination device
        /// </summary>
        string MonitorDestinationDisplayName { get; }

        /// <summary>
        /// Gets the available ASIO devices
        /// </summary>
        IEnumerable<IAudioOutputDevice> ASIODevices { get; }

        /// <summary>
        /// Gets the available WaveOut devices
        /// </summary>
        IEnumerable<IAudioOutputDevice> WaveOutDevices { get; }

        /// <summary>
        /// Gets the currently selected monitor destination device configuration
        /// </summary>
        IAudioDestination? MonitorDestination { get; }

        /// <summary>
        /// Gets the currently selected main destination device configuration
        /// </summary>
        IAudioDestination? MainDestination { get; }

        /// <summary>
        /// Gets the currently selected SDI/NDI destination device configuration
        /// </summary>
        IAudioDestination? SdiNdiDestination { get; }

        /// <summary>
        /// Gets or sets the main destination output delay
        /// </summary>
        TimeSlice MainDelay { get; set; }

        /// <summary>
        /// Gets or sets the SDI/NDI destination output delay
        /// </summary>
        TimeSlice SDINDIDelay { get; set; }

        /// <summary>
        /// Gets or sets whether SDI/NDI output is enabled
        /// </summary>
        bool SDINDIEnabled { get; set; }

        #endregion

        #region Commands

        /// <summary>
        /// Command to select an inspector audio device
        /// </summary>
        Pro.UI.Components.ICommand<IAudioOutputDevice> SelectInspectorDeviceCommand { get; }
        
        /// <summary>
        /// Command to select monitor on mains
        /// </summary>
        ICommand SelectMonitorOnMainsCommand { get; }
        
        /// <summary>
        /// Command to select main audio device
        /// </summary>
        Pro.UI.Components.ICommand<IAudioOutputDevice> SelectMainDeviceCommand { get; }

        /// <summary>
        /// command to select no main audio device
        /// </summary>
        ICommand SelectNoMainDeviceCommand { get; }

        /// <summary>
        /// Command to open help for audio settings
        /// </summary>
        ICommand HelpCommand { get; }

        /// <summary>
        /// Command to clear all test tone output configurations
        /// </summary>
        ICommand ClearAllTestTones { get; }

        #endregion
    }
}
