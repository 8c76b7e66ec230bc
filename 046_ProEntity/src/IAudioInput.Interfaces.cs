#pragma warning disable CS8602, CS8603, CS8604, CS8631, CA1307, CA1062, CA1305, CA2263, CA1861, CS8625, CS8509, CA1725, CS8600, CS9113
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
namespace Pro.Entity {
    public partial interface IAudioInput :  IEntity, IDisposable {
        IObservableProperty<global::System.Guid> @Uuid {get;}
        IObservableProperty<string> @UserDescription {get;}
        /// <summary>
        /// The behaviour mode is a nested entity that holds the mode union, not the union itself.
        /// </summary>
        IComplexObservableProperty<IAudioInput.Types.IBehaviorMode> @BehaviorMode {get;}
        /// <summary>
        /// The source is a tagged union, either an audio device or a video device. The default is
        /// an audio device.
        /// </summary>
        IComplexObservableProperty<IAudioInput.Types.ISource> @Source {get;}
        public partial class Types {
            /// <summary>
            /// Holds the mode union for an audio input. All state lives in _map, and the mode
            /// property reads and writes through that same map.
            /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.Types.BehaviorMode.cs
            internal sealed class BehaviorMode : IAudioInput.Types.IBehaviorMode, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                Pro.Loro.LoroMap _map;
                CompositeDisposable _linkedDisposables;
                private UnionObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IMode> Mode_;
                public Pro.Loro.LoroMap LoroMap => _map;
                /// <summary>
                /// The map is replaced here and then pushed into Mode_, so the union property keeps
                /// working on the same map as its owner. If the forward is skipped, the property
                /// keeps editing the old map.
                /// </summary>
                public void UpdateMap(Pro.Loro.LoroMap value) {
                    _map = value;
                    Mode_.UpdateMap(_map);
                }

                /// <summary>
                /// This is the same forwarding as UpdateMap, but it uses the child's
                /// internal-update path so the two kinds of update stay distinct all the way down.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                    _map = value;
                    Mode_.UpdateMapOnInternalMapUpdate(_map);
                }

                public BehaviorMode() :
                this(new Pro.Loro.LoroMap())
                {
                }

                public BehaviorMode(Pro.Loro.LoroMap values) {
                    _map = values;
                    // The union is stored under "Mode__union" in this entity's map. ModeFactory
                    // picks the variant and supplies a default.
                    Mode_ = new UnionObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IMode>("Mode__union", LoroMap, new IAudioInput.Types.IBehaviorMode.Types.ModeFactory());
                    _linkedDisposables = new CompositeDisposable();
                    // Changes to the mode are the only change source, so this stream emits exactly
                    // when Mode_ reports a change.
                    WhenChangeHappens = Observable.Merge(Mode_.WhenChangeHappens);
                }

                /// <summary>
                /// The child property is disposed before the map it uses. Linked disposables
                /// registered from outside are released last.
                /// </summary>
                public void Dispose() {
                    Mode_.Dispose();
                    LoroMap.Dispose();
                    _linkedDisposables.Dispose();
                }

                /// <summary>
                /// Every diff is routed to the mode union, which is the only child that can react
                /// to it.
                /// </summary>
                public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                    Mode_.OnDiff(path, diff);
                }

                public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                public IObservable<System.Reactive.Unit> @WhenChangeHappens {get;}
                public IComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IMode> @Mode => Mode_;
            }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.Types.SourceFactory.cs
            internal class SourceFactory : IUnionValueFactory<IAudioInput.Types.ISource> {
                /// <summary>
                /// The tag stored under "__tag" picks the concrete source variant. A tag that
                /// matches neither string gives null rather than a default, so callers must be
                /// ready for a missing source. The strings here must stay identical to those
                /// written by CreateDefault, by each variant's InitializeMap and by each variant's
                /// property key.
                /// </summary>
                public IAudioInput.Types.ISource CreateInstance(Pro.Loro.LoroMap map) =>
                    map.Get("__tag").ToStringValue() switch {
                        "audio_device__3" => new IAudioInput.Types.ISource.AudioDevice(map),
                        "video_device__4" => new IAudioInput.Types.ISource.VideoDevice(map),
                        _ => null,
                    };

                public string SelectionKey => "__tag";
                /// <summary>
                /// This writes the tag into the given map before wrapping it, so the map and the
                /// returned object agree on the variant. Audio device is the default source. Note
                /// that this overwrites any tag already in the map.
                /// </summary>
                public IAudioInput.Types.ISource CreateDefault(Pro.Loro.LoroMap map) {
                    map.Insert("__tag", "audio_device__3".ToLoroValueLike());
                    return new IAudioInput.Types.ISource.AudioDevice(map);
                }
            }
