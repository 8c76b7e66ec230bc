/*
 * Keeps a list of audio-capable video devices, minus the default video device, in step with its
 * inputs so that XAML can bind to it. Replacing VideoDevices moves a CollectionChanged
 * subscription from the old collection to the new one. That event, a new VideoDevices value and a
 * new DefaultVideoDevice each rebuild FilteredVideoDevices as an array snapshot. AudioDevices,
 * Source and the commands have no callbacks and pass through unchanged.
 */
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.DO.Audio;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using ProPresenter.UI.LiveVideo;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Input
{
    /// <summary>
    /// Interaction logic for AudioSourceDeviceSelectorSource.xaml
    /// </summary>
    public partial class AudioSourceDeviceSelectorSource : FrameworkCollection
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(Pro.DO.Audio.AudioSource), typeof(AudioSourceDeviceSelectorSource));
        public static readonly DependencyProperty AudioDevicesProperty = DependencyProperty.Register(nameof(AudioDevices), typeof(INotifyEnumerableChanged<IAudioInputDevice>), typeof(AudioSourceDeviceSelectorSource));
        public static readonly DependencyProperty VideoDevicesProperty = DependencyProperty.Register(nameof(VideoDevices), typeof(INotifyEnumerableChanged<IVideoInputDevice>), typeof(AudioSourceDeviceSelectorSource), new FrameworkPropertyMetadata(delegate (DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AudioSourceDeviceSelectorSource)d).VideoDevicesChanged(e.OldValue as INotifyEnumerableChanged<IVideoInputDevice>, e.NewValue as INotifyEnumerableChanged<IVideoInputDevice>);
        }));
        /// <summary>
        /// The wrapper is private but the registered property is public, so XAML can bind to it. In
        /// this code it is written only by FilterVideoDevices.
        /// </summary>
        public static readonly DependencyProperty FilteredVideoDevicesProperty = DependencyProperty.Register(nameof(FilteredVideoDevices), typeof(IEnumerable<IVideoInputDevice>), typeof(AudioSourceDeviceSelectorSource));
        /// <summary>
        /// Changing the default triggers a new filter pass, because the default device is the one
        /// excluded from the list.
        /// </summary>
        public static readonly DependencyProperty DefaultVideoDeviceProperty = DependencyProperty.Register(nameof(DefaultVideoDevice), typeof(IVideoInputDevice), typeof(AudioSourceDeviceSelectorSource), new FrameworkPropertyMetadata(delegate (DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AudioSourceDeviceSelectorSource)d).FilterVideoDevices();
        }));
        public static readonly DependencyProperty ClearDeviceCommandProperty = DependencyProperty.Register(nameof(ClearDeviceCommand), typeof(IRelayCommand), typeof(AudioSourceDeviceSelectorSource));
        public static readonly DependencyProperty SelectVideoDeviceCommandProperty = DependencyProperty.Register(nameof(SelectVideoDeviceCommand), typeof(IRelayCommand<SelectVideoDeviceCommandParameter>), typeof(AudioSourceDeviceSelectorSource));
        public static readonly DependencyProperty SelectAudioDeviceCommandProperty = DependencyProperty.Register(nameof(SelectAudioDeviceCommand), typeof(IRelayCommand<IAudioInputDevice>), typeof(AudioSourceDeviceSelectorSource));
        public static readonly DependencyProperty AddAirCastDeviceCommandProperty = DependencyProperty.Register(nameof(AddAirCastDeviceCommand), typeof(IRelayCommand<Pro.DO.Audio.AudioSource>), typeof(AudioSourceDeviceSelectorSource));

        public Pro.DO.Audio.AudioSource Source
        {
            get { return (Pro.DO.Audio.AudioSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public INotifyEnumerableChanged<IAudioInputDevice>? AudioDevices
        {
            get { return (INotifyEnumerableChanged<IAudioInputDevice>?)GetValue(AudioDevicesProperty); }
            set { SetValue(AudioDevicesProperty, value); }
        }

        public INotifyEnumerableChanged<IVideoInputDevice>? VideoDevices
        {
            get { return (INotifyEnumerableChanged<IVideoInputDevice>?)GetValue(VideoDevicesProperty); }
            set { SetValue(VideoDevicesProperty, value); }
        }

        private IEnumerable<IVideoInputDevice>? FilteredVideoDevices
        {
            get { return (IEnumerable<IVideoInputDevice>?)GetValue(FilteredVideoDevicesProperty); }
            set { SetValue(FilteredVideoDevicesProperty, value); }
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

        public AudioSourceDeviceSelectorSource()
        {
            InitializeComponent();
        }

        private void VideoDevicesChanged(INotifyEnumerableChanged<IVideoInputDevice>? oldDevices, INotifyEnumerableChanged<IVideoInputDevice>? newDevices)
        {
            // Without this detach, a replaced collection would keep this object subscribed and
            // keep triggering rebuilds.
            if (oldDevices is not null) oldDevices.CollectionChanged -= Devices_CollectionChanged;
            if (newDevices is not null) newDevices.CollectionChanged += Devices_CollectionChanged;
            // This runs even when newDevices is null; the result is then an empty array.
            FilterVideoDevices();
        }

        private void Devices_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Every kind of change (add, remove, move or reset) causes a full rebuild rather than
            // an incremental update.
            FilterVideoDevices();
        }

        private void FilterVideoDevices()
        {
            // ToArray runs the lazy iterator at once, so the stored list is a fixed snapshot until
            // the next rebuild. SetCurrentValue changes the effective value without discarding a
            // binding set on the property.
            SetCurrentValue(FilteredVideoDevicesProperty, GetFilterVideoDevices().ToArray());
        }

        private IEnumerable<IVideoInputDevice> GetFilterVideoDevices()
        {
            // A null VideoDevices gives an empty sequence, so neither the loop nor the caller
            // needs a null check.
            IEnumerable<IVideoInputDevice>? devices = VideoDevices?.Where(v => v.SupportsAudio) ?? [];
            foreach (var device in devices)
            {
                // Operands of interface type compare by reference, so only the object that is
                // DefaultVideoDevice is skipped. Example: devices A (audio), B (no audio) and C
                // (audio) with default C give [A]; with no default they give [A, C].
                if (device != DefaultVideoDevice) yield return device;
            }
        }
    }
}
