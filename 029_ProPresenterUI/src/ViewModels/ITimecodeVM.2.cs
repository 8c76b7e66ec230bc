/*
 * Declares the timecode input panel contract. The audio input device, channel and format are each
 * read from a list of choices and changed through their own select command. An offset, a selected
 * playlist, an active flag, a monitor command and a formatted timecode string complete it.
 */
using System.Collections.Generic;
using ProPresenterCore.ProCore.Interop;
using Reactive.Bindings;
using Pro.UI.Components;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;
using Pro.ssAPI.Devices;
using Pro.UI.ViewModels;
using ProPresenter.DO.Timecode;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows;

namespace ProPresenter.UI.ViewModels;

public interface ITimecodeVM : INotifyPropertyChanged
{
	string TimecodeTimeStr { get; }

	TimedPlaybackState State { get; }

	IAudioInputDevice? SelectedDevice { get; }
	AudioInputDeviceCollection Devices { get; }

	int Channel { get; }
	IEnumerable<int> Channels { get; }

	TimecodeFormat Format { get; }
	IEnumerable<TimecodeFormat> Formats { get; }

	/// <summary>
	/// A settable double; the contract fixes no unit or range for it.
	/// </summary>
	double Offset { get; set; }

	Playlist<ProPresenterCue>? SelectedPlaylist { get; set; }

	bool IsActive { get; set; }
	bool IsInputConfigured { get; }
	LibraryPlaylistCollection Playlists { get; }
	ICollectionView Items { get; }

	ICommand<Playlist<ProPresenterCue>?> SelectPlaylistCommand { get; }
	ICommand ToggleTimecodeCommand { get; }
	/// <summary>
	/// Device, channel and format are get-only in this contract, so changes go through these select
	/// commands, and SelectDeviceCommand accepts null.
	/// </summary>
	ICommand<IAudioInputDevice?> SelectDeviceCommand { get; }
	ICommand<int> SelectChannelCommand { get; }
	ICommand<TimecodeFormat> SelectFormatCommand { get; }
	ICommand<bool> MonitorCommand { get; }

}
