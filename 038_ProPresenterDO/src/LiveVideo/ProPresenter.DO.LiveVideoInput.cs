/*
 * Links a LiveVideoInput to an IMergedVideoInput entity in both directions through an
 * ObjectBinder. Each Bind call pairs a change stream on the object with one on the entity,
 * together with a writer from object to entity and a reader from entity to object. Simple
 * properties map one to one. Device fields are rebuilt as a new IVideoDevice entity on each write.
 * Audio selection builds an alternate-audio wrapper or embedded routing, each bound by a nested
 * binder whose disposal is linked to the entity it fills. Values read from the entity go into
 * fields directly or through non-reversible callbacks, so they record no undo entries.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Media;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Media;
using VideoDevice = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice;
using IVideoDevice = Pro.Entity.IMedia.Types.IVideoDevice;


namespace ProPresenter.DO.LiveVideo;

using System;
using System.Windows;

public partial class LiveVideoInput: NotifyPropertyChangedBase, IIdentifiable
{
    #region IEntity binding

    public ObjectBinder<LiveVideoInput, IMergedVideoInput> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IAudioInputDeviceCollection audioDevices, IVideoInputDeviceCollection videoDevices, IMergedVideoInput entity)
    {
        var binder = new ObjectBinder<LiveVideoInput, IMergedVideoInput>(this, entity);

        // The ID read from the entity is written straight to the field without a change
        // notification.
        binder.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, 
                    (l, r) => r.Uuid.Set(l.ID),
                    (r, l) => l._id = r.Uuid.Value);

        // A null entity description becomes empty. The change goes through OnDescriptionChanged
        // with isReversible false, so names update without an undo entry.
        binder.Bind(l => l.WhenPropertyChanges(nameof(Description)), r => r.UserDescription.WhenValueChanges, 
                    (l, r) => r.UserDescription.Set(l.Description),
                    (r, l) => l.SetValue(nameof(Description), ref l._description, r.UserDescription.Value ?? string.Empty, (o, n) => l.OnDescriptionChanged(o, n, false)));

        binder.Bind(l => l.WhenPropertyChanges(nameof(DisplayColor)), r => r.DisplayColor.WhenValueChanges, 
                    (l, r) => r.DisplayColor.Set(l.DisplayColor.ToEntityColor()),
                    (r, l) => l.DisplayColor = r.DisplayColor.Value.ToColor());

        binder.Bind(l => l.WhenPropertyChanges(nameof(AlphaType)), r => r.AlphaType.WhenValueChanges, 
                    (l, r) => r.AlphaType.Set(l.AlphaType.ToEntityAlphaType()),
                    (r, l) => l.AlphaType = r.AlphaType.Value.ToAlphaType());

        // The four property streams are merged and throttled with zero delay on the UI scheduler.
        // A burst such as the VideoDevice setter also changing DeviceName and DeviceRenderID
        // therefore collapses into one entity write.
        binder.Bind(l => Observable.Merge(l.WhenPropertyChanges(nameof(VideoDevice)),
                                          l.WhenPropertyChanges(nameof(DeviceName)),
                                          l.WhenPropertyChanges(nameof(DeviceRenderID)),
                                          l.WhenPropertyChanges(nameof(VideoMode))).Throttle(TimeSpan.Zero, scheduler.Scheduler),
                    r => r.VideoInputDevice.WhenValueChanges,
                    (l, r) =>
                    {
                        // Without a connected device the entity's device is set to null, even if
                        // DeviceName and DeviceRenderID still remember one.
                        if (l.VideoDevice is null)
                        {
                            r.VideoInputDevice.Set(null);
                            return;
                        }

                        // A new device entity is created on every write instead of editing the
                        // existing one.
                        var videoDevice = entityFactory.Create<IVideoDevice>();
                        videoDevice.Name.Set(l.DeviceName);
                        videoDevice.UniqueId.Set(l.DeviceRenderID);
                        videoDevice.FormatIndex.Set((uint)l._videoModeIndex);

                        // Stored settings belong to the device last written to the entity.
                        if (l._storedAirCastSettings != null &&
                            r.VideoInputDevice.Value?.UniqueId.Value != l.DeviceRenderID)
                        {
                            // Example: the entity last held device "A", and the user now picks
                            // "B". The settings loaded for "A" are dropped before the AirCast
                            // block below is written.
                            l._storedAirCastSettings = null;
                        }

                        // Live AirCast values take precedence, then the stored settings, then
                        // empty or false defaults.
                        if (l.VideoDevice is IAirCastVideoInputDevice ||
                            l._storedAirCastSettings != null)
                        {
                            videoDevice.Type.Set(IVideoDevice.Types.Type.TypeAircast);
                            var aircastWrapper = entityFactory.Create<IVideoDevice.Types.IAirCast>();

                            aircastWrapper.ServiceName.Set((l.VideoDevice as IAirCastVideoInputDevice)?.ServiceName 
                                ?? l._storedAirCastSettings?.ServiceName ?? string.Empty);

                            aircastWrapper.Password.Set((l.VideoDevice as IAirCastVideoInputDevice)?.Password 
                                ?? l._storedAirCastSettings?.Password ?? string.Empty);

                            aircastWrapper.PasswordEnabled.Set((l.VideoDevice as IAirCastVideoInputDevice)?.PasswordEnabled 
                                ?? l._storedAirCastSettings?.PasswordEnabled ?? false);

                            videoDevice.Aircast.Set(aircastWrapper);
                        }

                        // For embedded audio, the current routing is copied into the new device
                        // entity through its own routing binder.
                        if (l.IsUsingEmbeddedAudio(l.VideoDevice))
                        {
                            SetupRoutingBinder(scheduler, entityFactory, l.AudioSource.Routing, 
                                routing => videoDevice.AudioRouting.Set(routing));
                        }

                        r.VideoInputDevice.Set(videoDevice);
                    },
                    (r, l) =>
                    {
                        // Only the remembered identity and mode index are read. The live device is
                        // not looked up here; SynchronizeWithPhysicalDevice later resolves
                        // DeviceRenderID.
                        l.DeviceName = r.VideoInputDevice.Value?.Name.Value ?? string.Empty;
                        l.DeviceRenderID = r.VideoInputDevice.Value?.UniqueId.Value ?? string.Empty;
                        // A missing device or FormatIndex gives mode index 0.
                        l._videoModeIndex = (int)(r.VideoInputDevice.Value?.FormatIndex.Value ?? 0);

                        var aircast = r.VideoInputDevice.Value?.Aircast.Value;
                        // Settings are kept for SynchronizeWithPhysicalDevice to apply to a
                        // pending AirCast device. Without an AirCast record they are cleared.
                        l._storedAirCastSettings = aircast is null
                            ? null
                            : new AirCastSettings(aircast.ServiceName.Value ?? string.Empty,
                                                  aircast.Password.Value ?? string.Empty,
                                                  aircast.PasswordEnabled.Value ?? false);
                    });

        // The object side reacts only to DeviceType changes. The entity side reacts to changes in
        // the audio type, the alternate source or the video device.
        binder.Bind(l => l.AudioSource.WhenPropertyChanges(nameof(AudioSource.DeviceType)).Throttle(TimeSpan.Zero, scheduler.Scheduler),
                    r => Observable.Merge(r.AudioType.WhenValueChanges.ToUnit(),
                                          r.AltAudioSource.WhenValueChanges.ToUnit(),
                                          r.VideoInputDevice.WhenValueChanges.ToUnit()),
                    (l, r) =>
                    {
                        var deviceType = l.AudioSource.DeviceType;

                        switch (deviceType)
                        {
                            case AudioSource.SourceDeviceType.Default:
                                r.AudioType.Set(IVideoInput.Types.AudioDeviceType.None);
                                r.AltAudioSource.Set(null);
                                break;

                            case AudioSource.SourceDeviceType.Device:
                                {
                                    // A new wrapper is bound to AudioSource and the binder is
                                    // disposed with the wrapper. The wrapper is filled from the
                                    // object before it is attached, so the entity never holds an
                                    // empty source.
                                    var wrapper = entityFactory.Create<IVideoInput.Types.IAltAudioSource.IAudioDevice>();
                                    var binder = l.AudioSource.Bind(scheduler, entityFactory, wrapper.Value, d => audioDevices.FindDevice(d.RenderId.Value));
                                    wrapper.RegisterLinkedDisposable(binder);

                                    binder.InitializeRightFromLeft();

                                    r.AltAudioSource.Set(wrapper);
                                    r.AudioType.Set(IVideoInput.Types.AudioDeviceType.AudioDevice);
                                    break;
                                }

                            case AudioSource.SourceDeviceType.VideoDevice:
                            {
                                // Audio from a video device other than the input's own is stored
                                // as an alternate source, with lookups by UniqueId instead of
                                // RenderId.
                                if (!l.IsUsingEmbeddedAudio(l.VideoDevice))
                                {
                                    var wrapper = entityFactory.Create<IVideoInput.Types.IAltAudioSource.IVideoDevice>();
                                    var binder = l.AudioSource.Bind(scheduler, entityFactory, wrapper.Value, d => videoDevices.FindDevice(d.UniqueId.Value));
                                    wrapper.RegisterLinkedDisposable(binder);

                                    binder.InitializeRightFromLeft();

                                    r.AltAudioSource.Set(wrapper);
                                    r.AudioType.Set(IVideoInput.Types.AudioDeviceType.AudioDevice);
                                }
                                else
                                {
                                    r.AudioType.Set(IVideoInput.Types.AudioDeviceType.Embedded);
                                    r.AltAudioSource.Set(null);

                                    // Embedded audio
                                    var embeddedVideoDevice = r.VideoInputDevice.Value;
                                    // A routing is attached only when the entity's device has
                                    // none, so an existing routing entity is not replaced.
                                    if (embeddedVideoDevice != null && embeddedVideoDevice.AudioRouting.Value == null)
                                    {
                                        SetupRoutingBinder(scheduler, entityFactory, l.AudioSource.Routing, routing => embeddedVideoDevice.AudioRouting.Set(routing));
                                    }
                                }

                                break;
                            }
                        }
                    },
                    (r, l) =>
                    {
                        // Each branch binds AudioSource to the entity's audio data and fills
                        // AudioSource from that data. The binder's lifetime is tied to the entity
                        // it reads.
                        switch (r.AudioType.Value)
                        {
                            case IVideoInput.Types.AudioDeviceType.None:
                                // With no audio in the entity, the object's audio selection is
                                // cleared.
                                l.AudioSource.ClearDeviceSelection();
                                break;

                            case IVideoInput.Types.AudioDeviceType.AudioDevice:
                            {
                                // The wrapper's type selects the lookup: audio devices are matched
                                // by RenderId, video devices by UniqueId.
                                if (r.AltAudioSource.Value is IVideoInput.Types.IAltAudioSource.IAudioDevice audioWrapper)
                                {
                                    var binder = l.AudioSource.Bind(scheduler, entityFactory, audioWrapper.Value, d => audioDevices.FindDevice(d.RenderId.Value));
                                    binder.InitializeLeftFromRight();
                                    audioWrapper.RegisterLinkedDisposable(binder);
                                }
                                else if (r.AltAudioSource.Value is IVideoInput.Types.IAltAudioSource.IVideoDevice videoWrapper)
                                {
                                    var binder = l.AudioSource.Bind(scheduler, entityFactory, videoWrapper.Value, d => videoDevices.FindDevice(d.UniqueId.Value));
                                    binder.InitializeLeftFromRight();
                                    videoWrapper.RegisterLinkedDisposable(binder);
                                }

                                break;
                            }

                            case IVideoInput.Types.AudioDeviceType.Embedded:
                            {
                                // Embedded audio is read from the input's own device entity. If
                                // that entity is absent, nothing is bound.
                                var embeddedVideoDevice = r.VideoInputDevice.Value;
                                if (embeddedVideoDevice != null)
                                {
                                    var binder = l.AudioSource.Bind(scheduler, entityFactory, embeddedVideoDevice, d => videoDevices.FindDevice(d.UniqueId.Value));
                                    binder.InitializeLeftFromRight();
                                    embeddedVideoDevice.RegisterLinkedDisposable(binder);
                                }

                                break;
                            }
                        }
                    });

        return binder;
    }

    /// <summary>
    /// Creates a routing entity, binds it to the object's routing, ties the binder's disposal to
    /// the entity and copies the current routing in. Only then is the entity handed to setRouting,
    /// so it is already populated when attached.
    /// </summary>
    static void SetupRoutingBinder(IUiScheduler scheduler, IEntityFactory entityFactory, AudioRouting<DeviceChannel, Bus> audioRouting, Action<IDigitalAudio.Types.IDevice.Types.IRouting> setRouting)
    {
        var routing = entityFactory.Create<IDigitalAudio.Types.IDevice.Types.IRouting>();
        var routingBinder = audioRouting.Bind(scheduler, entityFactory, routing);
        routing.RegisterLinkedDisposable(routingBinder);
        routingBinder.InitializeRightFromLeft();
        setRouting(routing);
    }
    #endregion
}
