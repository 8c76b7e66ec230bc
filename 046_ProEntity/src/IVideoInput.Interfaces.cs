using System;
using System.Reactive.Disposables;
using System.Reactive;
using Pro.Entity;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IVideoInput : IEntity
{
    IObservableProperty<Guid> Uuid { get; }

    IObservableProperty<string> UserDescription { get; }

    IComplexObservableProperty<IMedia.Types.IVideoDevice> VideoInputDevice { get; }

    IObservableProperty<Color> DisplayColor { get; }

    IObservableProperty<IVideoInput.Types.AudioDeviceType> AudioType { get; }

    IObservableProperty<AlphaType> AlphaType { get; }

    IComplexObservableProperty<IVideoInput.Types.IAltAudioSource> AltAudioSource { get; }

    public partial class Types
    {
        public enum AudioDeviceType
        {
            Default,
            None,
            Alternate,
        }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IVideoInput.cs
        /// <summary>
        /// Picks the union case from the "__tag" entry of a map. The tag string alone selects the
        /// case.
        /// </summary>
        internal class AltAudioSourceFactory : IUnionValueFactory<IVideoInput.Types.IAltAudioSource>
        {
            public IVideoInput.Types.IAltAudioSource? CreateInstance(LoroMap map)
            {
                // A tag that matches neither case yields null, so callers must handle an
                // unrecognized case.
                return map.Get("__tag").ToStringValue() switch
                {
                    "audio_device__6" => new IVideoInput.Types.IAltAudioSource.AudioDevice(map),
                    "video_device__7" => new IVideoInput.Types.IAltAudioSource.VideoDevice(map),
                    _ => null
                };
            }

            public string SelectionKey => "__tag";

            /// <summary>
            /// The tag is written into the map before the case is built, and the default case is
            /// always the audio device.
            /// </summary>
            public IVideoInput.Types.IAltAudioSource CreateDefault(LoroMap map)
            {
                map.Insert("__tag", "audio_device__6".ToLoroValueLike());
                return new IVideoInput.Types.IAltAudioSource.AudioDevice(map);
            }
        }
#endif

        public partial interface IAltAudioSource : IEntity
        {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IVideoInput.cs
            /// <summary>
            /// Union case whose map carries the tag "audio_device__6" and stores its device under
            /// that same key.
            /// </summary>
            internal partial class AudioDevice : IVideoInput.Types.IAltAudioSource.IAudioDevice, IInternalEntity
            {
                private LoroMap _map;

                private ComplexObservableProperty<IDigitalAudio.Types.IDevice> _AudioDevice_;

                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _AudioDevice_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _AudioDevice_.UpdateMapOnInternalMapUpdate(_map);
                }

                /// <summary>
                /// New maps get their tag at creation, so CreateInstance can recognize them later.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "audio_device__6".ToLoroValueLike());
                    return map;
                }

                public AudioDevice() : this(InitializeMap()) { }

                public AudioDevice(LoroMap values)
                {
                    _map = values;
                    // The property key equals the tag value, so the tag and the payload share one
                    // string.
                    _AudioDevice_ = new ComplexObservableProperty<IDigitalAudio.Types.IDevice>("audio_device__6", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _AudioDevice_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _AudioDevice_.OnDiff(path, diff);
                }

                /// <summary>
                /// Precondition: a device must already be set, because registration is handed on to
                /// that device.
                /// </summary>
                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _AudioDevice_.Value!.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _AudioDevice_.WhenChangeHappens;

                public IObservable<IDigitalAudio.Types.IDevice?> WhenValueChanges => _AudioDevice_.WhenValueChanges;

                public IDigitalAudio.Types.IDevice? Value => _AudioDevice_.Value;

                public void Set(IDigitalAudio.Types.IDevice? value)
                {
                    _AudioDevice_.Set(value);
                }
            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IVideoInput.cs
            /// <summary>
            /// Same layout as AudioDevice, using "video_device__7" as both the tag and the key.
            /// </summary>
            internal partial class VideoDevice : IVideoInput.Types.IAltAudioSource.IVideoDevice, IInternalEntity
            {
                private LoroMap _map;

                private ComplexObservableProperty<IMedia.Types.IVideoDevice> _VideoDevice_;

                public LoroMap LoroMap => _map;

                public void UpdateMap(LoroMap value)
                {
                    _map = value;
                    _VideoDevice_.UpdateMap(_map);
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    _map = value;
                    _VideoDevice_.UpdateMapOnInternalMapUpdate(_map);
                }

                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "video_device__7".ToLoroValueLike());
                    return map;
                }

                public VideoDevice() : this(InitializeMap()) { }

                public VideoDevice(LoroMap values)
                {
                    _map = values;
                    // The property key equals the tag value, matching the tag written by
                    // InitializeMap.
                    _VideoDevice_ = new ComplexObservableProperty<IMedia.Types.IVideoDevice>("video_device__7", LoroMap, new EntityFactory());
                }

                public void Dispose()
                {
                    _VideoDevice_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _VideoDevice_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable)
                {
                    _VideoDevice_.Value!.RegisterLinkedDisposable(disposable);
                }

                public IObservable<Unit> WhenChangeHappens => _VideoDevice_.WhenChangeHappens;

                public IObservable<IMedia.Types.IVideoDevice?> WhenValueChanges => _VideoDevice_.WhenValueChanges;

                public IMedia.Types.IVideoDevice? Value => _VideoDevice_.Value;

                public void Set(IMedia.Types.IVideoDevice? value)
                {
                    _VideoDevice_.Set(value);
                }
            }
#endif
        }
    }
}