#endif

            public partial interface IBehaviorMode :  IEntity, IDisposable {
                IComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IMode> @Mode {get;}
                public partial class Types {
                    /// <summary>
                    /// AutoOff carries no fields. It exists only so the mode union has a distinct
                    /// payload entity for this variant.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.Types.IBehaviorMode.cs
                    internal sealed class AutoOff : IAudioInput.Types.IBehaviorMode.Types.IAutoOff, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                        Pro.Loro.LoroMap _map;
                        CompositeDisposable _linkedDisposables;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        public void UpdateMap(Pro.Loro.LoroMap value) {
                            _map = value;
                        }

                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                            _map = value;
                        }

                        public AutoOff() :
                        this(new Pro.Loro.LoroMap())
                        {
                        }

                        public AutoOff(Pro.Loro.LoroMap values) {
                            _map = values;
                            _linkedDisposables = new CompositeDisposable();
                            // Merging an empty set of sources gives a stream that completes
                            // without ever emitting, because this variant has nothing that can
                            // change.
                            WhenChangeHappens = Observable.Merge(System.Array.Empty<IObservable<System.Reactive.Unit>>());
                        }

                        public void Dispose() {
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        /// <summary>
                        /// This is left empty on purpose, since there is no child property to route
                        /// the diff to.
                        /// </summary>
                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                        public IObservable<System.Reactive.Unit> @WhenChangeHappens {get;}
                    }
#endif

                    /// <summary>
                    /// AutoOn holds the list of video-input numbers that the automatic-on behaviour
                    /// is tied to.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.Types.IBehaviorMode.cs
                    internal sealed class AutoOn : IAudioInput.Types.IBehaviorMode.Types.IAutoOn, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                        Pro.Loro.LoroMap _map;
                        CompositeDisposable _linkedDisposables;
                        private UIntCollection LinkedVideoInputs_;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        public void UpdateMap(Pro.Loro.LoroMap value) {
                            _map = value;
                            // The collection must follow the map swap, or it would keep reading
                            // and writing the previous map.
                            LinkedVideoInputs_.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                            _map = value;
                            LinkedVideoInputs_.UpdateMapOnInternalMapUpdate(_map);
                        }

                        public AutoOn() :
                        this(new Pro.Loro.LoroMap())
                        {
                        }

                        public AutoOn(Pro.Loro.LoroMap values) {
                            _map = values;
                            // The linked inputs are stored as unsigned integers under
                            // "linked_video_inputs__1" in this entity's map.
                            LinkedVideoInputs_ = new UIntCollection(LoroMap, "linked_video_inputs__1");
                            _linkedDisposables = new CompositeDisposable();
                            // The collection is the only source of changes for this entity.
                            WhenChangeHappens = Observable.Merge(LinkedVideoInputs_.WhenChangeHappens);
                        }

                        /// <summary>
                        /// The collection is released before the map it lives in. Linked
                        /// disposables are released last.
                        /// </summary>
                        public void Dispose() {
                            LinkedVideoInputs_.Dispose();
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                            LinkedVideoInputs_.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                        public IObservable<System.Reactive.Unit> @WhenChangeHappens {get;}
                        public global::Pro.Entity.Collections.ICollection<uint> @LinkedVideoInputs => LinkedVideoInputs_;
                    }
#endif

                    /// <summary>
                    /// Off has no fields. Its map, disposal and change stream exist only to satisfy
                    /// the shared entity contracts.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.Types.IBehaviorMode.cs
                    internal sealed class Off : IAudioInput.Types.IBehaviorMode.Types.IOff, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                        Pro.Loro.LoroMap _map;
                        CompositeDisposable _linkedDisposables;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        public void UpdateMap(Pro.Loro.LoroMap value) {
                            _map = value;
                        }

                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                            _map = value;
                        }

                        public Off() :
                        this(new Pro.Loro.LoroMap())
                        {
                        }

                        public Off(Pro.Loro.LoroMap values) {
                            _map = values;
                            _linkedDisposables = new CompositeDisposable();
                            // The stream completes immediately with no values because nothing in
                            // Off can change.
                            WhenChangeHappens = Observable.Merge(System.Array.Empty<IObservable<System.Reactive.Unit>>());
                        }

                        public void Dispose() {
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                        public IObservable<System.Reactive.Unit> @WhenChangeHappens {get;}
                    }
