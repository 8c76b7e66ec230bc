/*
 * Holds an audio output configuration: a resizable set of buses shared as input by three output
 * destinations (main, monitor and SDI/NDI), plus flags for monitor-on-mains, disabling the main
 * device and enabling SDI/NDI output. Changes from the buses, the destinations and the flags are
 * funneled into the single DataModified event. Level changes on any destination's master channel
 * raise LevelChanged, and custom-map toggles are published as analytics events. Serialize and
 * Deserialize convert to and from the digital audio setup proto, and Bind uses that pair to keep a
 * stored entity in step in both directions. A second Deserialize overload reads the older settings
 * document into the main destination and the buses.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.DO.Analytics.Events;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Audio.Types;
using Pro.ssAPI.Devices;
using AudioType = Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Setup;
using AudioDevice = Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device;
using Action = System.Action;

namespace Pro.DO.Audio
{
    public class AudioSetup : NotifyPropertyChangedBase, IAudioSetup
    {
        #region Constants

        /// <summary>
        /// Bus count applied in the constructor, so a new setup has two buses before any data is
        /// deserialized.
        /// </summary>
        private const int _defaultChannelCount = 2;

        #endregion

        #region Fields

        /// <summary>
        /// Used to turn stored RenderIDs back into real devices; when it is null every lookup
        /// yields null and the main destination starts with no device.
        /// </summary>
        private readonly AudioOutputDeviceCollection _systemOutputDevices;
        private bool _monitorOnMains = true;
        private bool _sdindiOutputActive;
        private bool _mainDeviceNone;

        #endregion

        #region Properties

        /// <summary>
        /// The setter raises no notification itself: Resize fires SizeChanged, and the
        /// constructor's handler then notifies BusCount and raises DataModified.
        /// </summary>
        public int BusCount
        {
            get => Buses.ChannelCount;
            set => Buses.Resize(value);
        }

        public bool MonitorOnMains
        {
            get => _monitorOnMains;
            set => SetValue(nameof(MonitorOnMains), ref _monitorOnMains, value, OnDataModified);
        }

        public bool DisableMainOutputDevice
        {
            get => _mainDeviceNone;
            set => SetValue(nameof(DisableMainOutputDevice), ref _mainDeviceNone, value, OnDataModified);
        }

        public bool SdiNdiOutputActive
        {
            get => _sdindiOutputActive;
            set => SetValue(nameof(SdiNdiOutputActive), ref _sdindiOutputActive, value, (_,_) => OnDataModified());
        }

        public IAudioDestination MainOutputDestination { get; }

        public TimeSlice MainDelay
        {
            // Reads only the first channel's delay because the setter writes one value to every
            // channel; an empty channel set reads as zero.
            get => MainOutputDestination.Routing.ChannelSet.FirstOrDefault()?.Delay ?? TimeSlice.Zero;
            set
            {
                MainOutputDestination.Routing.ChannelSet.ForEach(c => c.Delay = value);
                OnPropertyChanged(nameof(MainDelay));
            }
        }

        public IAudioDestination MonitorOutputDestination { get; }

        public IAudioDestination SdiNdiOutputDestination { get; }

        public TimeSlice SdiNdiDelay
        {
            get => SdiNdiOutputDestination.Routing.ChannelSet.FirstOrDefault()?.Delay ?? TimeSlice.Zero;
            set
            {
                SdiNdiOutputDestination.Routing.ChannelSet.ForEach(c => c.Delay = value);
                OnPropertyChanged(nameof(SdiNdiDelay));
            }
        }

        /// <summary>
        /// One bus set serves as the input side of all three destinations, so resizing it changes
        /// what each destination routes from.
        /// </summary>
        public ChannelSet<Bus> Buses { get; } = new ChannelSet<Bus>();

        #endregion

        #region Events

        public event Action DataModified;

        public event Action LevelChanged;

        #endregion

        #region Constructors

        public AudioSetup(AudioOutputDeviceCollection systemOutputDevices)
        {
            _systemOutputDevices = systemOutputDevices;

            // Attached before the Resize below so the initial buses get subscribed too. Removing
            // before adding stops buses that survive a resize from being subscribed twice, so one
            // bus change raises DataModified once.
            Buses.SizeChanged += () =>
            {
                Buses.ForEach(bus =>
                {
                    bus.DataModified -= OnDataModified;
                    bus.DataModified += OnDataModified;
                });
                OnPropertyChanged(nameof(BusCount));
                OnDataModified();
            };
            Buses.Resize(_defaultChannelCount);

            // A single recall service is shared by all three destinations; its factory builds each
            // bus-to-device-channel map.
            var audioMapRecallService = new AudioMapRecallService<Bus, DeviceChannel>((i, o) =>
                new AudioMap<Bus, DeviceChannel>(i, o));

            var mainDestination = new AudioDestination(Buses, audioMapRecallService)
            {
                AudioDevice = _systemOutputDevices?.FirstOrDefault()
            };
            MainOutputDestination = mainDestination;
            // The monitor destination starts with no device until deserialization assigns one.
            MonitorOutputDestination = new AudioDestination(Buses, audioMapRecallService) { AudioDevice = null };
            // The SDI/NDI destination never starts empty: it gets the private placeholder device
            // with a fixed 16 channels.
            SdiNdiOutputDestination = new AudioDestination(Buses, audioMapRecallService) { AudioDevice = new DummySdiNdiOutputDevice() };
            MainOutputDestination.DataModified += OnDataModified;
            MonitorOutputDestination.DataModified += OnDataModified;
            SdiNdiOutputDestination.DataModified += OnDataModified;
            // All three master channels feed LevelChanged; Channel_PropertyChanged passes on only
            // Level changes.
            MainOutputDestination.Routing.MasterChannel.PropertyChanged += Channel_PropertyChanged;
            MonitorOutputDestination.Routing.MasterChannel.PropertyChanged += Channel_PropertyChanged;
            SdiNdiOutputDestination.Routing.MasterChannel.PropertyChanged += Channel_PropertyChanged;
            MainOutputDestination.Routing.ChannelMap.IsCustomMapChanged += TrackCustomMap;
            MonitorOutputDestination.Routing.ChannelMap.IsCustomMapChanged += TrackCustomMap;
            SdiNdiOutputDestination.Routing.ChannelMap.IsCustomMapChanged += TrackCustomMap;
        }


        #endregion

        #region Methods
        private void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other master channel property changes are ignored here.
            if (e.PropertyName == nameof(DeviceChannel.Level))
            {
                OnLevelChanged();
            }
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        private void OnLevelChanged()
        {
            LevelChanged?.Invoke();
        }

        private void TrackCustomMap(bool isCustomMap)
        {
            AudioSettingsCustomMapEvent.Publish(isCustomMap);
        }

        /// <summary>
        /// Keeps this setup and its stored entity in step both ways: any change here rewrites the
        /// entity, a stored change is read back in; both through the serialized form.
        /// </summary>
        public Pro.Common.ObjectBinding.IReadOnlyObjectBinder<AudioSetup, Pro.Entity.IDigitalAudio.Types.ISetup> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, Pro.Entity.IDigitalAudio.Types.ISetup right)
        {
            // The left side signals through DataModified; the right side merges the entity's bus
            // changes with its device and flag changes, each reduced to a unit signal. A local
            // change serializes the whole setup and writes it into the entity, and an entity
            // change is read into a proto and deserialized here, so each direction always copies
            // the full state.
            return new Pro.Common.ObjectBinding.ObjectBinder<AudioSetup, Pro.Entity.IDigitalAudio.Types.ISetup>(this, right)
                .Bind(l => System.Reactive.Linq.Observable.FromEvent(h => l.DataModified += h, h => l.DataModified -= h),
                    r => System.Reactive.Linq.Observable.Merge(r.Buses.WhenAnyValueChanges,
                        Pro.Common.Utility.ObservableHelpers.ToUnit(r.MainOutputDevice.WhenAnyValueChanges),
                        Pro.Common.Utility.ObservableHelpers.ToUnit(r.MonitorDevice.WhenAnyValueChanges),
                        Pro.Common.Utility.ObservableHelpers.ToUnit(r.SdiNdiDevice.WhenAnyValueChanges),
                        Pro.Common.Utility.ObservableHelpers.ToUnit(r.MonitorOnMains.WhenValueChanges),
                        Pro.Common.Utility.ObservableHelpers.ToUnit(r.EnableSdiNdiDevice.WhenValueChanges),
                        Pro.Common.Utility.ObservableHelpers.ToUnit(r.DisableMainOutputDevice.WhenValueChanges)),
                    (l, r) => AudioEntityConversion.Write(entityFactory, l.Serialize(), r),
                    (r, l) => l.Deserialize(AudioEntityConversion.Read(r)),
                    uiScheduler: scheduler.Scheduler);
        }

        public AudioType Serialize()
        {
            // Buses are written in set order; Deserialize restores them by that same position.
            var protoAudioSetup = new AudioType
            {
                Buses = { Buses.Select(b => b.Serialize()) },
                MonitorOnMains = MonitorOnMains,
                EnableSdiNdiDevice = SdiNdiOutputActive,
                MainOutputDevice = MainOutputDestination.Serialize(),
                MonitorDevice = MonitorOutputDestination.Serialize(),
                SdiNdiDevice = SdiNdiOutputDestination.Serialize(),
                DisableMainOutputDevice = DisableMainOutputDevice
            };

            return protoAudioSetup;
        }


        public void Deserialize(AudioType protoAudioSetup)
        {
            // A null proto leaves the current state untouched.
            if (protoAudioSetup == null) return;
            MonitorOnMains = protoAudioSetup.MonitorOnMains;
            SdiNdiOutputActive = protoAudioSetup.EnableSdiNdiDevice;
            DisableMainOutputDevice = protoAudioSetup.DisableMainOutputDevice;

            // An empty bus list keeps the existing buses rather than shrinking the set to zero.
            if (protoAudioSetup.Buses.Any())
            {
                Buses.Resize(protoAudioSetup.Buses.Count);
                var i = 0;

                foreach (var protoBus in protoAudioSetup.Buses)
                {
                    // Buses are matched by position: a proto with four buses resizes the set to
                    // four and fills indices 0 to 3; ElementAtOrDefault skips any entry the set
                    // does not reach.
                    var bus = Buses.ElementAtOrDefault(i++);
                    bus?.Deserialize(protoBus);
                }
            }

            // Each device is resolved by RenderID against the system list; a missing proto device,
            // a null list or no match leaves that destination with a null device.
            MainOutputDestination.Deserialize(protoAudioSetup.MainOutputDevice, protoAudioDevice => protoAudioDevice == null
                ? null
                : _systemOutputDevices?.FindDevice(protoAudioDevice.RenderID));
            MonitorOutputDestination.Deserialize(protoAudioSetup.MonitorDevice, protoAudioDevice => protoAudioDevice == null
                ? null
                : _systemOutputDevices?.FindDevice(protoAudioDevice.RenderID));
            SdiNdiOutputDestination.Deserialize(protoAudioSetup.SdiNdiDevice, protoAudioDevice => protoAudioDevice == null
                ? null
                : _systemOutputDevices?.FindDevice(protoAudioDevice.RenderID));

        }

        //DEPRECATED - Retrofit analog (this exists to support pre-migration rundown data)
        public void Deserialize(Pro.SerializationInterop.RVProtoData.Audio.Types.SettingsDocument protoAudioSettings)
        {
            // Older settings document: the monitor device is looked up with an empty RenderID when
            // the document names none.
            MonitorOnMains = protoAudioSettings.MonitorOnMains;
            MonitorOutputDestination.AudioDevice =
                _systemOutputDevices?.FindDevice(protoAudioSettings.MonitorDevice?.RenderID ?? string.Empty);


            var protoOutputSetup = protoAudioSettings.OutputSetup;

            // Without an output setup only the monitor settings above are applied.
            if (protoOutputSetup == null)
            {
                return;
            }
            // Physical channels are placed by their stored Index, not by order: two channels with
            // indices 0 and 5 resize the set to two, and index 5 is skipped because
            // ElementAtOrDefault returns null.
            if (protoOutputSetup.PhysicalChanels.Any())
            {
                MainOutputDestination.Routing.ChannelSet.Resize(protoOutputSetup.PhysicalChanels.Count);

                foreach (var protoPhysicalChannel in protoOutputSetup.PhysicalChanels)
                {
                    var deviceChannel =
                        MainOutputDestination.Routing.ChannelSet.ElementAtOrDefault((int)protoPhysicalChannel.Index);
                    deviceChannel?.Deserialize(protoPhysicalChannel);
                }
            }

            if (protoOutputSetup.LogicalChannels.Any())
            {
                Buses.Resize(protoOutputSetup.LogicalChannels.Count);
                // The main map is cleared first so only the routes listed in the document remain
                // afterwards.
                MainOutputDestination.Routing.ChannelMap.ClearMap();

                foreach (var protoLogicalChannel in protoOutputSetup.LogicalChannels)
                {
                    // Logical channels also go by stored Index; an index beyond the resized bus
                    // set drops that channel and its routes.
                    var bus = Buses.ElementAtOrDefault((int)protoLogicalChannel.Index);
                    if (bus == null)
                    {
                        continue;
                    }
                    bus.Deserialize(protoLogicalChannel);
                    foreach (var protoOutputChannel in protoLogicalChannel.PhysicalAudioChannels)
                    {
                        var deviceChannel =
                            MainOutputDestination.Routing.ChannelSet.ElementAtOrDefault((int)
                                protoOutputChannel.Index);
                        if (deviceChannel == null)
                        {
                            continue;
                        }
                        // Turns on a route from this bus to each listed physical channel;
                        // out-of-range channel indices are skipped above.
                        MainOutputDestination.Routing.ChannelMap.ToggleOn(bus, deviceChannel);
                    }
                }
            }

            MainOutputDestination.Routing.MasterChannel.Level = protoOutputSetup.MasterLevel;
            // The stored AudioDelay is in seconds and is applied to every main channel, matching
            // how MainDelay writes it.
            MainOutputDestination.Routing.ChannelSet.ForEach(c => c.Delay = TimeSlice.FromSeconds(protoOutputSetup.AudioDelay));

            // The main device is assigned last, after channels and routes are rebuilt; an unknown
            // RenderID or a null list leaves it null.
            MainOutputDestination.AudioDevice =
                _systemOutputDevices?.FindDevice(protoOutputSetup.AudioDevice?.RenderID ?? string.Empty);
        }
        #endregion

        #region DummySdiNdiOutputDevice

        /// <summary>
        /// Placeholder device with empty UUID and name and a fixed 16 channels; this class never
        /// raises ChannelCountChanged.
        /// </summary>
        private sealed class DummySdiNdiOutputDevice : NotifyPropertyChangedBase, IAudioOutputDevice
        {
            #region IAudioOutputDevice Members

            public string UUID => string.Empty;
            public string Name => string.Empty;
            public AudioDeviceType DeviceType => AudioDeviceType.Output;
            public int ChannelCount => 16;
            public bool ShouldAutoMap { get; set; } = true;

            public event Action ChannelCountChanged;
            #endregion
        }

        #endregion

    }
}
