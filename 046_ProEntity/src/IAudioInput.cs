/*
 * Implements the variant objects of two tagged unions of an audio input: the source (AudioDevice,
 * VideoDevice) and the behavior mode (On, Off, AutoOn, AutoOff). Each variant owns a Loro map and
 * one complex property stored under a key named like its tag, and that property carries the
 * variant's payload. Map swaps, diffs, connection, change sinks, linked disposables and the value
 * itself are all forwarded to that property. A variant built without a map gets a fresh one
 * already holding the "__tag" that SourceFactory or ModeFactory maps back to the same class.
 */
using System.Reactive.Linq;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface IAudioInput : System.IDisposable
{
    public partial class Types
    {
        public partial interface ISource : System.IDisposable
        {
            internal partial class AudioDevice : System.IDisposable
            {
                /// <summary>
                /// The variant's map; the inner property reads and writes it under the
                /// "audio_device" key.
                /// </summary>
                public Pro.Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// The property is moved to the new map first and the old map is disposed
                /// afterwards, unless the very same map was passed in.
                /// </summary>
                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _AudioDevice_.UpdateMap(_map);

                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same swap, but the property hears of it through its internal-update path.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _AudioDevice_.UpdateMapOnInternalMapUpdate(_map);

                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same swap, with the property writing its value into the new map.
                /// </summary>
                public void WriteInto(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _AudioDevice_.WriteInto(_map);

                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Builds a fresh map already tagged "audio_device". SourceFactory maps that tag
                /// back to AudioDevice, so a default-built variant reads back as the same type.
                /// </summary>
                private static global::Pro.Loro.LoroMap InitializeMap()
                {
                    var map = new global::Pro.Loro.LoroMap();
                    map.Insert("__tag", "audio_device".ToLoroValueLike());
                    return map;
                }

                /// <summary>
                /// Only this overload gets a tagged map; a map given to the other constructor is
                /// used as it stands.
                /// </summary>
                public AudioDevice(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                {

                }

                public AudioDevice(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The payload is a complex property of type IDigitalAudio.Types.IDevice stored
                    // under "audio_device"; errors go to the factory's ErrorReporter.
                    _AudioDevice_ = new global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IDigitalAudio.Types.IDevice>("audio_device", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                /// <summary>
                /// Connection is simply passed to the inner property.
                /// </summary>
                public void Connect(Pro.Entity.IParent parent)
                {
                    _AudioDevice_.Connect(parent);
                }

                /// <summary>
                /// The property goes first, then the map; Dispose here touches nothing else.
                /// </summary>
                public void Dispose()
                {
                    _AudioDevice_.Dispose();
                    LoroMap.Dispose();
                }

                /// <summary>
                /// Diffs are passed on to the property unfiltered.
                /// </summary>
                public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                {
                    _AudioDevice_.OnDiff(path, diff);
                }

                /// <summary>
                /// Release is left entirely to the property, with the same reusable flag.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _AudioDevice_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Registers on the current payload object rather than on the property, so it
                /// relies on Value being available when called.
                /// </summary>
                public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                {
                    return _AudioDevice_.Value.RegisterLinkedDisposable(disposable);
                }

                /// <summary>
                /// The property's change stream is exposed as it is.
                /// </summary>
                public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => _AudioDevice_.WhenChangeHappens;

                /// <summary>
                /// The sink is attached straight to the property under the given name, so the
                /// wrapper adds no notify step of its own.
                /// </summary>
                public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                {
                    _AudioDevice_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// The first change emission is dropped and each later one becomes "Value"; if the
                /// property emits three times, subscribers see "Value" twice.
                /// </summary>
                public global::System.IObservable<string> WhenFieldChanges => _AudioDevice_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                /// <summary>
                /// Value changes and the current value both come straight from the property.
                /// </summary>
                public global::System.IObservable<global::Pro.Entity.IDigitalAudio.Types.IDevice> WhenValueChanges => _AudioDevice_.WhenValueChanges;
                public global::Pro.Entity.IDigitalAudio.Types.IDevice Value => _AudioDevice_.Value;
                /// <summary>
                /// Writing goes through the property, which stores the value in the map.
                /// </summary>
                public void Set(global::Pro.Entity.IDigitalAudio.Types.IDevice value)
                {
                    _AudioDevice_.Set(value);                    
                }
            }

            internal partial class VideoDevice : System.IDisposable
            {
                /// <summary>
                /// Backing map, with the payload under "video_device".
                /// </summary>
                public Pro.Loro.LoroMap LoroMap => _map;

                /// <summary>
                /// Property first, then the old map is disposed, unless the same map is passed
                /// again.
                /// </summary>
                public void UpdateMap(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _VideoDevice_.UpdateMap(_map);

                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Internal-update form of the same swap.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _VideoDevice_.UpdateMapOnInternalMapUpdate(_map);

                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Write form of the swap: the property writes into the new map.
                /// </summary>
                public void WriteInto(Pro.Loro.LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _VideoDevice_.WriteInto(_map);

                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Fresh map tagged "video_device", which SourceFactory reads back as VideoDevice.
                /// </summary>
                private static global::Pro.Loro.LoroMap InitializeMap()
                {
                    var map = new global::Pro.Loro.LoroMap();
                    map.Insert("__tag", "video_device".ToLoroValueLike());
                    return map;
                }

                /// <summary>
                /// Uses the tagged map; the four-argument constructor writes no tag.
                /// </summary>
                public VideoDevice(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                {

                }

                public VideoDevice(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // The payload type is IMedia.Types.IVideoDevice, stored under "video_device"
                    // in this map.
                    _VideoDevice_ = new global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMedia.Types.IVideoDevice>("video_device", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                }

                public void Connect(Pro.Entity.IParent parent)
                {
                    _VideoDevice_.Connect(parent);
                }

                /// <summary>
                /// Property before map.
                /// </summary>
                public void Dispose()
                {
                    _VideoDevice_.Dispose();
                    LoroMap.Dispose();
                }

                /// <summary>
                /// All diffs go to the property.
                /// </summary>
                public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                {
                    _VideoDevice_.OnDiff(path, diff);
                }

                /// <summary>
                /// Release is delegated to the property.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    _VideoDevice_.ReleaseLinkedDisposables(reusable);
                }

                /// <summary>
                /// Depends on the property's current Value, since that object does the registering.
                /// </summary>
                public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                {
                    return _VideoDevice_.Value.RegisterLinkedDisposable(disposable);
                }

                public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => _VideoDevice_.WhenChangeHappens;

                /// <summary>
                /// Attaches the sink to the property directly.
                /// </summary>
                public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                {
                    _VideoDevice_.AttachChangeSink(sink, name);
                }

                /// <summary>
                /// Skips the first change emission and labels the rest "Value"; two emissions give
                /// one "Value".
                /// </summary>
                public global::System.IObservable<string> WhenFieldChanges => _VideoDevice_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                public global::System.IObservable<global::Pro.Entity.IMedia.Types.IVideoDevice> WhenValueChanges => _VideoDevice_.WhenValueChanges;
                public global::Pro.Entity.IMedia.Types.IVideoDevice Value => _VideoDevice_.Value;
                /// <summary>
                /// Replaces the payload through the property.
                /// </summary>
                public void Set(global::Pro.Entity.IMedia.Types.IVideoDevice value)
                {
                    _VideoDevice_.Set(value);                    
                }
            }
        }

        public partial interface IBehaviorMode : System.IDisposable
        {
            public partial class Types
            {
                public partial interface IMode : System.IDisposable
                {
                    internal partial class On : System.IDisposable
                    {
                        /// <summary>
                        /// Map of this mode variant, with the payload under "on".
                        /// </summary>
                        public Pro.Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// The property is moved to the new map before the old map is disposed; an
                        /// identical map is not disposed.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _On_.UpdateMap(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Same swap, with the internal-update call on the property.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _On_.UpdateMapOnInternalMapUpdate(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Same swap, with the property writing into the new map.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _On_.WriteInto(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Tagged "on", the tag ModeFactory reads as On and the one
                        /// ModeFactory.CreateDefault writes.
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                            var map = new global::Pro.Loro.LoroMap();
                            map.Insert("__tag", "on".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Default construction yields a map already tagged "on".
                        /// </summary>
                        public On(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                        {

                        }

                        /// <summary>
                        /// A map passed here is used as it stands, with no tag written; ModeFactory
                        /// passes in the map whose tag it just read.
                        /// </summary>
                        public On(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The payload is an IBehaviorMode.Types.IOn held under "on" in this
                            // map.
                            _On_ = new global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn>("on", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        /// <summary>
                        /// Connection is forwarded to the payload property.
                        /// </summary>
                        public void Connect(Pro.Entity.IParent parent)
                        {
                            _On_.Connect(parent);
                        }

                        /// <summary>
                        /// Property first, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _On_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Forwarded unchanged to the property.
                        /// </summary>
                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                        {
                            _On_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is delegated with the same flag.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _On_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registration happens on the current payload object, so Value must be
                        /// available.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                            return _On_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => _On_.WhenChangeHappens;

                        /// <summary>
                        /// The sink goes straight to the property.
                        /// </summary>
                        public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                        {
                            _On_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// The first emission is dropped and the rest are reported as "Value".
                        /// </summary>
                        public global::System.IObservable<string> WhenFieldChanges => _On_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public global::System.IObservable<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn> WhenValueChanges => _On_.WhenValueChanges;
                        public global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn Value => _On_.Value;
                        /// <summary>
                        /// Sets the payload through the property.
                        /// </summary>
                        public void Set(global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn value)
                        {
                            _On_.Set(value);                    
                        }
                    }

                    internal partial class Off : System.IDisposable
                    {
                        /// <summary>
                        /// Map of the Off variant, with the payload under "off".
                        /// </summary>
                        public Pro.Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// Same order: the property moves, then the old map is disposed, which is
                        /// skipped for an identical map.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Off_.UpdateMap(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update form of the swap.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Off_.UpdateMapOnInternalMapUpdate(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Write form of the swap.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Off_.WriteInto(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Tagged "off", which ModeFactory maps to Off.
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                            var map = new global::Pro.Loro.LoroMap();
                            map.Insert("__tag", "off".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// The parameterless path gets the tagged map.
                        /// </summary>
                        public Off(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                        {

                        }

                        public Off(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The payload is an IBehaviorMode.Types.IOff under "off".
                            _Off_ = new global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff>("off", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(Pro.Entity.IParent parent)
                        {
                            _Off_.Connect(parent);
                        }

                        /// <summary>
                        /// Property, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Off_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diffs are forwarded.
                        /// </summary>
                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                        {
                            _Off_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is delegated.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Off_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Needs the payload present, since it registers on Value.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                            return _Off_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => _Off_.WhenChangeHappens;

                        /// <summary>
                        /// The sink is attached directly to the property.
                        /// </summary>
                        public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                        {
                            _Off_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// For example, four change emissions give three "Value" names.
                        /// </summary>
                        public global::System.IObservable<string> WhenFieldChanges => _Off_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public global::System.IObservable<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff> WhenValueChanges => _Off_.WhenValueChanges;
                        public global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff Value => _Off_.Value;
                        /// <summary>
                        /// The payload is set through the property.
                        /// </summary>
                        public void Set(global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff value)
                        {
                            _Off_.Set(value);                    
                        }
                    }

                    internal partial class AutoOn : System.IDisposable
                    {
                        /// <summary>
                        /// Map of the AutoOn variant, with the payload under "auto_on".
                        /// </summary>
                        public Pro.Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// The property moves to the new map before the old map is disposed; the
                        /// same map passed twice is not disposed.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _AutoOn_.UpdateMap(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update form of the swap.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _AutoOn_.UpdateMapOnInternalMapUpdate(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Write form: the property writes its value into the new map.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _AutoOn_.WriteInto(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Tagged "auto_on", which ModeFactory maps to AutoOn.
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                            var map = new global::Pro.Loro.LoroMap();
                            map.Insert("__tag", "auto_on".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Default construction starts from that tagged map.
                        /// </summary>
                        public AutoOn(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                        {

                        }

                        public AutoOn(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The payload is an IBehaviorMode.Types.IAutoOn under "auto_on".
                            _AutoOn_ = new global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn>("auto_on", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        /// <summary>
                        /// Connection is forwarded to the property.
                        /// </summary>
                        public void Connect(Pro.Entity.IParent parent)
                        {
                            _AutoOn_.Connect(parent);
                        }

                        /// <summary>
                        /// The property is disposed before the map it reads from.
                        /// </summary>
                        public void Dispose()
                        {
                            _AutoOn_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diffs are passed to the property.
                        /// </summary>
                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                        {
                            _AutoOn_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is delegated with the reusable flag unchanged.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _AutoOn_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the current payload, so Value must be available.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                            return _AutoOn_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => _AutoOn_.WhenChangeHappens;

                        /// <summary>
                        /// The sink is handed to the property directly.
                        /// </summary>
                        public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                        {
                            _AutoOn_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Drops the first emission; each later one becomes "Value".
                        /// </summary>
                        public global::System.IObservable<string> WhenFieldChanges => _AutoOn_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public global::System.IObservable<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn> WhenValueChanges => _AutoOn_.WhenValueChanges;
                        public global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn Value => _AutoOn_.Value;
                        /// <summary>
                        /// The payload is written through the property.
                        /// </summary>
                        public void Set(global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn value)
                        {
                            _AutoOn_.Set(value);                    
                        }
                    }

                    internal partial class AutoOff : System.IDisposable
                    {
                        /// <summary>
                        /// Map of the AutoOff variant, with the payload under "auto_off".
                        /// </summary>
                        public Pro.Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// The property moves first; the old map is disposed only when it differs
                        /// from the new one.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _AutoOff_.UpdateMap(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update form of the swap.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _AutoOff_.UpdateMapOnInternalMapUpdate(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Write form: the property writes into the new map.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _AutoOff_.WriteInto(_map);

                            if (oldMap != value)
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Tagged "auto_off", which ModeFactory maps to AutoOff.
                        /// </summary>
                        private static global::Pro.Loro.LoroMap InitializeMap()
                        {
                            var map = new global::Pro.Loro.LoroMap();
                            map.Insert("__tag", "auto_off".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Default construction uses the tagged map.
                        /// </summary>
                        public AutoOff(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                        {

                        }

                        public AutoOff(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The payload is an IBehaviorMode.Types.IAutoOff under "auto_off".
                            _AutoOff_ = new global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff>("auto_off", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        /// <summary>
                        /// Connection is forwarded to the property.
                        /// </summary>
                        public void Connect(Pro.Entity.IParent parent)
                        {
                            _AutoOff_.Connect(parent);
                        }

                        /// <summary>
                        /// Property first, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _AutoOff_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Every diff goes to the property.
                        /// </summary>
                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
                        {
                            _AutoOff_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is delegated.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _AutoOff_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Relies on Value being present, as registration happens there.
                        /// </summary>
                        public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
                        {
                            return _AutoOff_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => _AutoOff_.WhenChangeHappens;

                        /// <summary>
                        /// The sink is attached straight to the property.
                        /// </summary>
                        public void AttachChangeSink(global::Pro.Entity.IChangeSink sink, string name)
                        {
                            _AutoOff_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// One emission gives nothing, since the first is skipped; two give a
                        /// single "Value".
                        /// </summary>
                        public global::System.IObservable<string> WhenFieldChanges => _AutoOff_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public global::System.IObservable<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff> WhenValueChanges => _AutoOff_.WhenValueChanges;
                        public global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff Value => _AutoOff_.Value;
                        /// <summary>
                        /// The payload is replaced through the property.
                        /// </summary>
                        public void Set(global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff value)
                        {
                            _AutoOff_.Set(value);                    
                        }
                    }
                }
            }
        }
    }
}