#endif

                    /// <summary>
                    /// On has no fields. Like Off and AutoOff, it is a marker payload for its union
                    /// case.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.Types.IBehaviorMode.cs
                    internal sealed class On : IAudioInput.Types.IBehaviorMode.Types.IOn, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                        Pro.Loro.LoroMap _map;
                        CompositeDisposable _linkedDisposables;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        public void UpdateMap(Pro.Loro.LoroMap value) {
                            _map = value;
                        }

                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                            _map = value;
                        }

                        public On() :
                        this(new Pro.Loro.LoroMap())
                        {
                        }

                        public On(Pro.Loro.LoroMap values) {
                            _map = values;
                            _linkedDisposables = new CompositeDisposable();
                            // The stream completes immediately with no values because nothing in
                            // On can change.
                            WhenChangeHappens = Observable.Merge(System.Array.Empty<IObservable<System.Reactive.Unit>>());
                        }

                        public void Dispose() {
                            LoroMap.Dispose();
                            _linkedDisposables.Dispose();
                        }

                        public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);

                        public IObservable<System.Reactive.Unit> @WhenChangeHappens {get;}
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.Types.IBehaviorMode.Types.ModeFactory.cs
                    internal class ModeFactory : IUnionValueFactory<IAudioInput.Types.IBehaviorMode.Types.IMode> {
                        /// <summary>
                        /// Mode variants are chosen by the "__tag" string. Any unrecognised or
                        /// absent tag yields null. A new mode needs a matching case here, a
                        /// matching InitializeMap tag and the same key for its property.
                        /// </summary>
                        public IAudioInput.Types.IBehaviorMode.Types.IMode CreateInstance(Pro.Loro.LoroMap map) =>
                            map.Get("__tag").ToStringValue() switch {
                                "on__1" => new IAudioInput.Types.IBehaviorMode.Types.IMode.On(map),
                                "off__2" => new IAudioInput.Types.IBehaviorMode.Types.IMode.Off(map),
                                "auto_on__3" => new IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOn(map),
                                "auto_off__4" => new IAudioInput.Types.IBehaviorMode.Types.IMode.AutoOff(map),
                                _ => null,
                            };

                        public string SelectionKey => "__tag";
                        /// <summary>
                        /// On is the default mode. The tag is inserted before construction so that
                        /// a later CreateInstance on the same map resolves to On again.
                        /// </summary>
                        public IAudioInput.Types.IBehaviorMode.Types.IMode CreateDefault(Pro.Loro.LoroMap map) {
                            map.Insert("__tag", "on__1".ToLoroValueLike());
                            return new IAudioInput.Types.IBehaviorMode.Types.IMode.On(map);
                        }
                    }
