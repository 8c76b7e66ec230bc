/*
 * Exposes video and audio input settings: device collections, configured inputs with one selected
 * of each kind, transition time and per-input audio delays, preview and thumbnail controls, and
 * commands to add, remove and refresh inputs. IsInputTabActive and IsPreviewActive are settable
 * flags the view can drive.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;

using Pro.Common.Time;
using Pro.ssAPI.Devices;
using Pro.UI.Components;

using ProPresenter.Controller;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface IInputPreferenceVM : INotifyPropertyChanged
	{
		bool IsInputTabActive { get; set; }

		VideoInputDeviceCollection VideoDevices { get; }
		AudioInputDeviceCollection AudioDevices { get; }

		IEnumerable<LiveVideoInput> LiveVideoInputs { get; }
		IEnumerable<AudioInput> AudioInputs { get; }

		TimeSlice AudioInputTransitionTime { get; set; }

		LiveVideoInput SelectedVideoInput { get; set; }
		AudioInput SelectedAudioInput { get; set; }
		TimeSlice AudioInputAudioDelay { get; set; }
		TimeSlice VideoInputAudioDelay { get; set; }

		bool IsPreviewActive { get; set; }

		ICommand AddVideoInputCommand { get; }
		ICommand AddAudioInputCommand { get; }
		ICommand RemoveVideoInputCommand { get; }
		ICommand RemoveAudioInputCommand { get; }
		ICommand RefreshVideoInputSourceCommand { get; }
		ICommand RefreshAudioInputSourceCommand { get; }
		ICommand CaptureThumbnailCommand { get; }
		ICommand SelectThumbnailCommand { get; }
		ICommand ClearThumbnailCommand { get; }

		/// <summary>
		/// Load and unload take render-view parameter objects, so the view supplies what a preview
		/// needs to be created and torn down.
		/// </summary>
		ICommand<CreateRenderViewParameters> LoadPreviewCommand { get; }
		ICommand<DestroyRenderViewParameters> UnloadPreviewCommand { get; }

		ICommand EnableAllChannelsCommand { get; }
		ICommand DisableAllChannelsCommand { get; }

		/// <summary>
		/// Monitoring toggles take the input to toggle as their parameter.
		/// </summary>
		ICommand<LiveVideoInput> ToggleVideoInputAudioMonitoringCommand { get; }
		ICommand<AudioInput> ToggleAudioInputAudioMonitoringCommand { get; }
	}
}
