using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using static Pro.Entity.Extensions.LoroMapExtensions;
using static Pro.Entity.Extensions.StringExtensions;
using static Pro.Entity.Extensions.ValueOrContainerExtensions;

namespace Pro.Entity;

public partial interface IBackground : IDisposable
{
    public new partial class Types
    {
#if LEGACY_ENTITY_GENERATION // no generic IEntityFactory exists; the union factories of this generation (ActionTypeDataFactory, TypePropertiesFactory, ...) implement no factory interface
        internal class FillFactory : IEntityFactory<IBackground.Types.IFill>
#else
        internal partial class FillFactory
#endif
        {
            private readonly ValuesFactory _valuesFactory;
            private readonly IEntityScheduler _scheduler;

            public FillFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
            }
        
            /// <summary>
            /// The stored tag picks the fill kind: both spellings of each tag give the same class,
            /// and an unrecognised tag gives null.
            /// </summary>
            public IBackground.Types.IFill CreateInstance(LoroMap map, IParent? parent = null) => map.Read("__tag", static entry => entry.ToStringValue()) switch
            {
                "color" => new IBackground.Types.IFill.Color(_valuesFactory, _scheduler, map, parent),
                "color__1" => new IBackground.Types.IFill.Color(_valuesFactory, _scheduler, map, parent),
                "gradient" => new IBackground.Types.IFill.Gradient(_valuesFactory, _scheduler, map, parent),
                "gradient__2" => new IBackground.Types.IFill.Gradient(_valuesFactory, _scheduler, map, parent),
                _ => null
            };
        
            /// <summary>
            /// Must stay the key that CreateInstance reads and that CreateDefault and InitializeMap
            /// write, or a stored fill comes back as the wrong kind.
            /// </summary>
            public string SelectionKey => "__tag";
        
            /// <summary>
            /// The tag is not written here. It is written by the returned hook, after the caller's
            /// own hook, so the map has no tag until that hook runs.
            /// </summary>
            public IBackground.Types.IFill CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
            {
                updatedPreCommitHook = () =>
                {
                    preCommitHook?.Invoke();
                    // "color" maps back to Color in CreateInstance, so a reloaded default keeps
                    // its kind.
                    map.Insert("__tag", "color".ToLoroValueLike());
                };
                return new IBackground.Types.IFill.Color(_valuesFactory, _scheduler, map, parent);
            }
        }
        
        public interface IFill : IDisposable
        {
            public interface IColor : IFill, global::Pro.Entity.Properties.IObservableProperty<Pro.Entity.Color>
            {
            }

            internal class Color : IColor, IDisposable
            {
                private readonly ValuesFactory _valuesFactory;
                private readonly IEntityScheduler _scheduler;
                private LoroMap _map;
                private readonly AtomicObservableProperty<Pro.Entity.Color> _Color_;
                private readonly CompositeDisposable _linkedDisposables = new();

                public LoroMap LoroMap => _map;
                /// <summary>
                /// Point the property at the new map before disposing the old one. The old map is
                /// kept when the same map is passed again, so the fill never holds a disposed map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Color_.UpdateMap(_map);
                    if (oldMap != value) oldMap.Dispose();
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Color_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value) oldMap.Dispose();
                }
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Color_.WriteInto(_map);
                    if (oldMap != value) oldMap.Dispose();
                }

                /// <summary>
                /// A new map gets the "color" tag, so the factory can read it back as a Color.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "color".ToLoroValueLike());
                    return map;
                }

                public Color(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, InitializeMap(), parent: null)
                {
                }

                public Color(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;

                    // The property reads the map through LoroMap, so _map must be set before this
                    // line.
                    _Color_ = new(
                        key: "color",
                        LoroMap,
                        ColorExtension.Deserialize,
                        ColorExtension.Serialize,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);
                }

                public void Connect(IParent parent) => _Color_.Connect(parent);

                /// <summary>
                /// Linked items and the property go first, while the map they read from is still
                /// live; the map is disposed last.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    _Color_.Dispose();
                    LoroMap.Dispose();
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Color_.OnDiff(path, diff);
                }

                public void ReleaseLinkedDisposables(bool reusable)
                {
                    // Clear disposes the current items and still takes new ones. Dispose also
                    // disposes anything added later as soon as it is added.
                    if (reusable) _linkedDisposables.Clear();
                    else _linkedDisposables.Dispose();
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Color_.WhenChangeHappens;
                public void AttachChangeSink(IChangeSink sink, string name) => _Color_.AttachChangeSink(sink, name);
                /// <summary>
                /// The first notification from WhenChangeHappens is dropped. Each later one is
                /// reported under the single field name "Value".
                /// </summary>
                public IObservable<string> WhenFieldChanges => _Color_.WhenChangeHappens.Skip(1).Select(_ =>
                    "Value");

                public IObservable<Pro.Entity.Color> WhenValueChanges => _Color_.WhenValueChanges;
                public Pro.Entity.Color Value => _Color_.Value;
                public void Set(Pro.Entity.Color value) => _Color_.Set(value);
            }

            internal class Gradient : IFill, IDisposable
            {
                private readonly ValuesFactory _valuesFactory;
                private readonly IEntityScheduler _scheduler;
                private LoroMap _map;
                private readonly ComplexObservableProperty<IGraphics.Types.IGradient> _Gradient_;

                public LoroMap LoroMap => _map;
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Gradient_.UpdateMap(_map);
                    if (oldMap != value) oldMap.Dispose();
                }
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Gradient_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value) oldMap.Dispose();
                }
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    _Gradient_.WriteInto(_map);
                    if (oldMap != value) oldMap.Dispose();
                }

                /// <summary>
                /// A new map gets the "gradient" tag, so the factory can read it back as a
                /// Gradient.
                /// </summary>
                private static LoroMap InitializeMap()
                {
                    var map = new LoroMap();
                    map.Insert("__tag", "gradient".ToLoroValueLike());
                    return map;
                }

                public Gradient(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, InitializeMap(), parent: null)
                {
                }

                public Gradient(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;

                    // The property reads the map through LoroMap, so _map must be set before this
                    // line.
                    _Gradient_ = new(
                        key: "gradient",
                        LoroMap,
                        _valuesFactory,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);
                }

                public void Connect(IParent parent) => _Gradient_.Connect(parent);

                /// <summary>
                /// The property is disposed before the map it reads from.
                /// </summary>
                public void Dispose()
                {
                    _Gradient_.Dispose();
                    LoroMap.Dispose();
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    _Gradient_.OnDiff(path, diff);
                }

                public void ReleaseLinkedDisposables(bool reusable) => _Gradient_.ReleaseLinkedDisposables(reusable);
                /// <summary>
                /// This fill keeps no list of its own. Registrations go to whichever gradient Value
                /// holds when this is called.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Gradient_.Value.RegisterLinkedDisposable(disposable);
                
                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Gradient_.WhenChangeHappens;
                public void AttachChangeSink(IChangeSink sink, string name) => _Gradient_.AttachChangeSink(sink, name);
                public IObservable<string> WhenFieldChanges => _Gradient_.WhenChangeHappens.Skip(1).Select(_ =>
                    "Value");

                public IObservable<IGraphics.Types.IGradient> WhenValueChanges => _Gradient_.WhenValueChanges;
                public IGraphics.Types.IGradient Value => _Gradient_.Value;
                public void Set(IGraphics.Types.IGradient value) => _Gradient_.Set(value);
            }
        }
    }
}