#endif
                    public partial interface IMode :  IEntity, IDisposable {
                        /// <summary>
                        /// Wraps the On payload as one case of the mode union. Value, Set and
                        /// change streams all pass through to the inner property.
                        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.cs
                        internal class On : IAudioInput.Types.IBehaviorMode.Types.IMode.IOn, IObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IOn>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                            Pro.Loro.LoroMap _map;
                            ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IOn> _On_;
                            public Pro.Loro.LoroMap LoroMap => _map;
                            public void UpdateMap(Pro.Loro.LoroMap value) {
                                _map = value;
                                _On_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                _map = value;
                                _On_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// A freshly built On must carry its own tag. Otherwise
                            /// ModeFactory.CreateInstance would return null for this map once it is
                            /// read back.
                            /// </summary>
                            private static Pro.Loro.LoroMap InitializeMap() {
                                var map = new Pro.Loro.LoroMap();
                                map.Insert("__tag", "on__1".ToLoroValueLike());
                                return map;
                            }

                            public On() :
                            this(InitializeMap())
                            {
                            }

                            public On(Pro.Loro.LoroMap values) {
                                _map = values;
                                // The property key equals the tag value, so the payload sits
                                // beside "__tag" in the same map under the variant's name.
                                _On_ = new ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IOn>("on__1", LoroMap, new EntityFactory());
                            }

                            /// <summary>
                            /// The inner property is released before the shared map.
                            /// </summary>
                            public void Dispose() {
                                _On_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                                _On_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// This forwards to the current Value rather than to a list of its own,
                            /// so the disposable attaches to whichever entity the property holds at
                            /// the time of the call.
                            /// </summary>
                            public void RegisterLinkedDisposable(IDisposable disposable) => _On_.Value.RegisterLinkedDisposable(disposable);
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => _On_.WhenChangeHappens;
                            public IObservable<IAudioInput.Types.IBehaviorMode.Types.IOn> WhenValueChanges => _On_.WhenValueChanges;
                            public IAudioInput.Types.IBehaviorMode.Types.IOn Value => _On_.Value;
                            public void Set(IAudioInput.Types.IBehaviorMode.Types.IOn value) => _On_.Set(value);
                        }
#endif

                        /// <summary>
                        /// Wraps the Off payload as one case of the mode union. Every member passes
                        /// through to the inner property.
                        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.cs
                        internal class Off : IAudioInput.Types.IBehaviorMode.Types.IMode.IOff, IObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IOff>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                            Pro.Loro.LoroMap _map;
                            ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IOff> _Off_;
                            public Pro.Loro.LoroMap LoroMap => _map;
                            public void UpdateMap(Pro.Loro.LoroMap value) {
                                _map = value;
                                _Off_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                _map = value;
                                _Off_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// The tag must equal the "off__2" case in ModeFactory, so that a map
                            /// built here reads back as Off.
                            /// </summary>
                            private static Pro.Loro.LoroMap InitializeMap() {
                                var map = new Pro.Loro.LoroMap();
                                map.Insert("__tag", "off__2".ToLoroValueLike());
                                return map;
                            }

                            public Off() :
                            this(InitializeMap())
                            {
                            }

                            public Off(Pro.Loro.LoroMap values) {
                                _map = values;
                                // The property key equals the tag "off__2". Keep the two in step
                                // with ModeFactory.
                                _Off_ = new ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IOff>("off__2", LoroMap, new EntityFactory());
                            }

                            public void Dispose() {
                                _Off_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                                _Off_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable) => _Off_.Value.RegisterLinkedDisposable(disposable);
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => _Off_.WhenChangeHappens;
                            public IObservable<IAudioInput.Types.IBehaviorMode.Types.IOff> WhenValueChanges => _Off_.WhenValueChanges;
                            public IAudioInput.Types.IBehaviorMode.Types.IOff Value => _Off_.Value;
                            public void Set(IAudioInput.Types.IBehaviorMode.Types.IOff value) => _Off_.Set(value);
                        }
#endif

                        /// <summary>
                        /// Wraps the AutoOn payload, which is the only mode with its own data, the
                        /// linked video inputs.
                        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.cs
                        internal class AutoOn : IAudioInput.Types.IBehaviorMode.Types.IMode.IAutoOn, IObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IAutoOn>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                            Pro.Loro.LoroMap _map;
                            ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IAutoOn> _AutoOn_;
                            public Pro.Loro.LoroMap LoroMap => _map;
                            public void UpdateMap(Pro.Loro.LoroMap value) {
                                _map = value;
                                _AutoOn_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                _map = value;
                                _AutoOn_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// The tag must equal the "auto_on__3" case in ModeFactory, so that a
                            /// map built here reads back as AutoOn.
                            /// </summary>
                            private static Pro.Loro.LoroMap InitializeMap() {
                                var map = new Pro.Loro.LoroMap();
                                map.Insert("__tag", "auto_on__3".ToLoroValueLike());
                                return map;
                            }

                            public AutoOn() :
                            this(InitializeMap())
                            {
                            }

                            public AutoOn(Pro.Loro.LoroMap values) {
                                _map = values;
                                // The property key equals the tag "auto_on__3". Keep the two in
                                // step with ModeFactory.
                                _AutoOn_ = new ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IAutoOn>("auto_on__3", LoroMap, new EntityFactory());
                            }

                            public void Dispose() {
                                _AutoOn_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                                _AutoOn_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable) => _AutoOn_.Value.RegisterLinkedDisposable(disposable);
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => _AutoOn_.WhenChangeHappens;
                            public IObservable<IAudioInput.Types.IBehaviorMode.Types.IAutoOn> WhenValueChanges => _AutoOn_.WhenValueChanges;
                            public IAudioInput.Types.IBehaviorMode.Types.IAutoOn Value => _AutoOn_.Value;
                            public void Set(IAudioInput.Types.IBehaviorMode.Types.IAutoOn value) => _AutoOn_.Set(value);
                        }
#endif

                        /// <summary>
                        /// Wraps the AutoOff payload as one case of the mode union.
                        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.cs
                        internal class AutoOff : IAudioInput.Types.IBehaviorMode.Types.IMode.IAutoOff, IObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                            Pro.Loro.LoroMap _map;
                            ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IAutoOff> _AutoOff_;
                            public Pro.Loro.LoroMap LoroMap => _map;
                            public void UpdateMap(Pro.Loro.LoroMap value) {
                                _map = value;
                                _AutoOff_.UpdateMap(_map);
                            }

                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                                _map = value;
                                _AutoOff_.UpdateMapOnInternalMapUpdate(_map);
                            }

                            /// <summary>
                            /// The tag must equal the "auto_off__4" case in ModeFactory, so that a
                            /// map built here reads back as AutoOff.
                            /// </summary>
                            private static Pro.Loro.LoroMap InitializeMap() {
                                var map = new Pro.Loro.LoroMap();
                                map.Insert("__tag", "auto_off__4".ToLoroValueLike());
                                return map;
                            }

                            public AutoOff() :
                            this(InitializeMap())
                            {
                            }

                            public AutoOff(Pro.Loro.LoroMap values) {
                                _map = values;
                                // The property key equals the tag "auto_off__4". Keep the two in
                                // step with ModeFactory.
                                _AutoOff_ = new ComplexObservableProperty<IAudioInput.Types.IBehaviorMode.Types.IAutoOff>("auto_off__4", LoroMap, new EntityFactory());
                            }

                            public void Dispose() {
                                _AutoOff_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                                _AutoOff_.OnDiff(path, diff);
                            }

                            public void RegisterLinkedDisposable(IDisposable disposable) => _AutoOff_.Value.RegisterLinkedDisposable(disposable);
                            public IObservable<System.Reactive.Unit> WhenChangeHappens => _AutoOff_.WhenChangeHappens;
                            public IObservable<IAudioInput.Types.IBehaviorMode.Types.IAutoOff> WhenValueChanges => _AutoOff_.WhenValueChanges;
                            public IAudioInput.Types.IBehaviorMode.Types.IAutoOff Value => _AutoOff_.Value;
                            public void Set(IAudioInput.Types.IBehaviorMode.Types.IAutoOff value) => _AutoOff_.Set(value);
                        }
