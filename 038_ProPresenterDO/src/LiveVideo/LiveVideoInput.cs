/*
 * Keeps one live video input channel in step with its stored entity, its connected capture device
 * and its audio source. Bind builds a two-way ObjectBinder: scalar fields map one-to-one, while a
 * combined binding rewrites the entity's video device, audio type and alternate audio source. That
 * binding fires whenever the video selection changes (the VideoDevice setter, VideoMode,
 * ClearDeviceSelection, SynchronizeWithPhysicalDevice) or the audio source's selection changes.
 * SynchronizeWithPhysicalDevice resolves the stored render ID to a present device. AirCast
 * settings are cached in _storedAirCastSettings while no AirCast device is live. Serialize writes
 * the same state to the protobuf VideoInput.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using ProPresenter.DO.Analytics.Events;
using TrackedEvents = ProPresenter.DO.Analytics.Events.TrackedEvents;
using Pro.DO.Audio;
using ProPresenter.DO.Media;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.ssAPI.Devices;
using Pro.Localization;
using AlphaType = ProPresenter.DO.Media.AlphaType;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.LiveVideo;

[Disposable(nameof(AudioSource))]
public partial class LiveVideoInput : NotifyPropertyChangedBase, IIdentifiable, IDisposable
{
    // MARK: Binding
    
    public ObjectBinder<LiveVideoInput, IMergedVideoInput> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IAudioInputDeviceCollection audioDevices, IVideoInputDeviceCollection videoDevices, IMergedVideoInput entity)
    {
        // Short aliases captured by the binding lambdas and passed on to the audio sub-binders.
        var sched = scheduler;
        var ef = entityFactory;

        var binder = new ObjectBinder<LiveVideoInput, IMergedVideoInput>(this, entity); 

        // Holds at most one AudioSource sub-binder at a time; assigning a new value or null
        // disposes the previous one, so only the current audio entity receives edits.
        var audioBinding = new SerialDisposable(); 
        // Registering the holder ties the current audio sub-binder's lifetime to this binder.
        binder.RegisterChildDisposable(() => audioBinding);

        // Right before AudioSource changes its selection, the current sub-binder is dropped so it
        // does not write the transitional selection into the old audio entity.
        var selectionChanging = Observable
            .FromEvent(h => AudioSource.DeviceSelectionChanging += h, h => AudioSource.DeviceSelectionChanging -= h)
            .Subscribe(_ => audioBinding.Disposable = null);

        binder.RegisterChildDisposable(() => selectionChanging);

        // ID has no setter, so the entity-to-object direction writes _id directly and raises no
        // change notification.
        binder.Bind<PropertyChangedEventArgs, Guid>(
            l => l.WhenPropertyChanges(nameof(ID)), 
            r => r.Uuid.WhenValueChanges, 
            (l, r) => r.Uuid.Set(l.ID), 
            (r, l) => l._id = r.Uuid.Value
        );

        // Changes arriving from the entity pass isReversible false to OnDescriptionChanged, so
        // they are not committed to the undo stack; a null description becomes empty.
        binder.Bind<PropertyChangedEventArgs, string>(
            l => l.WhenPropertyChanges(nameof(Description)), 
            r => r.UserDescription.WhenValueChanges, 
            (l, r) => r.UserDescription.Set(l.Description), 
            (r, l) => l.SetValue(nameof(Description), ref l._description, (r.UserDescription.Value ?? string.Empty), (o, n) => l.OnDescriptionChanged(o, n, false))
        );
        
        binder.Bind<PropertyChangedEventArgs, Pro.Entity.Color>(
            l => l.WhenPropertyChanges(nameof(DisplayColor)), 
            r => ((Pro.Entity.IVideoInput)r).DisplayColor.WhenValueChanges, 
            (l, r) => ((Pro.Entity.IVideoInput)r).DisplayColor.Set(l.DisplayColor.ToEntityColor()), 
            (r, l) => l.DisplayColor = ((Pro.Entity.IVideoInput)r).DisplayColor.Value.ToColor()
        );
        
        binder.Bind<PropertyChangedEventArgs, Pro.Entity.AlphaType>(
            l => l.WhenPropertyChanges(nameof(AlphaType)), 
            r => ((Pro.Entity.IVideoInput)r).AlphaType.WhenValueChanges, 
            (l, r) => ((Pro.Entity.IVideoInput)r).AlphaType.Set(l.AlphaType.ToEntityAlphaType()), 
            (r, l) => l.AlphaType = ((Pro.Entity.IVideoInput)r).AlphaType.Value.ToAlphaType()
        );

        // Left stream emits true for a video selection change and false for an audio selection
        // change. Audio changes made by UpdateAudioSelectionForVideoDevice are filtered out, so an
        // audio switch that only follows the video device counts as part of the video change. Any
        // change to the entity's AudioType, AltAudioSource or VideoInputDevice triggers the
        // reverse direction.
        binder.Bind<bool?, Unit>(
            l => Observable.Merge(
                Observable.FromEvent(h => l.VideoSelectionChanged += h, h => l.VideoSelectionChanged -= h).Select(_ => (bool?)true),
                Observable.FromEvent(h => l.AudioSource.DeviceSelectionChanged += h, h => l.AudioSource.DeviceSelectionChanged -= h).Where(_ => !l.IsUpdatingAudioSelectionForVideoDevice).Select(_ => (bool?)false)), 
            r => Observable.Merge(
                ((Pro.Entity.IVideoInput)r).AudioType.WhenValueChanges.ToUnit(), 
                ((Pro.Entity.IVideoInput)r).AltAudioSource.WhenValueChanges.ToUnit(),
                ((Pro.Entity.IVideoInput)r).VideoInputDevice.WhenValueChanges.ToUnit()),
                (l, videoChanged, r) => { audioBinding.Disposable = null;
                    // True or null rewrites the video device entry; only a pure audio change
                    // (false) leaves it alone.
                    if (videoChanged != false)
                    {
                        // With neither a live device nor a stored render ID there is nothing to
                        // persist, so the entity's device is cleared.
                        if (l.VideoDevice == null && string.IsNullOrEmpty(l.DeviceRenderID))
                        {
                            ((Pro.Entity.IVideoInput)r).VideoInputDevice.Set(null); 
                        }
                        else
                        {
                            // Built from the stored name, ID and mode index, so a device that is
                            // currently disconnected keeps its identity in the entity.
                            var videoDevice = ef.Create<Pro.Entity.IMedia.Types.IVideoDevice>();
                            videoDevice.Name.Set(l.DeviceName);
                            videoDevice.UniqueId.Set(l.DeviceRenderID);
                            videoDevice.FormatIndex.Set((uint)l._videoModeIndex);
                            // Stored settings belong to the device last written to the entity.
                            if (l._storedAirCastSettings != null &&
                                ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value?.UniqueId.Value != l.DeviceRenderID)
                            {
                                // The entity still holds the old device's ID here, so a mismatch
                                // means the user picked a different device and the cached AirCast
                                // settings no longer apply.
                                l._storedAirCastSettings = null;
                            }
                            if (l.VideoDevice is IAirCastVideoInputDevice || l._storedAirCastSettings != null)
                            {
                                // Live AirCast device values take priority; the cached settings
                                // fill in when the device is not present, and empty/false are the
                                // last fallback.
                                videoDevice.Type.Set(Pro.Entity.IMedia.Types.IVideoDevice.Types.Type.Aircast);
                                var aircast = ef.Create<Pro.Entity.IMedia.Types.IVideoDevice.Types.IAirCast>();
                                aircast.ServiceName.Set((l.VideoDevice as IAirCastVideoInputDevice)?.ServiceName ?? l._storedAirCastSettings?.ServiceName ?? string.Empty);
                                aircast.Password.Set((l.VideoDevice as IAirCastVideoInputDevice)?.Password ?? l._storedAirCastSettings?.Password ?? string.Empty);
                                aircast.PasswordEnabled.Set((l.VideoDevice as IAirCastVideoInputDevice)?.PasswordEnabled ?? l._storedAirCastSettings?.PasswordEnabled ?? false);
                                videoDevice.Aircast.Set(aircast);
                            }
                            // Embedded audio carries its routing on the video device entry, so the
                            // current routing is copied there once before the entry is stored.
                            if (l.IsUsingEmbeddedAudio(l.VideoDevice))
                            {
                                SeedAudioRouting(sched, ef, l.AudioSource.Routing, routing => videoDevice.AudioRouting.Set(routing));
                            }
                            ((Pro.Entity.IVideoInput)r).VideoInputDevice.Set(videoDevice);
                        }
                    }
                    
                    // The audio half always runs, even after a pure video change, because embedded
                    // audio depends on the video device just written.
                    switch (l.AudioSource.DeviceType)
                    {
                        case AudioSource.SourceDeviceType.None:
                            ((Pro.Entity.IVideoInput)r).AudioType.Set(Pro.Entity.IVideoInput.Types.AudioDeviceType.None);
                            ((Pro.Entity.IVideoInput)r).AltAudioSource.Set(null);
                            break;
                        case AudioSource.SourceDeviceType.Audio:
                        {
                            // A fresh alternate-audio entity is filled from the current
                            // AudioSource, and the binder is kept in audioBinding so later audio
                            // edits keep flowing into it.
                            var audioSource = ef.Create<Pro.Entity.IVideoInput.Types.IAltAudioSource.IAudioDevice>();
                            var audioBinder = l.AudioSource.Bind(sched, ef, audioSource.Value, d => audioDevices.FindDevice(d.RenderId.Value));
                            audioBinder.InitializeRightFromLeft();
                            audioBinding.Disposable = (IDisposable)audioBinder;
                            ((Pro.Entity.IVideoInput)r).AltAudioSource.Set(audioSource);
                            ((Pro.Entity.IVideoInput)r).AudioType.Set(Pro.Entity.IVideoInput.Types.AudioDeviceType.Alternate);
                        }
                            break;
                        case AudioSource.SourceDeviceType.Video:
                            
                            // A video device that is not the input's own device is stored as an
                            // alternate audio source rather than as embedded audio.
                            if (!l.IsUsingEmbeddedAudio(l.VideoDevice))
                            {
                                var videoSource = ef.Create<Pro.Entity.IVideoInput.Types.IAltAudioSource.IVideoDevice>();
                                var audioBinder = l.AudioSource.Bind(sched, ef, videoSource.Value, d => videoDevices.FindDevice(d.UniqueId.Value));
                                audioBinder.InitializeRightFromLeft();
                                audioBinding.Disposable = (IDisposable)audioBinder;
                                ((Pro.Entity.IVideoInput)r).AltAudioSource.Set(videoSource);
                                ((Pro.Entity.IVideoInput)r).AudioType.Set(Pro.Entity.IVideoInput.Types.AudioDeviceType.Alternate);
                                
                            }
                            else
                            {
                                ((Pro.Entity.IVideoInput)r).AudioType.Set(Pro.Entity.IVideoInput.Types.AudioDeviceType.Default);
                                ((Pro.Entity.IVideoInput)r).AltAudioSource.Set(null);
                                
                                // This reads the video device entry written above, so the
                                // embedded-audio binder attaches to the same entity that holds the
                                // routing.
                                var videoDevice = ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value;
                                if (videoDevice != null)
                                {
                                    // Set before binding so the audio source uses the input's
                                    // selected mode index.
                                    l.AudioSource.VideoDeviceModeIndex = l._videoModeIndex;
                                    var audioBinder = l.AudioSource.Bind(sched, ef, videoDevice, d => videoDevices.FindDevice(d.UniqueId.Value));
                                    audioBinder.InitializeRightFromLeft();
                                    audioBinding.Disposable = (IDisposable)audioBinder;
                                }
                            }
                            
                            break;
                    } 
                }, 
            (r, l) =>
            {
                // Any existing audio sub-binder is dropped before the audio state is rebuilt from
                // the entity.
                audioBinding.Disposable = null;

                // This lambda does not resolve VideoDevice; it only stores the identity, and
                // SynchronizeWithPhysicalDevice looks the live device up from DeviceRenderID. A
                // missing device gives empty strings and mode index 0.
                l.DeviceName = ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value?.Name.Value ?? string.Empty;
                l.DeviceRenderID = ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value?.UniqueId.Value ?? string.Empty;
                l._videoModeIndex = (int)(((Pro.Entity.IVideoInput)r).VideoInputDevice.Value?.FormatIndex.Value ?? 0);
                // AirCast details are cached so SynchronizeWithPhysicalDevice can recreate the
                // AirCast device when no device matches the stored ID.
                l._storedAirCastSettings = ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value?.Aircast.Value != null
                    ? new AirCastSettings(
                        ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value.Aircast.Value.ServiceName.Value ?? string.Empty,
                        ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value.Aircast.Value.Password.Value ?? string.Empty,
                        ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value.Aircast.Value.PasswordEnabled.Value ?? false)
                    : null;

                switch (((Pro.Entity.IVideoInput)r).AudioType.Value)
                {
                    case Pro.Entity.IVideoInput.Types.AudioDeviceType.None:
                        l.AudioSource.ClearDeviceSelection();
                        break;
                    case Pro.Entity.IVideoInput.Types.AudioDeviceType.Alternate:
                        // For an audio-device alternate the binder is linked to the entity's
                        // lifetime through RegisterLinkedDisposable as well as held in
                        // audioBinding.
                        if (((Pro.Entity.IVideoInput)r).AltAudioSource.Value is Pro.Entity.IVideoInput.Types.IAltAudioSource.IAudioDevice audioSource)
                        {
                            var audioBinder = l.AudioSource.Bind(sched, ef, audioSource.Value, d => audioDevices.FindDevice(d.RenderId.Value));
                            audioBinding.Disposable = audioSource.RegisterLinkedDisposable((IDisposable)audioBinder);
                            audioBinder.InitializeLeftFromRight();
                        }
                        else if (((Pro.Entity.IVideoInput)r).AltAudioSource.Value is Pro.Entity.IVideoInput.Types.IAltAudioSource.IVideoDevice videoSource)
                        {
                            var audioBinder = l.AudioSource.Bind(sched, ef, videoSource.Value, d => videoDevices.FindDevice(d.UniqueId.Value));
                            audioBinding.Disposable = (IDisposable)audioBinder;
                            audioBinder.InitializeLeftFromRight();
                        }
                        else
                        {
                            // Alternate type with neither known source kind leaves no audio
                            // selected.
                            l.AudioSource.ClearDeviceSelection();
                        }
                        break;
                    case Pro.Entity.IVideoInput.Types.AudioDeviceType.Default:
                        // Default means embedded audio taken from the input's own video device
                        // entry; without that entry no audio is selected.
                        var videoDevice = ((Pro.Entity.IVideoInput)r).VideoInputDevice.Value;
                        if (videoDevice != null)
                        {
                            var audioBinder = l.AudioSource.Bind(sched, ef, videoDevice, d => videoDevices.FindDevice(d.UniqueId.Value));
                            audioBinding.Disposable = (IDisposable)audioBinder;
                            audioBinder.InitializeLeftFromRight();
                        }
                        else
                        {
                            l.AudioSource.ClearDeviceSelection();
                        }
                        break;
                }
            },
            null,
            sched.Scheduler);

        return binder;
    }

    /// <summary>
    /// A routing entity is filled from the current routing through a temporary binder, which the
    /// using declaration disposes after the copy. Later routing edits are therefore not mirrored
    /// into it.
    /// </summary>
    private static void SeedAudioRouting(IUiScheduler scheduler, IEntityFactory entityFactory, AudioRouting<DeviceChannel, Bus> audioRouting, Action<Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting> setRouting)
    {
        var routing = entityFactory.Create<Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting>();
        using var routingBinder = audioRouting.Bind(scheduler, entityFactory, routing);
        routingBinder.InitializeRightFromLeft();
        setRouting(routing);
    }

    // MARK: Identifiable

    public Guid ID => _id;

    // MARK: Device

    public string DeviceName
    {
        get => _deviceName;
        private set => this.SetValue(nameof(DeviceName), ref _deviceName, value);
    }

    public string DeviceRenderID
    {
        get => _deviceRenderID;
        private set => this.SetValue(nameof(DeviceRenderID), ref _deviceRenderID, value);
    }

    /// <summary>
    /// Depends on the live device only; a stored render ID without a present device counts as
    /// disconnected.
    /// </summary>
    public bool IsDeviceConnected => VideoDevice != null;

    public IVideoInputDevice VideoDevice
    {
        get => _videoDevice;
        // Runs only when SetValue reports a change; the callback receives the old and new device.
        set => this.SetValue(nameof(VideoDevice), ref _videoDevice, value, (o, n) =>
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LiveVideoVideoDevice), this, nameof(VideoDevice), o, n);

            // Evaluated against the old device before AudioSource is touched: was audio coming
            // from the previous video device?
            var o2e = IsUsingEmbeddedAudio(o);
            // Audio follows the video device when no audio source is chosen or the old device
            // supplied embedded audio. An explicitly chosen separate audio source is left alone.
            if (AudioSource.HasAudioDevice is false && AudioSource.HasVideoDevice is false || o2e)
            {
                if (n?.SupportsAudio is true)
                {
                    // Wrapped so the binder does not treat this as an independent audio change.
                    UpdateAudioSelectionForVideoDevice(() => AudioSource.VideoDevice = n);
                }
                else if (o2e)
                {
                    // The new device has no audio but the old one supplied it, so the audio
                    // selection is cleared rather than left pointing at the old device.
                    UpdateAudioSelectionForVideoDevice(AudioSource.ClearDeviceSelection);
                }
            }

            if (o is IAirCastVideoInputDevice oldAirCast)
            {
                oldAirCast.DataModified -= OnDataModified;
            }

            // Detached inputs do not subscribe; Reattach adds the subscription later.
            if (_isAttached && n is IAirCastVideoInputDevice newAirCast)
            {
                newAirCast.DataModified += OnDataModified;
            }
            
            DeviceName = n?.Name ?? string.Empty;
            DeviceRenderID = n?.UUID ?? string.Empty;
            HasSignal = n?.HasSignal ?? false;
            OnPropertyChanged(nameof(IsDeviceConnected));
            OnPropertyChanged(nameof(SupportsAlphaChannel)); 
            OnDataModified();
            // Triggers the combined binding to write the new device into the entity.
            VideoSelectionChanged?.Invoke();
        });
    }

    public IVideoMode VideoMode
    {
        get => VideoDevice?.CurrentMode;
        // Only the mode index is stored; the getter reports the device's current mode, not this
        // index.
        set {
            var newMode = value?.ModeIndex ?? 0;
            // A null value maps to index 0, so assigning null when the index is already 0 does
            // nothing.
            if (_videoModeIndex == newMode)
            {
                return;
            }
            // The old value is SelectedVideoMode, the mode matching the stored index, so undo
            // restores that mode.
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LiveVideoVideoMode), this, nameof(VideoMode), SelectedVideoMode, value);
            _videoModeIndex = value?.ModeIndex ?? 0;
            OnPropertyChanged(nameof(SelectedVideoMode));
            OnDataModified();
            VideoSelectionChanged?.Invoke();
        }
    }
    
    /// <summary>
    /// Falls back to the device's current mode when the device has no mode with the stored index.
    /// </summary>
    public IVideoMode SelectedVideoMode => VideoDevice?.Modes?.FirstOrDefault(mode => mode.ModeIndex == _videoModeIndex) ?? VideoMode;

    public bool SupportsAlphaChannel => VideoDevice?.SupportsAlphaChannel ?? false;

    /// <summary>
    /// Without a mode or with a zero dimension, a fixed widescreen ratio is returned instead of
    /// dividing by zero.
    /// </summary>
    public double AspectRatio => VideoMode == null || VideoMode.Size.X == 0 || VideoMode.Size.Y == 0 ? 1.7777777777777777 : VideoMode.Size.X / VideoMode.Size.Y;

    public AlphaType AlphaType
    {
        get => _alphaType;
        set => SetValue(nameof(AlphaType), ref _alphaType, value, OnDataModified);
    }

    // MARK: Channel

    public int Index
    {
        get => _index;
        protected internal set {
            // Captured before the change so LongNameChanged receives both the old and the new long
            // name.
            var oldLongName = LongName;
            SetValue(nameof(Index), ref _index, value, () =>
            {
                OnPropertyChanged(nameof(DisplayNumber));
                OnPropertyChanged(nameof(Name));
                OnPropertyChanged(nameof(LongName));
                OnPropertyChanged(nameof(DefaultDescription));
                LongNameChanged?.Invoke(oldLongName, LongName);
                // Each index takes the palette colour at its position, overwriting any custom
                // colour.
                UpdateDisplayColor();
                OnDataModified();
            });
        }
    }

    public int DisplayNumber => Index + 1;
    public string Name
    {
        // An empty description falls back to the numbered default name; assigning Name writes
        // Description.
        get => string.IsNullOrEmpty(Description) ? DefaultDescription : Description;
        set => Description = value;
    }

    /// <summary>
    /// Numbered from one: Index 0 shows as input 1.
    /// </summary>
    public string DefaultDescription => LocalizedStrings.Get("EDITOR_SHAPE_VIDEO_INPUT_NAME_title", DisplayNumber);

    public string Description
    {
        get => _description;
        set => SetValue(nameof(Description), ref _description, value, (o, n) => OnDescriptionChanged(o, n));
    }

    /// <summary>
    /// With a description, the default name is kept as a prefix, e.g. the default name followed by
    /// ": Stage"; without one it is the default name alone.
    /// </summary>
    public string LongName => string.IsNullOrEmpty(Description) ? DefaultDescription : DefaultDescription + ": " + Description;

    public AudioSource AudioSource { get; }

    public bool HasSignal
    {
        get => _hasSignal;
        set => SetValue(nameof(HasSignal), ref _hasSignal, value);
    }

    public Color DisplayColor
    {
        get => _displayColor;
        set => SetValue(nameof(DisplayColor), ref _displayColor, value, OnDataModified);
    }

    public bool HasThumbnail => ThumbnailPath?.IsValid ?? false;

    public RelativePath ThumbnailPath   
    {
        get => _thumbnailPath;
        set
        {
            // No equality check: every assignment raises both notifications and DataModified.
            _thumbnailPath = value;
            OnPropertyChanged(nameof(ThumbnailPath));
            OnPropertyChanged(nameof(HasThumbnail));
            OnDataModified();
        }
    }
    
    
    public event Action DataModified;
    public event Action<string, string> LongNameChanged;
    public UndoStack UndoStack { get; set; }

    #region Backing

    /// <summary>
    /// A fresh ID for new inputs; the binder overwrites it with the entity's Uuid.
    /// </summary>
    private Guid _id = Guid.NewGuid();
    
    /// <summary>
    /// -1 means no index assigned yet.
    /// </summary>
    private int _index = -1;
    private AlphaType _alphaType = AlphaType.Straight;
    private string _description = string.Empty;
    
    private string _deviceName = string.Empty;
    private string _deviceRenderID = string.Empty;
    /// <summary>
    /// Starts as true, matching SynchronizeWithPhysicalDevice, which reports a signal when no
    /// device is found.
    /// </summary>
    private bool _hasSignal = true;
    private RelativePath _thumbnailPath = new();
    /// <summary>
    /// Detached inputs skip AirCast DataModified subscriptions until Reattach.
    /// </summary>
    private bool _isAttached = true;
    
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="LiveVideoInput"/> class.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="buses">The buses.</param>
    public LiveVideoInput(int index, ChannelSet<Bus> buses, IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService)
    {
        // Set before AudioSource exists, so the index callback's DataModified has no subscribers
        // yet.
        Index = index;
        AudioSource = new AudioSource(buses, audioMapRecallService);
        // Applies the palette colour even if the Index setter's callback did not run, e.g. when
        // index equals the initial -1.
        UpdateDisplayColor();

        // Audio edits surface as this input's DataModified; Reattach repeats these two
        // subscriptions.
        AudioSource.DataModified += OnDataModified;
        AudioSource.Routing.ChannelMap.IsCustomMapChanged += TrackedEvents.VideoInputCustomMapEvent.Publish;
    }

    #region Event Handlers

    private void OnDescriptionChanged(string oldValue, string newValue, bool isReversible = true)
    {
        // Rebuilt from the old description with the same rule as LongName, because Description
        // already holds the new value here.
        var oldLongName = string.IsNullOrEmpty(oldValue) ? DefaultDescription : DefaultDescription + ": " + oldValue;
        // False for changes coming from the entity, so loading or syncing does not create undo
        // entries.
        if (isReversible)
        {
            UndoStack?.Commit(
                new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LiveVideoDescription), this,
                nameof(Description), oldValue, newValue);
        }
        OnPropertyChanged(nameof(Name));
        OnPropertyChanged(nameof(LongName));
        LongNameChanged?.Invoke(oldLongName, LongName);
        OnDataModified();
    }

    #endregion
    private void OnDataModified() => DataModified?.Invoke();

    private void UpdateAudioSelectionForVideoDevice(System.Action update)
    {
        // The previous flag is restored rather than cleared, so a nested call does not end the
        // outer suppression early, and finally restores it on exceptions too.
        var wasUpdating = _isUpdatingAudioSelectionForVideoDevice;
        _isUpdatingAudioSelectionForVideoDevice = true;
        try
        {
            update();
        }
        finally
        {
            _isUpdatingAudioSelectionForVideoDevice = wasUpdating;
        }
    }

    private bool IsUsingEmbeddedAudio(IVideoInputDevice videoDevice)
    {
        // With a device, embedded means the audio source holds that same device instance. With
        // null, e.g. while disconnected, the stored render IDs are compared: both "X" counts as
        // embedded.
        return AudioSource.HasVideoDevice
               && (videoDevice != null
                   ? ReferenceEquals(AudioSource.VideoDevice, videoDevice)
                   : AudioSource.DeviceRenderID == DeviceRenderID);
    }

    private void UpdateDisplayColor()
    {
        // Negative indexes use the first colour; the index wraps round the palette, so with eight
        // colours index 9 picks entry 1.
        DisplayColor = DefaultColors.ColorPalette[Math.Max(Index,0) % DefaultColors.ColorPalette.Length];
    }
    
    public void ClearDeviceSelection()
    {
        // With a live device the setter handles undo, audio and notifications.
        if (VideoDevice != null)
        {
            VideoDevice = null;
        }
        else
        {
            // Only the stored identity remains, so both fields are cleared in one grouped undo
            // step.
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.LiveVideoVideoDevice));
            UndoStack?.Commit(this, nameof(DeviceName), DeviceName, string.Empty);
            UndoStack?.Commit(this, nameof(DeviceRenderID), DeviceRenderID, string.Empty);

            // Audio is cleared only when it was coming from this input's stored device.
            if (AudioSource.DeviceRenderID == DeviceRenderID)
            {
                UpdateAudioSelectionForVideoDevice(AudioSource.ClearDeviceSelection);
            }

            DeviceName = string.Empty;
            DeviceRenderID = string.Empty;
            UndoStack?.EndCommit();
            OnDataModified();
            // Lets the combined binding remove the device from the entity.
            VideoSelectionChanged?.Invoke();
        }
    }
    
    
    
    public void SynchronizeWithPhysicalDevice(IVideoInputDeviceCollection videoInputDevices, IAudioInputDeviceCollection audioInputDevices)
    {
        // Old device and mode index are captured to decide at the end whether the selection really
        // changed.
        var oldInputDevice = _videoDevice;
        var oldVideoModeIndex = _videoModeIndex;

        // Assigns the field directly, bypassing the setter, so there is no undo entry and no
        // audio-follows-video logic; notifications are raised by hand below. A null collection
        // leaves no device.
        _videoDevice = videoInputDevices?.FindDevice(DeviceRenderID);
        if (_videoDevice == null && _storedAirCastSettings != null)
        {
            // No device matches the stored ID but AirCast settings exist, so an AirCast device is
            // obtained and configured with them. The cache is then cleared because the settings
            // now live on the device.
            _videoDevice = videoInputDevices?.GetOrAddAirCastVideoInputDevice();
            if (_videoDevice is IAirCastVideoInputDevice aircast)
            {
                aircast.ApplyStoredSettings(_storedAirCastSettings, DeviceRenderID);
            }
            _storedAirCastSettings = null;
        }

        // Devices that pick their mode automatically dictate the mode index, whatever was stored.
        if ((VideoDevice?.SupportsAutoModeSelection ?? false) && VideoDevice.CurrentMode != null)
        {
            _videoModeIndex = VideoDevice.CurrentMode.ModeIndex;
        }
        else
        {
            // Otherwise the stored index is kept if the device offers it, else the device's
            // current mode is adopted and reported as a data change.
            var mode = VideoDevice?.Modes?.FirstOrDefault(m => m.ModeIndex == _videoModeIndex) ?? VideoDevice?.CurrentMode;
            if (mode != null && _videoModeIndex != mode.ModeIndex)
            {
                _videoModeIndex = mode.ModeIndex;
                OnDataModified();
            }
        }

        // No device found still counts as having signal.
        HasSignal = VideoDevice?.HasSignal ?? true;
        // AirCast DataModified subscriptions move only when the device instance actually changed.
        if (!ReferenceEquals(oldInputDevice, _videoDevice))
        {
            if (oldInputDevice is IAirCastVideoInputDevice oldAirCast)
            {
                oldAirCast.DataModified -= OnDataModified;
            }
            if (_isAttached && _videoDevice is IAirCastVideoInputDevice newAirCast)
            {
                newAirCast.DataModified += OnDataModified;
            }
        }
        OnPropertyChanged(nameof(VideoDevice));
        OnPropertyChanged(nameof(VideoMode));
        OnPropertyChanged(nameof(SelectedVideoMode));
        OnPropertyChanged(nameof(IsDeviceConnected));
        OnPropertyChanged(nameof(AspectRatio));
        
        // Audio is synced after the video device so an embedded-audio source can match the
        // now-resolved device.
        AudioSource.SynchronizeWithPhysicalDevice(audioInputDevices, videoInputDevices);

        // The binder is notified only for a different device or mode index, not on every sync.
        if (!ReferenceEquals(oldInputDevice, _videoDevice) || oldVideoModeIndex != _videoModeIndex)
        {
            VideoSelectionChanged?.Invoke();
        }
    }

    private bool IsUpdatingAudioSelectionForVideoDevice => _isUpdatingAudioSelectionForVideoDevice;
    
    /// <summary>
    /// Raised for video device or mode changes; in this file only Bind subscribes to it.
    /// </summary>
    private event System.Action VideoSelectionChanged;

    private IVideoInputDevice _videoDevice;
    /// <summary>
    /// Index of the selected mode among the device's modes; 0 when unset.
    /// </summary>
    private int _videoModeIndex;
    private bool _isUpdatingAudioSelectionForVideoDevice;
    private Color _displayColor;
    /// <summary>
    /// AirCast configuration read from the entity and held while no AirCast device is live; cleared
    /// once applied to a device or when another device is chosen.
    /// </summary>
    private AirCastSettings _storedAirCastSettings;

    public VideoInput Serialize()
    {

        // The device entry is always written, even with an empty name and ID, so the stored
        // identity survives a disconnected device.
        var input = new VideoInput
        {
            Uuid = ID.ToUUID(),
            UserDescription = Description,
            DisplayColor = DisplayColor.ToProtoColor(),
            ThumbnailPath = ThumbnailPath?.Serialize(),

            VideoInputDevice = new()
            {
                Name = DeviceName,
                UniqueId = DeviceRenderID,
                FormatIndex = (uint)_videoModeIndex
            },
            AlphaType = AlphaType.ToProtoAlphaType()
        };

        // Same rule as the binder: live AirCast values first, then cached settings, then
        // empty/false.
        if (VideoDevice is IAirCastVideoInputDevice || _storedAirCastSettings != null)
        {
            input.VideoInputDevice.Type = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types.Type.AirCast;
            input.VideoInputDevice.Aircast = new Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types.AirCast
            {
                ServiceName = (VideoDevice as IAirCastVideoInputDevice)?.ServiceName ?? _storedAirCastSettings?.ServiceName ?? string.Empty,
                Password = (VideoDevice as IAirCastVideoInputDevice)?.Password ?? _storedAirCastSettings?.Password ?? string.Empty,
                PasswordEnabled = (VideoDevice as IAirCastVideoInputDevice)?.PasswordEnabled ?? _storedAirCastSettings?.PasswordEnabled ?? false
            };
        }
        
        // Audio maps as: none stays none; a separate audio device or another video device becomes
        // AltAudioSource; the input's own device becomes Embedded, with its routing stored on the
        // device entry.
        switch (AudioSource.DeviceType)
        {
            case AudioSource.SourceDeviceType.None:
                input.AudioType = VideoInput.Types.AudioDeviceType.None;
                break;
            case AudioSource.SourceDeviceType.Audio:
                input.AudioDevice = AudioSource.SerializeAsAudioDevice();
                input.AudioType = VideoInput.Types.AudioDeviceType.AltAudioSource;
                break;
            case AudioSource.SourceDeviceType.Video:
                if (IsUsingEmbeddedAudio(VideoDevice))
                {
                    input.AudioType = VideoInput.Types.AudioDeviceType.Embedded;
                    if (input.VideoInputDevice != null)
                    {
                        input.VideoInputDevice.AudioRouting = AudioSource.Routing.Serialize();
                    }
                }
                else
                {
                    input.VideoDevice = AudioSource.SerializeAsVideoDevice();
                    input.AudioType = VideoInput.Types.AudioDeviceType.AltAudioSource;
                }
                break;
        }
        return input;
    }

    public void Reattach()
    {
        // Calling it on an attached input does nothing, so subscriptions are never doubled.
        if (_isAttached)
        {
            return;
        }

        // Restores the same subscriptions the constructor makes, plus the AirCast one skipped
        // while detached, and resets the disposed flag.
        _isAttached = true;
        _disposed = false;
        AudioSource.Reattach();
        AudioSource.DataModified += OnDataModified;
        AudioSource.Routing.ChannelMap.IsCustomMapChanged += TrackedEvents.VideoInputCustomMapEvent.Publish;
        if (VideoDevice is IAirCastVideoInputDevice aircast)
        {
            aircast.DataModified += OnDataModified;
        }
    }

}
