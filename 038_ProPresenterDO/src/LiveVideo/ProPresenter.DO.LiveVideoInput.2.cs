/*
 * Represents one live video input slot: it holds the chosen video device, a remembered device name
 * and ID, a mode index, a description, a colour, a thumbnail, an alpha setting and an AudioSource,
 * and it raises property-change notifications and DataModified when these change. When an
 * UndoStack is assigned, user-facing setters record undo entries. SynchronizeWithPhysicalDevice
 * matches the remembered DeviceRenderID against a device collection, rebuilding a pending AirCast
 * device from stored settings if no device matches. It then lets AudioSource resolve its own
 * device. Serialize writes everything to a VideoInput proto, and the audio section depends on
 * whether AudioSource takes embedded audio from this input's own device.
 */
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Media;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.Entity;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Media;
using VideoDevice = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice;
using VideoDeviceType = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types.Type;

namespace ProPresenter.DO.LiveVideo;

using System;
using System.Windows;
using System.Windows.Media;
using AlphaType = ProPresenter.DO.Media.AlphaType;

[Disposable(nameof(AudioSource))]
public partial class LiveVideoInput: NotifyPropertyChangedBase, IIdentifiable
{
    #region Properties

    public Guid ID => _id;

    /// <summary>
    /// The human name of device used as source. changing this property will not open the device
    /// </summary>
    public String DeviceName 
    { 
        get => _deviceName;
        private set => SetValue(ref _deviceName, value);
    }

    /// <summary>
    /// The ID to a device when searching a list of <see cref="IVideoInputDeviceCollection"/>
    /// </summary>
    public String DeviceRenderID 
    { 
        get => _deviceRenderID;
        private set => SetValue(ref _deviceRenderID, value);
    }

    /// <summary>
    /// determines if the source may be played
    /// </summary>
    public bool IsDeviceConnected => VideoDevice != null;

    /// <summary>
    /// determines if the device may contain an alpha channel among its inputs
    /// </summary>
    public bool SupportsAlphaChannel => VideoDevice?.SupportsAlphaChannel ?? false;

    /// <summary>
    /// Determines the type of alpha information to include in the source
    /// ignored when <see cref="SupportsAlphaChannel"/> is false
    /// </summary>
    public AlphaType AlphaType
    {
        get => _alphaType;
        set => SetValue(ref _alphaType, value, OnDataModified);
    }

    /// <summary>
    /// index to placement of this object
    /// </summary>
    public Int32 Index
    {
        get => _index;
        protected internal set
        {
            // LongName is captured before SetValue so that LongNameChanged can pass both the old
            // and new text. DefaultDescription is built from DisplayNumber, so changing Index
            // changes the name.
            var oldLongName = LongName;
            SetValue(ref _index, value, () =>
            {
                OnPropertyChanged(nameof(DisplayNumber));
                OnPropertyChanged(nameof(Name));
                OnPropertyChanged(nameof(LongName));
                OnPropertyChanged(nameof(DefaultDescription));

                LongNameChanged?.Invoke(oldLongName, LongName);
                // Each index change reassigns DisplayColor from the palette, which replaces any
                // colour set earlier.
                UpdateDisplayColor();
                OnDataModified();
            });
        }
    }
    /// <summary>
    /// shares value with <see cref="Index"/> but accounts for indexing from 1 see also: <seealso cref="Name"/> as assoc. routine
    /// </summary>
    public Int32 DisplayNumber => Index + 1;

    /// <summary>
    /// Gets the preview value to be used when containing an entity. calls it's overloaded equivalent
    /// </summary>
    public String Name
    {
        // A null or empty Description falls back to the numbered default. Setting Name writes
        // Description, which records undo.
        get => !string.IsNullOrEmpty(Description) ? Description : DefaultDescription;
        set => Description = value;
    }

    public String DefaultDescription =>
            LocalizedStrings.Get("EDITOR_SHAPE_VIDEO_INPUT_NAME_title", DisplayNumber);

