/*
 * Wraps one audio output device as a destination with its own routing and keeps the two in step.
 * The constructor builds the routing and forwards its DataModified. Assigning AudioDevice, or
 * restoring a device in Deserialize, runs OnAudioDeviceChanged. That method moves the
 * ChannelCountChanged subscription to the new device, copies its name and UUID, and can resize the
 * routing and recall a stored map. Later MapInvalidated events write the current map back to the
 * recall service for the assigned device.
 */
using Pro.Common.Components;
using Pro.Common.Operations;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using Device = Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device;
using Action = System.Action;

namespace Pro.DO.Audio;

/// <summary>
/// The destination of an audio map
/// </summary>
public class AudioDestination : NotifyPropertyChangedBase, IAudioDestination
{
    #region private fields

    private string _name = String.Empty;
    private string _renderID = String.Empty;
    private bool _isConnected;
    private IAudioOutputDevice? _audioDevice;

    /// <summary>
    /// Store keyed by device: RecallAudioMap loads a saved map on device change, and
    /// AddOrUpdateAudioMap saves the map whenever it is invalidated.
    /// </summary>
    private readonly IAudioMapRecallService<Bus, DeviceChannel> _audioMapRecallService;

    #endregion
    #region public properties

    public string Name { get => _name; private set => SetValue(ref _name, value); }
    public string RenderID { get => _renderID; private set => SetValue(ref _renderID, value); }
    /// <summary>
    /// The setter callback passes false for the skip flag, so assigning a device here also resizes
    /// the routing and recalls a stored map.
    /// </summary>
    public IAudioOutputDevice? AudioDevice { get => _audioDevice; set => SetValue(ref _audioDevice, value, (o, n) => OnAudioDeviceChanged(o, n, false)); }

    /// <summary>
    /// Gives the count of the channels which this destination supports
    /// </summary>
    public int ChannelCount => Routing.ChannelCount;

    /// <summary>
    /// The factory builds each AudioMap over the buses given to the constructor and whatever
    /// channel set the routing supplies.
    /// </summary>
    public IAudioRouting<Bus, DeviceChannel> Routing { get; }
    public IEnumerable<IAudioChannelLevel>? DeviceChannelLevels => null;

    public bool IsConnected
    {
        get => _isConnected;
        set => SetValue(ref _isConnected, value);
    }

    #endregion
    #region events/delegates

    public event Action? DataModified;

    #endregion
    #region constructors

    public AudioDestination(ChannelSet<Bus> buses, IAudioMapRecallService<Bus, DeviceChannel> audioMapRecallService)
    {
        // The routing's DataModified is forwarded so that resizes and map edits inside it reach
        // this destination's listeners.
        Routing = new AudioRouting<Bus, DeviceChannel>(false, channelSet => new AudioMap<Bus, DeviceChannel>(buses, channelSet));
        Routing.DataModified += OnDataModified;

        _audioMapRecallService = audioMapRecallService;
    }

    #endregion
    #region internal methods

    protected void OnDataModified()
    {
        DataModified?.Invoke();
    }

    #endregion
    #region private methods

    /// <summary>
    /// Update the channelcount of this destination. This also resizes the channel set of the <see cref="Routing"/>.
    /// </summary>
    /// <param name="channelCount">The new channel count of the audio destination.</param>
    private void UpdateChannelCount(int channelCount)
    {
        // Returning early on an unchanged count avoids a resize and a spurious DataModified; for
        // example, with 2 channels and a device reporting 8, it resizes to 8 and raises
        // DataModified once.
        if (ChannelCount == channelCount)
            return;

        Routing.ChannelSet.Resize(channelCount);
        OnDataModified();
    }

    /// <summary>
    /// Runs when the assigned device reports a new channel count, keeping the routing as wide as
    /// the device.
    /// </summary>
    private void OnAudioDeviceChannelCountChanged()
    {
        if (AudioDevice is not null)
        {
            UpdateChannelCount(AudioDevice.ChannelCount);
        }
    }

    /// <summary>
    /// A null device only clears IsConnected; Name and RenderID keep their last values so they can
    /// still be serialized.
    /// </summary>
    private void UpdateIdentifiers(IDevice? device)
    {
        if (device is null)
        {
            IsConnected = false;
            return;
        }

        IsConnected = true;
        Name = device.Name;
        RenderID = device.UUID;
    }

    private void OnAudioDeviceChanged(IAudioDevice? oldDevice, IAudioDevice? newDevice, bool skipChannelCountAndMappingUpdate)
    {
        // Detaching first means it is attached exactly once at the end, however often the device
        // changes, and any invalidation during the resize or recall below is not saved back to the
        // recall service.
        Routing.ChannelMap.MapInvalidated -= ChannelMap_MapInvalidated;

        if (oldDevice is not null)
        {
            // Unsubscribing the old device stops its later channel-count changes from resizing
            // this destination.
            oldDevice.ChannelCountChanged -= OnAudioDeviceChannelCountChanged;
        }

        if (newDevice is not null)
        {
            newDevice.ChannelCountChanged += OnAudioDeviceChannelCountChanged;
        }

        UpdateIdentifiers(newDevice);

        // Deserialize passes true here so the routing it just loaded is neither resized nor
        // replaced by a recalled map.
        if (newDevice is not null && !skipChannelCountAndMappingUpdate)
        {
            UpdateChannelCount(newDevice.ChannelCount);
            _audioMapRecallService?.RecallAudioMap(newDevice, Routing.ChannelMap);
        }

        OnPropertyChanged(nameof(DeviceChannelLevels));
        OnDataModified();
        // Re-attached last, so only later edits to the map are saved through
        // ChannelMap_MapInvalidated.
        Routing.ChannelMap.MapInvalidated += ChannelMap_MapInvalidated;
    }

    private void ChannelMap_MapInvalidated()
    {
        if (AudioDevice is not null)
        {
            _audioMapRecallService?.AddOrUpdateAudioMap(AudioDevice, Routing.ChannelMap);
        }
    }

    #endregion
    #region serialization

    public Device Serialize()
    {
        return new Device
        {
            Name = Name ?? String.Empty,
            RenderID = RenderID ?? String.Empty,
            Routing = Routing.Serialize(),
        };
    }

    /// <summary>
    /// Name, RenderID and routing come from the proto. A device is looked up only when findDevice
    /// is given; a found device then overwrites Name and RenderID with its own values.
    /// </summary>
    public void Deserialize(Device? protoAudioDevice, Func<Device, IAudioOutputDevice?>? findDevice = null)
    {
        if (protoAudioDevice is null)
            return;

        Name = protoAudioDevice.Name;
        RenderID = protoAudioDevice.RenderID;

        Routing.Deserialize(protoAudioDevice.Routing);

        if (findDevice is not null)
        {
            // Writing the field directly skips the setter, whose callback would recall a stored
            // map over the routing just read.
            var preDeviceAssignment = _audioDevice;
            _audioDevice = findDevice.Invoke(protoAudioDevice);

            OnAudioDeviceChanged(preDeviceAssignment, _audioDevice, true);
        }
    }

    #endregion
}
