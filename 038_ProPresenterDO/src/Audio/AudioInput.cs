/*
 * Keeps one audio input's ID, description, behavior mode, linked video inputs and source device in
 * step with a merged entity through Bind, and turns the same state into a protobuf AudioInput in
 * Serialize. Bind sets up two-way bindings for these four pieces of state. Changes that come from
 * the entity pass false to the change handlers, so they skip the undo stack and analytics. Changes
 * made through the public setters pass true. Any change to the model, its Source or its
 * LinkedVideoInputs is reported through DataModified.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using Properties = Pro.Entity.Properties;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Audio;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using static Pro.Entity.IAudioInput.Types;
using static Pro.Entity.IDigitalAudio.Types;
using static Pro.Entity.IMedia.Types;
using Pro.Entity.Merged.Entities;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Analytics.Events.TrackedEvents;

namespace ProPresenter.DO.Audio
{
    public class AudioInput : NotifyPropertyChangedBase, IAudioInput
    {
        /// <summary>
        /// Starts as a fresh Guid and is replaced only when the entity pushes its Uuid through
        /// Bind, because ID has no setter.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        private string _description = string.Empty;
        private BehaviorMode _behaviorMode = BehaviorMode.Off;
        /// <summary>
        /// Feeds DefaultDescription, and through it LongName.
        /// </summary>
        private int _index;

        private readonly ILocalization _localization;
        private readonly IAudioSettingsAnalyticsEventPublisher _analyticsEventPublisher;

        public ILinkedVideoInputs LinkedVideoInputs { get; } = new LinkedVideoInputs();
        /// <summary>
        /// Each binder.Bind call pairs a left (model) change stream, a right (entity) change
        /// stream, a model-to-entity writer and an entity-to-model writer. The binder is returned
        /// without being initialized, so the caller chooses which side seeds the other.
        /// </summary>
        public ObjectBinder<AudioInput, IMergedAudioInput> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IAudioInputDeviceCollection audioDevices, IVideoInputDeviceCollection videoDevices, IMergedAudioInput entity)
        {
            var binder = new ObjectBinder<AudioInput, IMergedAudioInput>(this, entity);
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(ID)),
                r => r.Uuid.WhenValueChanges,
                (l, r) =>
                {
                    r.Uuid.Set(l.ID);
                },
                (r, l) =>
                {
                    // Writes the field directly, so no PropertyChanged or DataModified is raised
                    // for an ID that comes from the entity.
                    l._id = r.Uuid.Value;
                });
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(Description)),
                r => r.UserDescription.WhenValueChanges,
                (l, r) =>
                {
                    r.UserDescription.Set(l.Description);
                },
                (r, l) =>
                {
                    // Passes false so an entity-driven description is not committed to the undo
                    // stack, and a null UserDescription becomes an empty string.
                    l.SetValue(
                        nameof(Description),
                        ref l._description,
                        r.UserDescription.Value ?? string.Empty,
                        (o, n) => l.OnDescriptionChanged(o, n, false));
                });
            // Mode changes and linked-input edits are merged and throttled by zero on the UI
            // scheduler. A burst that arrives before the scheduler runs, such as switching to
            // AutoOn and then adding links, can collapse into one write.
            binder.Bind(
                l => l.WhenPropertyChanges(nameof(BehaviorMode))
                    .ToUnit()
                    .Merge(Observable.FromEvent(
                        h => l.LinkedVideoInputs.DataModified += h,
                        h => l.LinkedVideoInputs.DataModified -= h).ToUnit())
                    .Throttle(TimeSpan.Zero, scheduler.Scheduler),
                r => r.BehaviorMode.WhenAnyValueChanges,
                (l, r) =>
                {
                    // Each write builds a new IBehaviorMode entity and replaces the entity's whole
                    // value instead of editing it in place.
                    var behavior = entityFactory.Create<IBehaviorMode>();
                    switch (l.BehaviorMode)
                    {
                        case Audio.BehaviorMode.On:
                            var on = entityFactory.Create<IBehaviorMode.Types.IMode.IOn>();
                            behavior.Mode.Set(on);
                            break;
                        case Audio.BehaviorMode.Off:
                            var off = entityFactory.Create<IBehaviorMode.Types.IMode.IOff>();
                            behavior.Mode.Set(off);
                            break;
                        case Audio.BehaviorMode.AutoOff:
                            var autoOff = entityFactory.Create<IBehaviorMode.Types.IMode.IAutoOff>();
                            behavior.Mode.Set(autoOff);
                            break;
                        case Audio.BehaviorMode.AutoOn:
                            var autoOn = entityFactory.Create<IBehaviorMode.Types.IMode.IAutoOn>();
                            // Only AutoOn carries the linked video input ids. LinkedVideoInputs
                            // here is the same object as l.LinkedVideoInputs, because the binder's
                            // left side is this instance.
                            autoOn.Value.LinkedVideoInputs.Set(ImmutableCollectionsMarshal.AsImmutableArray(LinkedVideoInputs.Serialize().ToArray()));
                            behavior.Mode.Set(autoOn);
                            break;
                        default:
                            // Any BehaviorMode value outside the four handled cases throws.
                            throw new NotSupportedException();
                    }
                    r.BehaviorMode.Set(behavior);
                },
                (r, l) =>
                {
                    // The mode is set before the linked ids are loaded, so any clearing in
                    // OnBehaviorModeChanged for a mode other than AutoOn runs first. If
                    // ToBehaviorMode yields null ids, the linked list is left as it is here.
                    var (behaviorMode, linkedVideoInputUniqueIds) = r.BehaviorMode.Value.ToBehaviorMode();
                    l.SetValue(
                        nameof(BehaviorMode), 
                        ref l._behaviorMode,
                        behaviorMode,
                        (o, n) => l.OnBehaviorModeChanged(n, false));

                    if (linkedVideoInputUniqueIds is not null)
                    {
                        l.LinkedVideoInputs.Deserialize(linkedVideoInputUniqueIds);
                    }
                });
            // Fires only when Source.DeviceType changes. Edits inside the selected device are
            // carried by the nested binder created for that device, not by this binding.
            binder.Bind(
                l => l.Source.WhenPropertyChanges(nameof(Source.DeviceType)).Throttle(TimeSpan.Zero, scheduler.Scheduler),
                r => r.Source.WhenValueChanges,
                (l, r) =>
                {
                    // A None or unrecognised device type yields null, which clears the source on
                    // the entity.
                    ISource? sourceDevice = l.Source.DeviceType switch
                    {
                        AudioSource.SourceDeviceType.Audio => CreateAudioSourceDeviceAndBind(l.Source, entityFactory, scheduler, d => audioDevices.FindDevice(d.RenderId.Value)),
                        AudioSource.SourceDeviceType.Video => CreateVideoSourceDeviceAndBind(l.Source, entityFactory, scheduler, d => videoDevices.FindDevice(d.UniqueId.Value)),
                        _ => null,
                    };
                    r.Source.Set(sourceDevice);
                },
                (r, l) =>
                {
                    // The nested binder is tied to the entity's device object through
                    // RegisterLinkedDisposable and is seeded from the entity (left from right), so
                    // the model adopts the stored device settings. A null or unknown source clears
                    // the model's device selection.
                    switch (r.Source.Value)
                    {
                        case ISource.IAudioDevice audioSourceDevice:
                        {
                            var binder = l.Source.Bind(scheduler, entityFactory, audioSourceDevice.Value, d => audioDevices.FindDevice(d.RenderId.Value));
                            audioSourceDevice.RegisterLinkedDisposable(binder);
                            binder.InitializeLeftFromRight();
                            break;
                        }
                        case ISource.IVideoDevice videoSourceDevice:
                        {
                            var binder = l.Source.Bind(scheduler, entityFactory, videoSourceDevice.Value, d => videoDevices.FindDevice(d.UniqueId.Value));
                            videoSourceDevice.RegisterLinkedDisposable(binder);
                            binder.InitializeLeftFromRight();
                            break;
                        }
                        default:
                            l.Source.ClearDeviceSelection();
                            break;
                    }
                });

            return binder;
        }

        /// <summary>
        /// Creates a new audio-device entity and binds it to the model's Source. It is initialized
        /// right from left, the opposite of the entity-to-model path, so the new entity receives
        /// the model's current settings.
        /// </summary>
        private static ISource CreateAudioSourceDeviceAndBind(AudioSource source, IEntityFactory entityFactory, IUiScheduler scheduler, Func<IDigitalAudio.Types.IDevice, IAudioInputDevice?> findDevice)
        {
            var audioSource = entityFactory.Create<ISource.IAudioDevice>();
            var binder = source.Bind(scheduler, entityFactory, audioSource.Value, findDevice);
            audioSource.RegisterLinkedDisposable(binder);
            binder.InitializeRightFromLeft();
            return audioSource;
        }

        /// <summary>
        /// Same as the audio path, but the device is looked up by UniqueId instead of RenderId.
        /// </summary>
        private static ISource CreateVideoSourceDeviceAndBind(AudioSource source, IEntityFactory entityFactory, IUiScheduler scheduler, Func<IVideoDevice, IVideoInputDevice?> findDevice)
        {
            var videoSource = entityFactory.Create<ISource.IVideoDevice>();
            var binder = source.Bind(scheduler, entityFactory, videoSource.Value, findDevice);
            videoSource.RegisterLinkedDisposable(binder);
            binder.InitializeRightFromLeft();
            return videoSource;
        }

        public Guid ID => _id;

        public string? Description
        {
            get => _description;
            // The user path passes true, so the old and new values are committed to the undo stack
            // when one is attached.
            set => SetValue(nameof(Description), ref _description, value, (o, n) => OnDescriptionChanged(o, n, true));
        }

        public BehaviorMode BehaviorMode
        {
            get => _behaviorMode;
            // The user path passes true, so the selection is also published to analytics.
            set => SetValue(nameof(BehaviorMode), ref _behaviorMode, value, (o, n) => OnBehaviorModeChanged(n, true));
        }

        public AudioSource Source { get; }

        public event Action? DataModified;
        public UndoStack? UndoStack { get; set; }

        public int Index
        {
            get => _index;
            // Also raises a change for DefaultDescription, because that text is formatted from
            // Index.
            set => SetValue(nameof(Index), ref _index, value, relatedProperty: nameof(DefaultDescription));
        }
        /// <summary>
        /// The localized title text is formatted with the current Index.
        /// </summary>
        public string DefaultDescription => _localization.Get("EDITOR_SHAPE_VIDEO_INPUT_NAME_title", Index);

        /// <summary>
        /// With a DefaultDescription of "X", a Description of "Pulpit" gives "X: Pulpit", while a
        /// null or empty Description gives just "X".
        /// </summary>
        public string LongName => $"{(string.IsNullOrEmpty(Description) ? DefaultDescription : $"{DefaultDescription}: {Description}")}";

        /// <summary>
        /// Edits in Source and LinkedVideoInputs are passed on through this instance's
        /// DataModified. Custom channel-map changes are sent directly to the analytics publisher.
        /// </summary>
        public AudioInput(ChannelSet<Bus> buses, IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService, ILocalization localization, IAudioSettingsAnalyticsEventPublisher analyticsEventPublisher)
        {
            _analyticsEventPublisher = analyticsEventPublisher;
            _localization = localization;
            Source = new(buses, audioMapRecallService);
            Source.DataModified += OnDataModified;
            LinkedVideoInputs.DataModified += OnDataModified;
            Source.Routing.ChannelMap.IsCustomMapChanged += analyticsEventPublisher.PublishAudioSettingsCustomMap;
        }

        /// <summary>
        /// The undo commit happens only for user edits. Both paths raise DataModified and notify
        /// LongName, which is built from Description.
        /// </summary>
        internal void OnDescriptionChanged(string? oldValue, string? newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AudioInputDescription), this, nameof(Description), oldValue, newValue);
            }

            OnDataModified();
            OnPropertyChanged(nameof(LongName));
        }

        /// <summary>
        /// Linked video inputs only make sense for AutoOn, so any other mode empties the list. This
        /// runs for both user-driven and entity-driven changes.
        /// </summary>
        internal void OnBehaviorModeChanged(BehaviorMode newValue, bool isUserSelection)
        {
            if (newValue is not BehaviorMode.AutoOn)
            {
                LinkedVideoInputs.Clear();
            }
            OnDataModified();
            if (isUserSelection)
            {
                _analyticsEventPublisher.PublishAudioInputModeSelection(newValue);
            }
        }

        private void OnDataModified() => DataModified?.Invoke();

        public RVProtoData.AudioInput Serialize()
        {
            // A null Description is written as an empty string. The linked ids are passed to
            // ToProtoBehaviorMode whatever the mode is.
            var protoAudioInput = new RVProtoData.AudioInput()
            {
                Uuid = _id.ToUUID(),
                UserDescription = Description ?? string.Empty,
                BehaviorMode = BehaviorMode.ToProtoBehaviorMode(LinkedVideoInputs.Serialize()),
            };
            // At most one of AudioDevice or VideoDevice is set on the proto. None leaves both
            // unset.
            switch (Source.DeviceType)
            {
                case AudioSource.SourceDeviceType.Audio:
                    // The null-forgiving operator assumes that an Audio type always
                    // serialises to a value.
                    protoAudioInput.AudioDevice = Source.SerializeAsAudioDevice()!;
                    break;
                case AudioSource.SourceDeviceType.Video:
                    protoAudioInput.VideoDevice = Source.SerializeAsVideoDevice()!;
                    break;
                case AudioSource.SourceDeviceType.None:
                    break;
                default:
                    // Any device type other than Audio, Video or None throws.
                    throw new NotSupportedException();
            }

            return protoAudioInput;
        }

        /// <summary>
        /// Goes through the public BehaviorMode setter, so it is published to analytics as a user
        /// selection. The mode is applied before the linked ids are loaded, in the same order used
        /// in Bind.
        /// </summary>
        public void SetBehaviorMode(RVProtoData.AudioInput.Types.BehaviorMode protoBehaviorMode)
        {
            var (behaviorMode, linkedVideoInputUniqueIds) = protoBehaviorMode.ToBehaviorMode();
            BehaviorMode = behaviorMode;

            if (linkedVideoInputUniqueIds is not null)
            {
                LinkedVideoInputs.Deserialize(linkedVideoInputUniqueIds);
            }
        }
    }
}