    /// <summary>
    /// an optional user entered description to display such as company name or camera name
    /// </summary>
    public String Description
    {
        get => _description;
        set => SetValue(ref _description, value, (o, n)=> OnDescriptionChanged(o, n, true));
    }

    /// <summary>
    /// With Description "Stage" this yields "{DefaultDescription}: Stage". With no Description it
    /// is the default alone.
    /// </summary>
    public string LongName => string.IsNullOrEmpty(Description) ? DefaultDescription : $"{DefaultDescription}: {Description}";

    /// <summary>
    /// property for the active device to playback video from
    /// </summary>
    public IVideoInputDevice? VideoDevice
    {
        get => _videoDevice;
        // The callback receives the old and new devices. Audio handling, AirCast subscriptions and
        // the remembered name and ID all follow the new device.
        set => SetValue(ref _videoDevice, value, (o, n) => 
        {
            UndoStack?.Commit(UndoActionTypes.LiveVideoVideoDevice, this, nameof(VideoDevice), o, n);

            // This is evaluated against the old device before AudioSource is touched, because the
            // branch below may reassign AudioSource.VideoDevice.
            var usingEmbeddedAudio = IsUsingEmbeddedAudio(o);
            // Audio follows the video device only when no separate audio device is chosen and the
            // audio was either unset or embedded from the old device. A new device that supports
            // audio becomes the audio source. Otherwise, embedded audio from the old device is
            // cleared.
            if (!AudioSource.HasAudioDevice && (!AudioSource.HasVideoDevice || usingEmbeddedAudio))
            {
                if (n?.SupportsAudio == true)
                    AudioSource.VideoDevice = n;
                else if (usingEmbeddedAudio)
                    AudioSource.ClearDeviceSelection();
            }

            // The handler is moved from the old AirCast device to the new one, so that only the
            // selected device's edits raise DataModified here.
            if (o is IAirCastVideoInputDevice oldAircast)
                oldAircast.DataModified -= OnDataModified;
            if (n is IAirCastVideoInputDevice newAircast)
                newAircast.DataModified += OnDataModified;

            DeviceName = n?.Name ?? string.Empty;
            DeviceRenderID = n?.UUID ?? string.Empty;
            // Clearing the device (n is null) leaves HasSignal false.
            HasSignal = n?.HasSignal ?? false;

            OnPropertyChanged(nameof(IsDeviceConnected));
            OnPropertyChanged(nameof(SupportsAlphaChannel));
            OnDataModified();
        });
    }

    /// <summary>
    /// property for the video mode of the selected device to playback video from
    /// setting this property to null results in the device current mode being selected
    /// </summary>
    public IVideoMode? VideoMode
    {
        // The getter reports the device's current mode, not the stored _videoModeIndex. The two
        // can differ until SynchronizeWithPhysicalDevice aligns them.
        get => VideoDevice?.CurrentMode;
        set
        {
            // A null mode maps to index 0.
            var newModeIndex = value?.ModeIndex ?? 0;
            // An unchanged index returns early, so no undo entry or DataModified is produced.
            if (_videoModeIndex == newModeIndex)
                return;

            UndoStack?.Commit(UndoActionTypes.LiveVideoVideoMode, this, nameof(VideoMode), VideoDevice?.CurrentMode, value);

            _videoModeIndex = value?.ModeIndex ?? 0;
            OnDataModified();
        }
    }

    public double AspectRatio
    {
        // The ratio falls back to 16:9 when there is no mode or either dimension is zero, which
        // avoids dividing by zero.
        get => VideoMode is not null && VideoMode.Size.X != 0 && VideoMode.Size.Y != 0
            ? VideoMode.Size.X / VideoMode.Size.Y
            : 16.0 / 9.0;
    }

    /// <summary>
    /// property for the desired device for sourcing audio
    /// </summary>
    public AudioSource AudioSource { get; }