#endif
                    }

                    public interface IAutoOn :  IEntity, IDisposable {
#if LEGACY_ENTITY_GENERATION // older member type; the built AutoOn exposes the one below
                        global::Pro.Entity.Collections.ICollection<uint> @LinkedVideoInputs {get;}
#else
                        global::Pro.Entity.Properties.IObservableProperty<global::System.Collections.Immutable.ImmutableArray<uint>> LinkedVideoInputs { get; }
#endif
                    }
                }
            }

            public partial interface ISource :  IEntity, IDisposable {
                /// <summary>
                /// A source case whose payload is a digital-audio device entity, stored in the same
                /// map as the tag.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.cs
                internal class AudioDevice : IAudioInput.Types.ISource.IAudioDevice, IObservableProperty<IDigitalAudio.Types.IDevice>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                    Pro.Loro.LoroMap _map;
                    ComplexObservableProperty<IDigitalAudio.Types.IDevice> _AudioDevice_;
                    public Pro.Loro.LoroMap LoroMap => _map;
                    public void UpdateMap(Pro.Loro.LoroMap value) {
                        _map = value;
                        _AudioDevice_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                        _map = value;
                        _AudioDevice_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    /// <summary>
                    /// A fresh audio-device source writes its tag so that SourceFactory resolves
                    /// the map back to AudioDevice.
                    /// </summary>
                    private static Pro.Loro.LoroMap InitializeMap() {
                        var map = new Pro.Loro.LoroMap();
                        map.Insert("__tag", "audio_device__3".ToLoroValueLike());
                        return map;
                    }

                    public AudioDevice() :
                    this(InitializeMap())
                    {
                    }

                    public AudioDevice(Pro.Loro.LoroMap values) {
                        _map = values;
                        // The payload key "audio_device__3" doubles as the tag value. Both must
                        // change together with SourceFactory.
                        _AudioDevice_ = new ComplexObservableProperty<IDigitalAudio.Types.IDevice>("audio_device__3", LoroMap, new EntityFactory());
                    }

                    /// <summary>
                    /// The inner property is released before the shared map.
                    /// </summary>
                    public void Dispose() {
                        _AudioDevice_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                        _AudioDevice_.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable) => _AudioDevice_.Value.RegisterLinkedDisposable(disposable);
                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _AudioDevice_.WhenChangeHappens;
                    public IObservable<IDigitalAudio.Types.IDevice> WhenValueChanges => _AudioDevice_.WhenValueChanges;
                    public IDigitalAudio.Types.IDevice Value => _AudioDevice_.Value;
                    public void Set(IDigitalAudio.Types.IDevice value) => _AudioDevice_.Set(value);
                }
#endif

                /// <summary>
                /// A source case whose payload is a video device entity, stored in the same map as
                /// the tag.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IAudioInput.cs
                internal class VideoDevice : IAudioInput.Types.ISource.IVideoDevice, IObservableProperty<IMedia.Types.IVideoDevice>, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource {
                    Pro.Loro.LoroMap _map;
                    ComplexObservableProperty<IMedia.Types.IVideoDevice> _VideoDevice_;
                    public Pro.Loro.LoroMap LoroMap => _map;
                    public void UpdateMap(Pro.Loro.LoroMap value) {
                        _map = value;
                        _VideoDevice_.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value) {
                        _map = value;
                        _VideoDevice_.UpdateMapOnInternalMapUpdate(_map);
                    }

                    /// <summary>
                    /// A fresh video-device source writes its tag so that SourceFactory resolves
                    /// the map back to VideoDevice.
                    /// </summary>
                    private static Pro.Loro.LoroMap InitializeMap() {
                        var map = new Pro.Loro.LoroMap();
                        map.Insert("__tag", "video_device__4".ToLoroValueLike());
                        return map;
                    }

                    public VideoDevice() :
                    this(InitializeMap())
                    {
                    }

                    public VideoDevice(Pro.Loro.LoroMap values) {
                        _map = values;
                        // The payload key "video_device__4" doubles as the tag value. Both must
                        // change together with SourceFactory.
                        _VideoDevice_ = new ComplexObservableProperty<IMedia.Types.IVideoDevice>("video_device__4", LoroMap, new EntityFactory());
                    }

                    /// <summary>
                    /// The inner property is released before the shared map.
                    /// </summary>
                    public void Dispose() {
                        _VideoDevice_.Dispose();
                        LoroMap.Dispose();
                    }

                    public void OnDiff(global::System.ReadOnlySpan<global::Pro.Loro.PathItem> path, Pro.Loro.Diff diff) {
                        _VideoDevice_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Linked disposables go to the device entity currently held in Value, not to
                    /// this wrapper.
                    /// </summary>
                    public void RegisterLinkedDisposable(IDisposable disposable) => _VideoDevice_.Value.RegisterLinkedDisposable(disposable);
                    public IObservable<System.Reactive.Unit> WhenChangeHappens => _VideoDevice_.WhenChangeHappens;
                    public IObservable<IMedia.Types.IVideoDevice> WhenValueChanges => _VideoDevice_.WhenValueChanges;
                    public IMedia.Types.IVideoDevice Value => _VideoDevice_.Value;
                    public void Set(IMedia.Types.IVideoDevice value) => _VideoDevice_.Set(value);
                }
#endif
            }
        }
    }
}
#pragma warning restore CS8602, CS8603, CS8604, CS8631, CA1307, CA1062, CA1305, CA2263, CA1861, CS8625, CS8509, CA1725, CS8600, CS9113
