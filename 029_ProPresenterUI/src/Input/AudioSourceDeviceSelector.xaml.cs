/*
 * Code-behind for a user control that picks the device feeding an audio source. It only declares
 * dependency properties: the source being edited, the audio and video device lists to choose from,
 * a default video device, and four commands. None of them has a change callback or is read in this
 * code, so all behavior comes from the XAML bindings that use these values and from the commands
 * the owner supplies.
 */
using Pro.DO.Audio;
using ProPresenter.UI.LiveVideo;
using Pro.ssAPI.Devices;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Input
{
    /// <summary>
    /// Interaction logic for AudioSourceDeviceSelector.xaml
    /// </summary>
    public partial class AudioSourceDeviceSelector : UserControl
    {
        /// <summary>
        /// It is registered without metadata, so its default is null even though the Source wrapper
        /// is declared non-nullable.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(Pro.DO.Audio.AudioSource), typeof(AudioSourceDeviceSelector));
        public static readonly DependencyProperty AudioDevicesProperty = DependencyProperty.Register(nameof(AudioDevices), typeof(IEnumerable<IAudioInputDevice>), typeof(AudioSourceDeviceSelector));
        public static readonly DependencyProperty VideoDevicesProperty = DependencyProperty.Register(nameof(VideoDevices), typeof(IEnumerable<IVideoInputDevice>), typeof(AudioSourceDeviceSelector));
        /// <summary>
        /// The value is only stored; this control does no filtering against VideoDevices.
        /// </summary>
        public static readonly DependencyProperty DefaultVideoDeviceProperty = DependencyProperty.Register(nameof(DefaultVideoDevice), typeof(IVideoInputDevice), typeof(AudioSourceDeviceSelector));
        /// <summary>
        /// The command properties default to null, and the control creates no commands itself, so
        /// the owner must bind or assign them.
        /// </summary>
        public static readonly DependencyProperty ClearDeviceCommandProperty = DependencyProperty.Register(nameof(ClearDeviceCommand), typeof(IRelayCommand), typeof(AudioSourceDeviceSelector));
        /// <summary>
        /// The parameter type is SelectVideoDeviceCommandParameter, not IVideoInputDevice, unlike
        /// the audio command, which takes the device directly.
        /// </summary>
        public static readonly DependencyProperty SelectVideoDeviceCommandProperty = DependencyProperty.Register(nameof(SelectVideoDeviceCommand), typeof(IRelayCommand<SelectVideoDeviceCommandParameter>), typeof(AudioSourceDeviceSelector));
        public static readonly DependencyProperty SelectAudioDeviceCommandProperty = DependencyProperty.Register(nameof(SelectAudioDeviceCommand), typeof(IRelayCommand<IAudioInputDevice>), typeof(AudioSourceDeviceSelector));
        /// <summary>
        /// This command takes the AudioSource itself as its parameter rather than a device.
        /// </summary>
        public static readonly DependencyProperty AddAirCastDeviceCommandProperty = DependencyProperty.Register(nameof(AddAirCastDeviceCommand), typeof(IRelayCommand<Pro.DO.Audio.AudioSource>), typeof(AudioSourceDeviceSelector));

        public Pro.DO.Audio.AudioSource Source
        {
            // The stored value is cast directly, so with no binding or assignment this returns
            // null.
            get { return (Pro.DO.Audio.AudioSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public IEnumerable<IAudioInputDevice>? AudioDevices
        {
            get { return (IEnumerable<IAudioInputDevice>?)GetValue(AudioDevicesProperty); }
            set { SetValue(AudioDevicesProperty, value); }
        }

        public IEnumerable<IVideoInputDevice>? VideoDevices
        {
            get { return (IEnumerable<IVideoInputDevice>?)GetValue(VideoDevicesProperty); }
            set { SetValue(VideoDevicesProperty, value); }
        }

        public IVideoInputDevice? DefaultVideoDevice
        {
            get { return (IVideoInputDevice?)GetValue(DefaultVideoDeviceProperty); }
            set { SetValue(DefaultVideoDeviceProperty, value); }
        }

        public IRelayCommand? ClearDeviceCommand
        {
            get { return (IRelayCommand?)GetValue(ClearDeviceCommandProperty); }
            set { SetValue(ClearDeviceCommandProperty, value); }
        }

        public IRelayCommand<SelectVideoDeviceCommandParameter>? SelectVideoDeviceCommand
        {
            get { return (IRelayCommand<SelectVideoDeviceCommandParameter>?)GetValue(SelectVideoDeviceCommandProperty); }
            set { SetValue(SelectVideoDeviceCommandProperty, value); }
        }

        public IRelayCommand<IAudioInputDevice>? SelectAudioDeviceCommand
        {
            get { return (IRelayCommand<IAudioInputDevice>?)GetValue(SelectAudioDeviceCommandProperty); }
            set { SetValue(SelectAudioDeviceCommandProperty, value); }
        }

        public IRelayCommand<Pro.DO.Audio.AudioSource>? AddAirCastDeviceCommand
        {
            get { return (IRelayCommand<Pro.DO.Audio.AudioSource>?)GetValue(AddAirCastDeviceCommandProperty); }
            set { SetValue(AddAirCastDeviceCommandProperty, value); }
        }

        /// <summary>
        /// InitializeComponent loads the XAML whose bindings read the properties above.
        /// </summary>
        public AudioSourceDeviceSelector()
        {
            InitializeComponent();
        }
    }
}