    public bool HasSignal
    {
        get => _hasSignal;
        set => SetValue(ref _hasSignal, value);
    }

    public Color DisplayColor
    {
        get => _displayColor;
        set => SetValue(ref _displayColor, value, OnDataModified);
    }

    /// <summary>
    /// determines If <see cref="ThumbnailPath"/> contain path
    /// </summary>
    public bool HasThumbnail => ThumbnailPath?.IsValid ?? false;

    /// <summary>
    /// file path to the thumbnail to display in place of the video when <see cref="HasSignal"/> is false
    /// </summary>
    public RelativePath? ThumbnailPath
    {
        get => _thumbnailPath;
        set
        {
            // There is no equality check, so every assignment raises both notifications and
            // DataModified.
            _thumbnailPath = value;
            OnPropertyChanged(nameof(ThumbnailPath));
            OnPropertyChanged(nameof(HasThumbnail));
            OnDataModified();
        }
    }

    public UndoStack? UndoStack { get; set; }

    #endregion

    #region Events

    public event Action? DataModified;
    public event Action<string, string>? LongNameChanged;

    #endregion

    /// <summary>
    /// for new entities, typically requires <see cref="LiveVideo"/> <seealso cref="AddAndReIndexVideoInput"/>
    /// to properly index the item relative to other video inputs
    /// </summary>
    public LiveVideoInput(Int32 index, ChannelSet<Bus> buses, IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService)
    {
        // Index is assigned before AudioSource exists. The Index setter's callback uses only
        // notifications, colour and DataModified, none of which touch AudioSource.
        Index = index;
        AudioSource = new(buses, audioMapRecallService);
        // This is called explicitly so the colour is assigned whether or not the Index setter's
        // callback ran.
        UpdateDisplayColor();
        AudioSource.DataModified += OnDataModified;
        // Changes to whether the channel map is custom are published to the analytics tracked
        // event.
        AudioSource.Routing.ChannelMap.IsCustomMapChanged += ProPresenter.DO.Analytics.Events.TrackedEvents.VideoInputCustomMapEvent.Publish;
    }

    /// <summary>
    /// Description already holds newValue at this point, so the old long name is rebuilt from
    /// oldValue. isReversible is false when the change comes from entity binding, so no undo entry
    /// is recorded.
    /// </summary>
    private void OnDescriptionChanged(string oldValue, string newValue, bool isReversible)
    {
        var oldLongName = string.IsNullOrEmpty(oldValue) ? DefaultDescription : $"{DefaultDescription}: {oldValue}";
        if (isReversible)
            UndoStack?.Commit(UndoActionTypes.LiveVideoDescription, this, nameof(Description), oldValue, newValue);

        OnPropertyChanged(nameof(Name));
        OnPropertyChanged(nameof(LongName));
        LongNameChanged?.Invoke(oldLongName, LongName);
        OnDataModified();
    }

    void OnDataModified()
    {
        DataModified?.Invoke();
    }

#region Device management

    /// <summary>
    /// With a connected device, clearing goes through the VideoDevice setter, which handles undo,
    /// audio and notifications. Otherwise only the remembered name and ID of an absent device
    /// remain, and they are cleared as one grouped undo action.
    /// </summary>
    public void ClearDeviceSelection()
    {
        if (VideoDevice != null)
        {
            VideoDevice = null;
        }
        else
        {
            UndoStack?.BeginCommit(UndoActionTypes.LiveVideoVideoDevice);
            UndoStack?.Commit(this, nameof(DeviceName), DeviceName, string.Empty);
            UndoStack?.Commit(this, nameof(DeviceRenderID), DeviceRenderID, string.Empty);
            // The comparison must run before DeviceRenderID is emptied below.
            if (AudioSource.DeviceRenderID == DeviceRenderID) // clear embedded audio if we were using it
                AudioSource.ClearDeviceSelection();
            DeviceName = string.Empty;
            DeviceRenderID = string.Empty;
            UndoStack?.EndCommit();
            OnDataModified();
        }
    }



