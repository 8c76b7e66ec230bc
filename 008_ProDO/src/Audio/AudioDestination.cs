/*
 * Keeps an audio output destination's name, render identifier, chosen output device and
 * bus-to-channel routing in step with a device entity and with the host's output devices. Create
 * sets up two-way bindings: identity changes flow to the entity, and an entity identity change
 * selects the device whose UUID matches. Routing changes create or bind a routing entity.
 * Assigning AudioDevice moves the channel-count subscription, refreshes name, ID and connection
 * state, resizes the routing and recalls a stored map for that device, and later map invalidations
 * store the map back. Serialize and Deserialize carry the same state to and from a serialized
 * Device message.
 */
using Pro.Common.Components;
using Pro.Common.Conversions;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using static Pro.SerializationInterop.RVProtoData.DigitalAudio.Types;
using Pro.ssAPI.Devices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using IDevice = Pro.Entity.IDigitalAudio.Types.IDevice;
using IRouting = Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting;
using ProtoDevice = Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device;

namespace Pro.DO.Audio
{
    /// <summary>
    /// Represents an audio output destination and the routing of buses to the channels of its assigned device.
    /// </summary>
    public class AudioDestination : NotifyPropertyChangedBase, IAudioDestination
    {
        #region Statics

        public static ObjectBinder<IAudioDestination, IDevice> Create(IUiScheduler uiScheduler,
                                                                      IEntityFactory entityFactory,
                                                                      IAudioOutputDeviceCollection systemOutputDevices,
                                                                      IAudioDestination left, IDevice right)
        {
            var b = new ObjectBinder<IAudioDestination, IDevice>(left, right);

            // Right to left only looks up a device in systemOutputDevices whose UUID equals the
            // entity's RenderId, and the AudioDevice setter then refreshes Name and RenderID. If
            // nothing matches or the collection is null, AudioDevice becomes null, which clears
            // IsConnected but keeps the old Name and RenderID.
            b.Bind(
                 l => Observable.Merge(l.WhenPropertyChanges(nameof(RenderID)), l.WhenPropertyChanges(nameof(Name))),
                 r => Observable.Merge(r.RenderId.WhenValueChanges.ToUnit(), r.Name.WhenValueChanges.ToUnit()),
                 (l, r) => { r.RenderId.Set(l.RenderID); r.Name.Set(l.Name); },
                 (r, l) => l.AudioDevice = systemOutputDevices?.FirstOrDefault(d => d.UUID == r.RenderId.Value),
                 null, uiScheduler.Scheduler, string.Empty
            );

            b.Bind(l => l.WhenPropertyChanges(nameof(Routing)), r => r.Routing.WhenValueChanges,
                 // Left to Right
                 (l, r) =>
                 {
                     // Left to right replaces whatever routing the entity held with a new one. It
                     // binds that routing to this destination's Routing, fills it from the local
                     // side, and registers the binding handle as a linked disposable on the new
                     // routing entity.
                     var newRouting = entityFactory.Create<IRouting>();
                     r.Routing.Set(newRouting);

                     var bindingHandle = l.Routing.Bind(uiScheduler, entityFactory, newRouting);
                     bindingHandle.InitializeRightFromLeft();

                     newRouting.RegisterLinkedDisposable(bindingHandle);
                 },
                 // Right to Left
                 (r, l) =>
                 {
                     // Right to left keeps the entity's existing routing and initializes the local
                     // Routing from it instead.
                     var bindingHandle = l.Routing.Bind(uiScheduler, entityFactory, r.Routing.Value);
                     bindingHandle.InitializeLeftFromRight();

                     r.Routing.Value.RegisterLinkedDisposable(bindingHandle);
                 },
                 null, uiScheduler.Scheduler, string.Empty);

            return b;
        }

        #endregion

        /// <summary>
        /// Optional: every use is null-conditional, so without it device changes neither recall nor
        /// store maps.
        /// </summary>
        private readonly IAudioMapRecallService<Bus, DeviceChannel> _audioMapRecallService;

        /// <summary>
        /// Gets the name associated with the device assigned to this instance.
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set { SetValue(nameof(Name), ref _name, value); }
        }

