/*
 * Exposes audio output preferences: bus count, the main, monitor and SDINDI destinations with
 * their delays, and commands for choosing devices.
 */
using Pro.Common.Time;
using Pro.DO.Audio;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface IAudioPreferenceVM
	{
		int BusCount { get; set; }
		bool MonitorOnMains { get; }
		bool DisableMainOutputDevice { get; }
		AudioOutputDeviceCollection AudioOutputDevices { get; }
		string MonitorDestinationDisplayName { get; }
		IAudioDestination MonitorDestination { get; }
		IAudioDestination MainDestination { get; }
		IAudioDestination SdiNdiDestination { get; }
		TimeSlice MainDelay { get; set; }
		TimeSlice SDINDIDelay { get; set; }
		bool SDINDIEnabled { get; set; }

		/// <summary>
		/// These device commands take the chosen output device as their parameter, while the
		/// no-device and monitor-on-mains commands take none.
		/// </summary>
		ICommand<IAudioOutputDevice> SelectInspectorDeviceCommand { get; }
		ICommand SelectMonitorOnMainsCommand { get; }
		ICommand<IAudioOutputDevice> SelectMainDeviceCommand { get; }
		ICommand SelectNoMainDeviceCommand { get; }
	}
}