    /// <summary>
    /// The device is assigned through the field, which bypasses the VideoDevice setter. As a result
    /// there is no undo entry, no audio reassignment, and DeviceName and DeviceRenderID keep their
    /// values.
    /// </summary>
    public void SynchronizeWithPhysicalDevice(IVideoInputDeviceCollection? videoInputDevices, IAudioInputDeviceCollection? audioInputDevices)
    {
        if (_videoDevice is IAirCastVideoInputDevice previousAircast)
            previousAircast.DataModified -= OnDataModified;
        _videoDevice = videoInputDevices?.FindDevice(DeviceRenderID);
        // Stored AirCast settings are applied once to a pending device and then discarded.
        if (_videoDevice == null && _storedAirCastSettings != null)
        {
            // No live aircast device and we have stored settings. Create a pending device from them
            _videoDevice = videoInputDevices?.GetOrAddAirCastVideoInputDevice();
            if (_videoDevice is IAirCastVideoInputDevice aircastInputDevice)
                aircastInputDevice.ApplyStoredSettings(_storedAirCastSettings, DeviceRenderID);
            _storedAirCastSettings = null;
        }
        if (_videoDevice is IAirCastVideoInputDevice currentAircast)
            currentAircast.DataModified += OnDataModified;

        // For devices that pick their mode automatically, the device's current mode index is
        // adopted without raising DataModified.
        if (VideoDevice?.SupportsAutoModeSelection == true && VideoDevice.CurrentMode is { } currentMode)
        {
            _videoModeIndex = currentMode.ModeIndex;
        }
        else
        {
            // The stored index is looked up among the device's modes, with the current mode as a
            // fallback. Example: stored index 5 but modes 0 to 3 exist, so the current mode's
            // index replaces 5 and DataModified fires.
            var videoMode = VideoDevice?.Modes?.FirstOrDefault(m => m.ModeIndex == _videoModeIndex) ?? VideoDevice?.CurrentMode;
            if (videoMode != null && _videoModeIndex != videoMode.ModeIndex)
            {
                _videoModeIndex = videoMode.ModeIndex;
                OnDataModified();
            }
        }

        // When no device is found, HasSignal becomes true here, whereas the VideoDevice setter
        // gives false for null.
        HasSignal = VideoDevice?.HasSignal ?? true;

        OnPropertyChanged(nameof(VideoDevice));
        OnPropertyChanged(nameof(VideoMode));
        OnPropertyChanged(nameof(IsDeviceConnected));
        OnPropertyChanged(nameof(AspectRatio));

        // AudioSource receives both collections so it can resolve audio from either an audio
        // device or a video device.
        AudioSource.SynchronizeWithPhysicalDevice(audioInputDevices, videoInputDevices);
    }

    #endregion

    #region Serialize