        /// <summary>
        /// Gets the identifier of the currently assigned <see cref="AudioDevice"/>, if any; otherwise <see cref="string.Empty"/>.
        /// </summary>
        public string RenderID
        {
            get { return _renderID; }
            private set { SetValue(nameof(RenderID), ref _renderID, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="ssAPI.Devices.IAudioOutputDevice"/> assigned to this destination.
        /// </summary>
        public IAudioOutputDevice AudioDevice
        {
            get { return _audioDevice; }
            // The change callback passes false for the skip flag, so assigning a device here
            // resizes the routing and recalls its map, unlike the path taken by Deserialize.
            set { SetValue(nameof(AudioDevice), ref _audioDevice, value, (oldDevice, newDevice) => OnAudioDeviceChanged(oldDevice, newDevice, false)); }
        }

        /// <summary>
        /// Gets the number of channels available in the device.
        /// </summary>
        public int ChannelCount => Routing.ChannelCount;

        /// <summary>
        /// Gets an object that maintains the recall map for the destination.
        /// </summary>
        public IAudioRouting<Bus, DeviceChannel> Routing { get; }

        /// <summary>
        /// Gets the channel levels of the connected device; always <see langword="null"/>.
        /// </summary>
        public IEnumerable<IAudioChannelLevel> DeviceChannelLevels => null;

        private bool _isConnected;

        /// <summary>
        /// Gets a <see langword="bool"/> value indicating if the <see cref="IAudioDestination"/> is connected to a device in the host system.
        /// </summary>
        public bool IsConnected
        {
            get { return _isConnected; }
            set { SetValue(nameof(IsConnected), ref _isConnected, value); }
        }

        private string _name = string.Empty;
        private string _renderID = string.Empty;
        private IAudioOutputDevice _audioDevice;

        public AudioDestination(ChannelSet<Bus> buses, IAudioMapRecallService<Bus, DeviceChannel> audioMapRecallService)
        {
            // The routing builds an AudioMap over the given buses for each channel set. Its
            // DataModified is forwarded to this object's DataModified.
            Routing = new AudioRouting<Bus, DeviceChannel>(false, channelSet => new AudioMap<Bus, DeviceChannel>(buses, channelSet));
            Routing.DataModified += OnDataModified;

            _audioMapRecallService = audioMapRecallService;
        }

        public event Action DataModified;

        protected void OnDataModified()
        {
            DataModified?.Invoke();
        }

        private void UpdateChannelCount(int channelCount)
        {
            // The routing is resized only when the count differs. For example, a device reporting
            // 2 channels against a routing of 8 resizes the channel set to 2 and raises
            // DataModified once, while equal counts do nothing.
            if (ChannelCount != channelCount)
            {
                Routing.ChannelSet.Resize(channelCount);
                OnDataModified();
            }
        }

        private void OnAudioDeviceChannelCountChanged()
        {
            if (AudioDevice != null)
            {
                UpdateChannelCount(AudioDevice.ChannelCount);
            }
        }

        /// <summary>
        /// A null device only clears IsConnected; Name and RenderID keep their last values, so they
        /// still serialize.
        /// </summary>
        private void UpdateIdentifiers(ssAPI.Devices.IDevice device)
        {
            if (device == null)
            {
                IsConnected = false;
                return;
            }

            IsConnected = true;

            Name = device.Name;
            RenderID = device.UUID;
        }

        private void OnAudioDeviceChanged(IAudioDevice oldDevice, IAudioDevice newDevice, bool skipChannelCountAndMappingUpdate)
        {
            // The invalidation handler is detached for the whole swap, so the resize and recall
            // below cannot trigger ChannelMap_MapInvalidated. It is reattached at the end, and
            // removing it first keeps it subscribed only once.
            Routing.ChannelMap.MapInvalidated -= ChannelMap_MapInvalidated;

            if (oldDevice != null)
            {
                oldDevice.ChannelCountChanged -= OnAudioDeviceChannelCountChanged;
            }

            if (newDevice != null)
            {
                newDevice.ChannelCountChanged += OnAudioDeviceChannelCountChanged;
            }

            UpdateIdentifiers(newDevice);

            if (newDevice != null && !skipChannelCountAndMappingUpdate)
            {
                UpdateChannelCount(newDevice.ChannelCount);
                // The recall runs after the resize, so the stored map is applied to a channel set
                // of the device's current size.
                _audioMapRecallService?.RecallAudioMap(newDevice, Routing.ChannelMap);
            }

            OnPropertyChanged(nameof(DeviceChannelLevels));

            OnDataModified();

            Routing.ChannelMap.MapInvalidated += ChannelMap_MapInvalidated;
        }

        /// <summary>
        /// Stores the current map under the assigned device whenever the map is invalidated; with
        /// no device, nothing is stored.
        /// </summary>
        private void ChannelMap_MapInvalidated()
        {
            if (AudioDevice != null)
            {
                _audioMapRecallService?.AddOrUpdateAudioMap(AudioDevice, Routing.ChannelMap);
            }
        }

        /// <summary>
        /// Null name or ID values are written as empty strings.
        /// </summary>
        public ProtoDevice Serialize()
        {
            return new ProtoDevice
            {
                Name = Name ?? string.Empty,
                RenderID = RenderID ?? string.Empty,
                Routing = Routing.Serialize()
            };
        }

        public void Deserialize(ProtoDevice protoAudioDevice, Func<ProtoDevice, IAudioOutputDevice> findDevice = null)
        {
            // A null message resets name, ID and routing but leaves AudioDevice and IsConnected
            // unchanged.
            if (protoAudioDevice == null)
            {
                Name = string.Empty;
                RenderID = string.Empty;
                Routing.Deserialize(null);
                return;
            }

            Name = protoAudioDevice.Name;
            RenderID = protoAudioDevice.RenderID;
            Routing.Deserialize(protoAudioDevice.Routing);

            // With a lookup, the field is set directly instead of through the AudioDevice setter.
            // OnAudioDeviceChanged then runs with the skip flag true, so the just-deserialized
            // routing is neither resized nor replaced by a recalled map. UpdateIdentifiers next
            // overwrites Name and RenderID with the found device's values, or only clears
            // IsConnected if the lookup returns null.
            if (findDevice != null)
            {
                var lastDevice = _audioDevice;
                _audioDevice = findDevice(protoAudioDevice);
                OnAudioDeviceChanged(lastDevice, _audioDevice, true);
            }
        }
    }
}
