/*
 * Defines the timecode panel: the chosen audio input device, channel and format, an offset and
 * playlist, and an on/off state. It also provides option lists for each choice and a command to
 * change each one. The device and the enabled state can also be set through the async
 * SetInputAsync and SetEnabledAsync methods.
 */
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Timecode;
using ProPresenterCore.ProCore.Interop;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public interface ITimecodeVM : INotifyPropertyChanged
    {
        string TimecodeTimeStr { get; }
        TimedPlaybackState State { get; }

        IAudioInputDevice SelectedDevice { get; }
        AudioInputDeviceCollection Devices { get; }
        int Channel { get; }
        IEnumerable<int> Channels { get; }

        TimecodeFormat Format { get; }
        IEnumerable<TimecodeFormat> Formats { get; }

        double Offset { get; set; }
        Playlist<ProPresenter.DO.Cues.ProPresenterCue> SelectedPlaylist { get; set; }

        /// <summary>
        /// IsActive can be set, while IsInputConfigured is read-only, so whether an input is set up
        /// is reported rather than assigned.
        /// </summary>
        bool IsActive { get; set; }
        bool IsInputConfigured { get; }
        LibraryPlaylistCollection Playlists { get; }
        ICollectionView Items { get; }
        ICommand<Playlist<ProPresenter.DO.Cues.ProPresenterCue>> SelectPlaylistCommand { get; }
        ICommand ToggleTimecodeCommand { get; }
        ICommand<IAudioInputDevice> SelectDeviceCommand { get; }
        ICommand<int> SelectChannelCommand { get; }
        ICommand<TimecodeFormat> SelectFormatCommand { get; }
        ICommand<bool> MonitorCommand { get; }

        Task SetInputAsync(IAudioInputDevice device);
        Task SetEnabledAsync(bool enabled);
    }
}