    public VideoInput Serialize()
    {
        var videoInput = new VideoInput
        {
            Uuid = ID.ToUUID(),
            UserDescription = Description,
            DisplayColor = DisplayColor.ToProtoColor(),
            ThumbnailPath = ThumbnailPath?.Serialize(),
            VideoInputDevice =  new()
            {
                Name = DeviceName,
                UniqueId = DeviceRenderID,
                FormatIndex = (uint)_videoModeIndex
            },
            AlphaType = AlphaType.ToProtoAlphaType()
        };

        // The AirCast block is written for a live AirCast device or for pending stored settings.
        // Each field prefers the live device, then the stored settings, then empty or false.
        if (VideoDevice is IAirCastVideoInputDevice || _storedAirCastSettings != null)
        {
            videoInput.VideoInputDevice.Type = VideoDeviceType.TypeAircast;
            videoInput.VideoInputDevice.Aircast = new()
            {
                ServiceName = (VideoDevice as IAirCastVideoInputDevice)?.ServiceName
                    ?? _storedAirCastSettings?.ServiceName ?? string.Empty,
                Password = (VideoDevice as IAirCastVideoInputDevice)?.Password
                    ?? _storedAirCastSettings?.Password ?? string.Empty,
                PasswordEnabled = (VideoDevice as IAirCastVideoInputDevice)?.PasswordEnabled
                    ?? _storedAirCastSettings?.PasswordEnabled ?? false
            };
        }

        // Default writes type None. Device writes an alternate audio device. VideoDevice writes
        // either an alternate video device or embedded audio, depending on the device identity
        // check.
        switch (AudioSource.DeviceType)
        {
            case AudioSource.SourceDeviceType.Default:
                videoInput.AudioType = VideoInput.Types.AudioDeviceType.None;
                break;

            case AudioSource.SourceDeviceType.Device:
                videoInput.AudioDevice = AudioSource.SerializeAsAudioDevice();
                videoInput.AudioType = VideoInput.Types.AudioDeviceType.AudioDevice;
                break;

            case AudioSource.SourceDeviceType.VideoDevice:
                // Audio from a video device other than this input's own device is serialized as an
                // alternate source with type AudioDevice.
                if (!IsUsingEmbeddedAudio(VideoDevice))
                {
                    videoInput.VideoDevice = AudioSource.SerializeAsVideoDevice();
                    videoInput.AudioType = VideoInput.Types.AudioDeviceType.AudioDevice;
                }
                else
                {
                    videoInput.AudioType = VideoInput.Types.AudioDeviceType.Embedded;
                    // For embedded audio, the routing is stored on the input's own device record
                    // rather than as an alternate source.
                    if (videoInput.VideoInputDevice != null)
                        videoInput.VideoInputDevice.AudioRouting = AudioSource.Routing.Serialize();
                }
                break;
        }

        return videoInput;
    }
    
    #endregion

    /// <summary>
    /// Both operands are interface-typed, so == compares object references. Audio counts as
    /// embedded only when AudioSource uses this exact device instance.
    /// </summary>
    bool IsUsingEmbeddedAudio(IVideoInputDevice videoDevice)
    {
        return AudioSource.HasVideoDevice && AudioSource.VideoDevice == videoDevice;
    }
    void UpdateDisplayColor()
    {
        // Negative indexes are clamped to 0 and larger ones wrap around. With an 8-colour palette,
        // index 9 would pick entry 1.
        DisplayColor = DefaultColors.ColorPalette[Math.Max(Index, 0) % DefaultColors.ColorPalette.Length];
    }

    /// <summary>
    /// This detaches the handler the constructor attached to AudioSource.DataModified.
    /// </summary>
    partial void OnDispose()
    {
        AudioSource.DataModified -= OnDataModified;
    }

    /// <summary>
    /// A fresh identifier per instance, which entity binding can overwrite.
    /// </summary>
    private Guid _id = Guid.NewGuid();
    /// <summary>
    /// -1 until the constructor assigns the real index.
    /// </summary>
    private int _index = -1;
    private AlphaType _alphaType = AlphaType.Straight;
    private Color _displayColor;
    private string _description = string.Empty;
    private string _deviceName = string.Empty;
    private string _deviceRenderID = string.Empty;
    private IVideoInputDevice? _videoDevice; // not marshalled at this time
    /// <summary>
    /// The mode index is kept independently of the device and persisted as FormatIndex. It survives
    /// while the device is absent.
    /// </summary>
    private int _videoModeIndex;
    /// <summary>
    /// This starts true so an input is not shown as signal-less before synchronization.
    /// </summary>
    private bool _hasSignal = true;
    private RelativePath? _thumbnailPath = new();
    /// <summary>
    /// AirCast settings read from the entity are held until a device is synchronized or the
    /// entity's device ID changes.
    /// </summary>
    private AirCastSettings? _storedAirCastSettings;
}
