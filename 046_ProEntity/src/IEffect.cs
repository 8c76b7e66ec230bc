/*
 * Wraps Loro maps as observable entities for effects, effect presets and typed effect variables.
 * Each entity keeps one current LoroMap, builds one property object per stored key over it, and
 * passes map swaps, diffs, parent connection and disposal on to those properties in a fixed order.
 * Property changes climb to the entity, which notifies its own change sink and then publishes the
 * member name on WhenFieldChanges. The variable type is a tagged union: TypeFactory reads the
 * "__tag" key to choose which IType case wraps a map. PresetDoc hosts one Preset at the root of a
 * Loro document and forwards document events to it.
 */
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace Pro.Entity;

public partial interface IEffect : IDisposable;

partial interface IEffect
{
    public partial class Types
    {
        internal sealed partial class EffectVariable : IDisposable
        {
            /// <summary>
            /// Returns the map installed most recently, by the constructor or by one of the three
            /// swap methods below. A reference read here before a swap can point at a map that the
            /// swap then disposes, so read it again after a swap instead of keeping it.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Rebinds this variable to another backing map. _map is replaced first, so LoroMap
            /// already returns the new map while the properties are updated. The old map is
            /// disposed only after all three properties have been given the new one.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                // Kept so the replaced map can be released once the rebinding is done.
                LoroMap previous = _map;
                _map = value;

                // Each property is handed the new map in the order the constructor created them:
                // Name_, Description_, then Type_.
                Name_.UpdateMap(_map);
                Description_.UpdateMap(_map);
                Type_.UpdateMap(_map);

                // Disposal is skipped when the caller passes the map already installed, because
                // disposing it would leave _map pointing at a disposed object. Example: calling
                // UpdateMap with the current instance only reruns the three property calls and
                // releases nothing.
                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Follows the same swap-then-release sequence as UpdateMap but calls
            /// UpdateMapOnInternalMapUpdate on each property. Choosing between the two methods
            /// therefore only chooses which property method runs.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;

                Name_.UpdateMapOnInternalMapUpdate(_map);
                Description_.UpdateMapOnInternalMapUpdate(_map);
                Type_.UpdateMapOnInternalMapUpdate(_map);

                // Identity comparison, not value equality: only a different object is disposed.
                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Makes the target map current and calls WriteInto on every property with it. The
            /// previous map is disposed afterwards when it is a distinct object, so after this call
            /// the variable lives on the target map alone.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;

                // Properties write in constructor order, with the union value under Type_ last.
                Name_.WriteInto(_map);
                Description_.WriteInto(_map);
                Type_.WriteInto(_map);

                // Passing the current map is allowed and disposes nothing.
                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Starts a detached variable on a fresh, empty LoroMap with no parent; the full
            /// constructor does all the setup.
            /// </summary>
            public EffectVariable(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                valuesFactory: valuesFactory,
                scheduler: scheduler,
                values: new LoroMap())
            {
            }

            /// <summary>
            /// The incoming map becomes owned by this variable and is disposed by Dispose or by a
            /// later swap. It is stored before any property exists because each property is created
            /// over the LoroMap getter, which returns _map. parent may be null and can be supplied
            /// later through Connect.
            /// </summary>
            public EffectVariable(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // Text stored under the "name" key. Every property here shares this entity's
                // scheduler and the factory's error reporter.
                Name_ = new StringObservableProperty(
                        "name",
                        LoroMap,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);
                // Second text property, stored under "description".
                Description_ = new StringObservableProperty(
                        "description",
                        LoroMap,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);
                // The union value sits under the key "Type", written with a capital letter, unlike
                // the lower-case keys above, so stored documents must use that spelling. The
                // property receives a TypeFactory built from this entity's own factory and
                // scheduler; that factory turns a tagged map into an IType case.
                Type_ = new OptionalUnionObservableProperty<Types.IEffectVariable.Types.IType>(
                        "Type",
                        LoroMap,
                        new Types.IEffectVariable.Types.TypeFactory(_valuesFactory, _scheduler),
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);


                // Holds what other code ties to this variable through RegisterLinkedDisposable.
                // ReleaseLinkedDisposables either empties it or disposes it, and Dispose disposes
                // it.
                _linkedDisposables = new CompositeDisposable();
                // Makes this variable the change sink of each property under the member names
                // "Name", "Description" and "Type", which differ from the lower-case map keys.
                Name_.AttachChangeSink(this, "Name");
                Description_.AttachChangeSink(this, "Description");
                Type_.AttachChangeSink(this, "Type");
            }

            /// <summary>
            /// Hands a parent to all three properties after construction, for example when the
            /// variable was built with the default null parent. The variable keeps no parent of its
            /// own.
            /// </summary>
            public void Connect(IParent parent)
            {
                Name_.Connect(parent);
                Description_.Connect(parent);
                Type_.Connect(parent);
            }

            /// <summary>
            /// Releases in a fixed order: linked disposables first, then Name_, Description_ and
            /// Type_, then the backing map, and last the field-change subject through
            /// FieldChanges.Complete.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Name_.Dispose();
                Description_.Dispose();
                Type_.Dispose();
                // Whatever map is current at this moment is disposed, whichever constructor or
                // swap installed it.
                LoroMap.Dispose();
                // The subject field is passed by reference so the helper acts on the field itself,
                // the same field that OnChildChanged reads and WhenFieldChanges observes.
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// The variable does not filter the path. Every diff routed here reaches all three
            /// properties with the same path and diff.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Name_.OnDiff(path, diff);
                Description_.OnDiff(path, diff);
                Type_.OnDiff(path, diff);
            }

            /// <summary>
            /// Ties the given disposable to this variable's composite; the returned handle comes
            /// from LinkedDisposableEntry.Register.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// reusable chooses between two CompositeDisposable calls. Clear disposes the current
            /// items and leaves the composite open for new ones. Dispose disposes them and marks
            /// the composite as disposed, so anything added later is disposed at once.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // Of the three properties only Type_ receives the same flag, which carries the
                // release into the nested union value; the two text properties are not called
                // here.
                Type_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Records the sink this variable reports to and the name it reports under. A
            /// containing entity calls this the same way the constructor does for each property.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// Runs when a child reports a change. The sink attached through AttachChangeSink is
            /// notified first, then the child's name is published to local subscribers.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                // A single Volatile.Read gives the null check and OnNext the same reference. When
                // the field is null no name is published, though the sink above has still been
                // notified.
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Subscriptions go through FieldChanges.Observe with the shared field passed by
            /// reference.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Same events with the field name dropped: one Unit for each field change.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<string> Name => Name_;
            public IObservableProperty<string> Description => Description_;
            /// <summary>
            /// Typed as a complex property because its value is an IType case, not a plain value.
            /// </summary>
            public IComplexObservableProperty<Types.IEffectVariable.Types.IType> Type => Type_;
        }

        internal sealed partial class Preset : IDisposable
        {
            /// <summary>
            /// Preset keeps a Guid, a name and a keyed collection of effects in one map. It uses
            /// the same swap, diff, disposal and change-reporting steps as EffectVariable, and
            /// LoroMap returns the map installed last.
            /// </summary>
            public LoroMap LoroMap => _map;

            /// <summary>
            /// Swaps to the new map and rebinds Uuid_, Name_ and Effects_ to it. The old map is
            /// disposed afterwards, and only when it is a different object, so this method does not
            /// release a map that is still installed.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;

                // The identifier property is rebound first, the effects collection last.
                Uuid_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Effects_.UpdateMap(_map);

                // A call with the same instance keeps the current map alive.
                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Variant of UpdateMap that calls UpdateMapOnInternalMapUpdate on each member. As in
            /// UpdateMap, the field is assigned first and the old map is disposed last.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;

                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                // The effects collection is rebound after the two scalar properties.
                Effects_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(previous, value))
                {
                    // Reached only for a map that differs from the one just installed.
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Makes the given map the backing map, then writes every member into it. The old map
            /// is disposed unless it is the same object.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                LoroMap previous = _map;
                _map = value;

                // The Guid, the name and then the effects are written into the new map.
                Uuid_.WriteInto(_map);
                Name_.WriteInto(_map);
                Effects_.WriteInto(_map);

                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// A preset built this way starts on an empty map with no parent.
            /// </summary>
            public Preset(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                valuesFactory: valuesFactory,
                scheduler: scheduler,
                values: new LoroMap())
            {
            }

            /// <summary>
            /// Stores the map first because all three members are created over the LoroMap getter.
            /// From here on the preset owns the map, and Dispose or a swap method releases it.
            /// </summary>
            public Preset(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // The preset's identifier, a Guid held under "uuid".
                Uuid_ = new GuidObservableProperty(
                        "uuid",
                        LoroMap,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);
                // Text held under "name", the same key that EffectVariable uses for its own name.
                Name_ = new StringObservableProperty(
                        "name",
                        LoroMap,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);
                // Effects live in a MapCollection under the "effects" key. This constructor takes
                // the map before the key, the reverse of the property constructors. It also
                // receives the whole ValuesFactory, not only its error reporter.
                Effects_ = new MapCollection<IEffect>(
                        LoroMap,
                        "effects",
                        _valuesFactory,
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent);


                // Composite for disposables tied to the preset's lifetime.
                _linkedDisposables = new CompositeDisposable();
                // The preset becomes the change sink of its three members under "Uuid", "Name" and
                // "Effects".
                Uuid_.AttachChangeSink(this, "Uuid");
                Name_.AttachChangeSink(this, "Name");
                Effects_.AttachChangeSink(this, "Effects");
            }

            /// <summary>
            /// Gives all three members a parent after construction. PresetDoc does not need this
            /// step because it passes itself as parent at construction.
            /// </summary>
            public void Connect(IParent parent)
            {
                Uuid_.Connect(parent);
                Name_.Connect(parent);
                Effects_.Connect(parent);
            }

            /// <summary>
            /// Order: linked disposables, Uuid_, Name_, Effects_, the map, then completion of the
            /// field-change subject.
            /// </summary>
            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Uuid_.Dispose();
                Name_.Dispose();
                // The effects collection is disposed together with the preset.
                Effects_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Broadcasts each diff to the three members unchanged, with the collection last.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Effects_.OnDiff(path, diff);
            }

            /// <summary>
            /// Registration lands in the preset's own composite, not in any contained effect.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            /// <summary>
            /// true clears the composite and keeps it usable. false disposes it, after which
            /// anything added is disposed immediately.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // The same flag goes to the effects collection, carrying the release on into the
                // contained effects.
                Effects_.ReleaseLinkedDisposables(reusable);
            }

            /// <summary>
            /// Stores the upward sink and the name this preset reports under.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            /// <summary>
            /// A member's change reaches the upward sink first and local WhenFieldChanges
            /// subscribers second.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                // Read once with volatile semantics, and skipped when null.
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Observed through FieldChanges on the field shared with OnChildChanged and Dispose.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Unit-only view of the field-change stream.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<Guid> Uuid => Uuid_;
            public IObservableProperty<string> Name => Name_;
            /// <summary>
            /// The effects are exposed as an IComplexCollection of IEffect.
            /// </summary>
            public IComplexCollection<IEffect> Effects => Effects_;
        }

        internal sealed partial class PresetDoc : EntityDocumentBase
        {
            /// <summary>
            /// Binds to an existing LoroDoc. The base receives the scheduler, document, peer id and
            /// the factory's error reporter. The root Preset is built over the map that
            /// GetEntityRootMap returns, with this document as its parent.
            /// </summary>
            public PresetDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
                : base(scheduler: scheduler, doc: doc, peerId: peerId, errorReporter: valuesFactory.ErrorReporter)
            {
                // Assigned in this constructor, which the other overload chains to, so _entity is
                // set once either constructor finishes.
                _entity = new Types.Preset(
                    valuesFactory: valuesFactory,
                    scheduler: scheduler,
                    values: GetEntityRootMap(),
                    parent: this);
            }

            /// <summary>
            /// Starts a new document on a fresh LoroDoc. The chained constructor runs first, so the
            /// existing _entity is passed to CreateRootContainers together with a factory that
            /// builds a Preset over a given map, with this document as parent.
            /// </summary>
            public PresetDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId)
                : this(valuesFactory, scheduler, new LoroDoc(), peerId)
            {
                CreateRootContainers(map => new Types.Preset(
                    valuesFactory: valuesFactory,
                    scheduler: scheduler,
                    values: map,
                    parent: this), _entity);
            }

            /// <summary>
            /// The document owns its root Preset. Disposing it releases the preset's members, its
            /// effects collection and its map.
            /// </summary>
            protected internal override void DisposeOwnedState()
            {
                // This is the only owned state released here.
                _entity.Dispose();
            }

            /// <summary>
            /// The document's field changes are those of the root preset.
            /// </summary>
            public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

            /// <summary>
            /// Passes false, so the preset's composite is disposed rather than cleared, and the
            /// effects collection receives false as well.
            /// </summary>
            public override void ReleaseLinkedDisposables()
            {
                _entity.ReleaseLinkedDisposables(false);
            }

            /// <summary>
            /// Diffs reaching the document are handed to the root preset unchanged.
            /// </summary>
            public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                _entity.OnDiff(path, diff);
            }

            /// <summary>
            /// Linked disposables of the document are registered on the root preset.
            /// </summary>
            public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return _entity.RegisterLinkedDisposable(disposable);
            }

            /// <summary>
            /// Shortcuts to the root preset's members, so callers need not reach into _entity.
            /// </summary>
            public IObservableProperty<Guid> Uuid => _entity.Uuid;
            public IObservableProperty<string> Name => _entity.Name;
            public IComplexCollection<IEffect> Effects => _entity.Effects;
        }

        public partial interface IEffectVariable : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class EffectColor : IDisposable
                {
                    /// <summary>
                    /// EffectColor stores a colour and a default colour as two atomic values in one
                    /// map. It holds no nested entity, so linked-disposable releases go no further
                    /// than this level.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds both colour properties to the new map and disposes the previous map
                    /// only if it is a different object.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Color_.UpdateMap(_map);
                        DefaultColor_.UpdateMap(_map);

                        // Skipping disposal for the same instance keeps _map valid.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Calls UpdateMapOnInternalMapUpdate on both properties and otherwise matches
                    /// UpdateMap.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Color_.UpdateMapOnInternalMapUpdate(_map);
                        DefaultColor_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Makes the target map current and writes both colours into it; a distinct
                    /// previous map is disposed afterwards.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Color_.WriteInto(_map);
                        DefaultColor_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Detached colour variable on a new, empty map.
                    /// </summary>
                    public EffectColor(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// The map is stored before the properties are created over it, and this object
                    /// owns it from here on.
                    /// </summary>
                    public EffectColor(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // The same ColorExtension Deserialize and Serialize pair is given to this
                        // property and, below, to the default colour, so "color" and
                        // "default_color" go through one conversion.
                        Color_ = new AtomicObservableProperty<Color>(
                                   "color",
                                   LoroMap,
                                   ColorExtension.Deserialize,
                                   ColorExtension.Serialize,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);
                        // The default colour stands beside it in the same map.
                        DefaultColor_ = new AtomicObservableProperty<Color>("default_color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);


                        // Composite for linked disposables, created after both properties.
                        _linkedDisposables = new CompositeDisposable();
                        // This object registers as each property's sink under "Color" and
                        // "DefaultColor".
                        Color_.AttachChangeSink(this, "Color");
                        DefaultColor_.AttachChangeSink(this, "DefaultColor");
                    }

                    /// <summary>
                    /// Connects both colour properties to the given parent.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Color_.Connect(parent);
                        DefaultColor_.Connect(parent);
                    }

                    /// <summary>
                    /// Linked disposables first, then both properties, then the map, then the
                    /// field-change subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Color_.Dispose();
                        DefaultColor_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Both properties see every diff, with the same path.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Color_.OnDiff(path, diff);
                        DefaultColor_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Ties a disposable to this colour variable's composite.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Acts on the composite alone; there is no member to pass the flag to.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Stores the sink and name used when this object reports upward.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Notifies upward first, then publishes the member name locally when the
                    /// subject field is set.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Field-change stream backed by the same field that Dispose completes.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Drops the name and emits Unit.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Both colours are plain observable properties of Color.
                    /// </summary>
                    public IObservableProperty<Color> Color => Color_;
                    public IObservableProperty<Color> DefaultColor => DefaultColor_;
                }

                internal sealed partial class EffectDirection : IDisposable
                {
                    /// <summary>
                    /// EffectDirection stores the current and the default direction as enum values,
                    /// plus an unsigned integer, all three in one map.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Swaps the map, rebinds the three properties, then disposes the prior map
                    /// when it is a different object.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Direction_.UpdateMap(_map);
                        DefaultDirection_.UpdateMap(_map);
                        AvailableDirections_.UpdateMap(_map);

                        // A call with the same instance does not dispose.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// UpdateMapOnInternalMapUpdate variant for the three direction properties; the
                    /// swap order is the same.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Direction_.UpdateMapOnInternalMapUpdate(_map);
                        DefaultDirection_.UpdateMapOnInternalMapUpdate(_map);
                        AvailableDirections_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Writes the two enum values and the integer into the target map after
                    /// installing it.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Direction_.WriteInto(_map);
                        DefaultDirection_.WriteInto(_map);
                        AvailableDirections_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Starts on an empty map with no parent.
                    /// </summary>
                    public EffectDirection(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Stores the map before any property is created over it; the map is owned from
                    /// here on.
                    /// </summary>
                    public EffectDirection(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // The current direction is an enum property under "direction". Its type is
                        // the nested EffectDirection enum, not this class of the same name.
                        Direction_ = new EnumObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>(
                                   "direction",
                                   LoroMap,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);
                        // The default and the available directions stand beside it in the same map.
                        DefaultDirection_ = new EnumObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>("default_direction", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        // A uint property. This class applies no check between this value and the
                        // two enum values.
                        AvailableDirections_ = new UintObservableProperty("available_directions", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);


                        // Composite created after all three properties exist.
                        _linkedDisposables = new CompositeDisposable();
                        // Registered as sink under "Direction", "DefaultDirection" and
                        // "AvailableDirections".
                        Direction_.AttachChangeSink(this, "Direction");
                        DefaultDirection_.AttachChangeSink(this, "DefaultDirection");
                        AvailableDirections_.AttachChangeSink(this, "AvailableDirections");
                    }

                    /// <summary>
                    /// Connects the three properties in constructor order.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Direction_.Connect(parent);
                        DefaultDirection_.Connect(parent);
                        AvailableDirections_.Connect(parent);
                    }

                    /// <summary>
                    /// Linked disposables first, then the three properties, the map, and the change
                    /// subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Direction_.Dispose();
                        DefaultDirection_.Dispose();
                        AvailableDirections_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Every diff goes to all three properties.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Direction_.OnDiff(path, diff);
                        DefaultDirection_.OnDiff(path, diff);
                        AvailableDirections_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Adds to this object's composite through LinkedDisposableEntry.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Only the composite is affected; the three properties receive nothing from
                    /// this call.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Records the upward sink and name.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// The upward notification comes before local publication.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Published only when the field is non-null at the volatile read.
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Observed through FieldChanges on the shared field.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// One Unit for each field change.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection> Direction => Direction_;
                    public IObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection> DefaultDirection => DefaultDirection_;
                    /// <summary>
                    /// Exposed as a uint, while the two members above use the nested enum type.
                    /// </summary>
                    public IObservableProperty<uint> AvailableDirections => AvailableDirections_;
                }

                internal sealed partial class EffectDouble : IDisposable
                {
                    /// <summary>
                    /// EffectDouble stores a value, a default and two bounds as four double
                    /// properties in one map. No relation between them is enforced here: a stored
                    /// value of 12.5 with max 10 stays 12.5 as far as this class is concerned.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds Value_, DefaultValue_, Min_ and Max_ to the new map, then disposes a
                    /// distinct previous map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.UpdateMap(_map);
                        DefaultValue_.UpdateMap(_map);
                        Min_.UpdateMap(_map);
                        Max_.UpdateMap(_map);

                        // Disposes only when the object differs from the one now installed.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Calls UpdateMapOnInternalMapUpdate on all four doubles; the swap and
                    /// disposal follow UpdateMap.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.UpdateMapOnInternalMapUpdate(_map);
                        DefaultValue_.UpdateMapOnInternalMapUpdate(_map);
                        Min_.UpdateMapOnInternalMapUpdate(_map);
                        Max_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Writes the four doubles into the target map after installing it; the old map
                    /// is disposed when it is a distinct object.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.WriteInto(_map);
                        DefaultValue_.WriteInto(_map);
                        Min_.WriteInto(_map);
                        Max_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Fresh empty map, no parent.
                    /// </summary>
                    public EffectDouble(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// The map must be in _map before the four properties are created over LoroMap.
                    /// </summary>
                    public EffectDouble(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // The value itself, under "value".
                        Value_ = new DoubleObservableProperty(
                                   "value",
                                   LoroMap,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);
                        // The default and bounds stand beside it in the same map.
                        DefaultValue_ = new DoubleObservableProperty("default_value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Min_ = new DoubleObservableProperty("min", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Max_ = new DoubleObservableProperty("max", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);


                        // Composite for linked disposables.
                        _linkedDisposables = new CompositeDisposable();
                        // Each of the four properties reports under its member name: "Value",
                        // "DefaultValue", "Min", "Max".
                        Value_.AttachChangeSink(this, "Value");
                        DefaultValue_.AttachChangeSink(this, "DefaultValue");
                        Min_.AttachChangeSink(this, "Min");
                        Max_.AttachChangeSink(this, "Max");
                    }

                    /// <summary>
                    /// Passes the parent to all four properties.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Value_.Connect(parent);
                        DefaultValue_.Connect(parent);
                        Min_.Connect(parent);
                        Max_.Connect(parent);
                    }

                    /// <summary>
                    /// Composite, four properties, map, then change subject, in that order.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Value_.Dispose();
                        DefaultValue_.Dispose();
                        Min_.Dispose();
                        Max_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// The same diff goes to all four properties.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Value_.OnDiff(path, diff);
                        DefaultValue_.OnDiff(path, diff);
                        Min_.OnDiff(path, diff);
                        Max_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Linked disposables of the double variable live in its own composite.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Affects the composite only; the doubles are not passed the flag.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Upward sink and reporting name.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// A property change notifies upward, then emits the member name.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Shared field observed through FieldChanges.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Change events without names.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// All four members are plain double properties.
                    /// </summary>
                    public IObservableProperty<double> Value => Value_;
                    public IObservableProperty<double> DefaultValue => DefaultValue_;
                    public IObservableProperty<double> Min => Min_;
                    public IObservableProperty<double> Max => Max_;
                }

                internal sealed partial class EffectFloat : IDisposable
                {
                    /// <summary>
                    /// EffectFloat has the same four-member layout as EffectDouble, with float
                    /// values under "value", "default_value", "min" and "max". It enforces no
                    /// ordering between the bounds and the value either.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds the four float properties, then disposes the old map if it is a
                    /// different instance.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.UpdateMap(_map);
                        DefaultValue_.UpdateMap(_map);
                        Min_.UpdateMap(_map);
                        Max_.UpdateMap(_map);

                        // The current map is left alone when it was passed again.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// UpdateMapOnInternalMapUpdate on each float property, with the same swap and
                    /// release steps.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.UpdateMapOnInternalMapUpdate(_map);
                        DefaultValue_.UpdateMapOnInternalMapUpdate(_map);
                        Min_.UpdateMapOnInternalMapUpdate(_map);
                        Max_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Installs the target map, writes the four floats into it, and disposes a
                    /// distinct predecessor.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.WriteInto(_map);
                        DefaultValue_.WriteInto(_map);
                        Min_.WriteInto(_map);
                        Max_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// A new float variable starts on an empty map with no parent.
                    /// </summary>
                    public EffectFloat(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Map first, then the four properties built over it.
                    /// </summary>
                    public EffectFloat(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // The float value under "value".
                        Value_ = new FloatObservableProperty(
                                   "value",
                                   LoroMap,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);
                        // The default and bounds stand beside it in the same map.
                        DefaultValue_ = new FloatObservableProperty("default_value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Min_ = new FloatObservableProperty("min", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Max_ = new FloatObservableProperty("max", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);


                        // Composite for disposables tied to this variable.
                        _linkedDisposables = new CompositeDisposable();
                        // Sink registrations use the member names, not the lower-case keys.
                        Value_.AttachChangeSink(this, "Value");
                        DefaultValue_.AttachChangeSink(this, "DefaultValue");
                        Min_.AttachChangeSink(this, "Min");
                        Max_.AttachChangeSink(this, "Max");
                    }

                    /// <summary>
                    /// The parent reaches all four float properties.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Value_.Connect(parent);
                        DefaultValue_.Connect(parent);
                        Min_.Connect(parent);
                        Max_.Connect(parent);
                    }

                    /// <summary>
                    /// Same release order as the double variant.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Value_.Dispose();
                        DefaultValue_.Dispose();
                        Min_.Dispose();
                        Max_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// All four properties receive the diff.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Value_.OnDiff(path, diff);
                        DefaultValue_.OnDiff(path, diff);
                        Min_.OnDiff(path, diff);
                        Max_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Disposable joins this variable's composite.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Clears or disposes the composite; nothing further is called.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Stores where this variable reports and under which name.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Upward first, then the member name to local observers.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Stream over the shared subject field.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Unit per change.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Exposed as float properties.
                    /// </summary>
                    public IObservableProperty<float> Value => Value_;
                    public IObservableProperty<float> DefaultValue => DefaultValue_;
                    public IObservableProperty<float> Min => Min_;
                    public IObservableProperty<float> Max => Max_;
                }

                internal sealed partial class EffectGrouping : IDisposable
                {
                    /// <summary>
                    /// EffectGrouping wraps a single enum property under "grouping"; its swap, diff
                    /// and disposal methods each touch only that property.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Swaps the map, rebinds Grouping_, then disposes the old map when distinct.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Grouping_.UpdateMap(_map);

                        // A repeat of the current map is not disposed.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Internal-update variant for the single grouping property.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Grouping_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Writes the grouping value into the target map after making it current.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Grouping_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Empty map, no parent.
                    /// </summary>
                    public EffectGrouping(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Stores the map before creating the grouping property over it.
                    /// </summary>
                    public EffectGrouping(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // Typed with the nested EffectGrouping enum, not this class.
                        Grouping_ = new EnumObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectGrouping.Types.EffectGrouping>(
                                   "grouping",
                                   LoroMap,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);


                        // Composite for linked disposables.
                        _linkedDisposables = new CompositeDisposable();
                        // The only sink registration, under "Grouping".
                        Grouping_.AttachChangeSink(this, "Grouping");
                    }

                    /// <summary>
                    /// Connects the single property.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Grouping_.Connect(parent);
                    }

                    /// <summary>
                    /// Composite, property, map, subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Grouping_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// The one property receives every diff.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Grouping_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Ties a disposable to this grouping variable.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Composite only.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Upward sink and name for this grouping variable.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Notifies upward, then emits "Grouping" or whichever name the child reported.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Observed through the shared field.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Unit per change.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Exposed with the nested enum type.
                    /// </summary>
                    public IObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectGrouping.Types.EffectGrouping> Grouping => Grouping_;
                }

                internal sealed partial class EffectInt : IDisposable
                {
                    /// <summary>
                    /// EffectInt mirrors the double and float variants with int values under
                    /// "value", "default_value", "min" and "max". Nothing here keeps value between
                    /// the bounds: min 0, max 10 and value 15 can all be stored as they are.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Rebinds the four int properties to the new map and disposes a distinct
                    /// previous map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.UpdateMap(_map);
                        DefaultValue_.UpdateMap(_map);
                        Min_.UpdateMap(_map);
                        Max_.UpdateMap(_map);

                        // Disposal only for a different object.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// UpdateMapOnInternalMapUpdate on all four ints.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.UpdateMapOnInternalMapUpdate(_map);
                        DefaultValue_.UpdateMapOnInternalMapUpdate(_map);
                        Min_.UpdateMapOnInternalMapUpdate(_map);
                        Max_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Writes the four ints into the target map after installing it.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Value_.WriteInto(_map);
                        DefaultValue_.WriteInto(_map);
                        Min_.WriteInto(_map);
                        Max_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// New int variable on an empty map.
                    /// </summary>
                    public EffectInt(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Map stored first; the four properties are then created over it.
                    /// </summary>
                    public EffectInt(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // The integer value under "value".
                        Value_ = new IntObservableProperty(
                                   "value",
                                   LoroMap,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);
                        // The default and bounds stand beside it in the same map.
                        DefaultValue_ = new IntObservableProperty("default_value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Min_ = new IntObservableProperty("min", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Max_ = new IntObservableProperty("max", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);


                        // Composite for linked disposables.
                        _linkedDisposables = new CompositeDisposable();
                        // Sink names "Value", "DefaultValue", "Min" and "Max".
                        Value_.AttachChangeSink(this, "Value");
                        DefaultValue_.AttachChangeSink(this, "DefaultValue");
                        Min_.AttachChangeSink(this, "Min");
                        Max_.AttachChangeSink(this, "Max");
                    }

                    /// <summary>
                    /// Parent passed to all four ints.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Value_.Connect(parent);
                        DefaultValue_.Connect(parent);
                        Min_.Connect(parent);
                        Max_.Connect(parent);
                    }

                    /// <summary>
                    /// Composite, four ints, map, then the change subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Value_.Dispose();
                        DefaultValue_.Dispose();
                        Min_.Dispose();
                        Max_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Diff broadcast to the four properties.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Value_.OnDiff(path, diff);
                        DefaultValue_.OnDiff(path, diff);
                        Min_.OnDiff(path, diff);
                        Max_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Registers on this variable's composite.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// The composite is the only thing released.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Records sink and name.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Upward notify, then local name.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Shared subject field.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Name-free events.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Exposed as int properties.
                    /// </summary>
                    public IObservableProperty<int> Value => Value_;
                    public IObservableProperty<int> DefaultValue => DefaultValue_;
                    public IObservableProperty<int> Min => Min_;
                    public IObservableProperty<int> Max => Max_;
                }

                internal sealed partial class EffectMotion : IDisposable
                {
                    /// <summary>
                    /// EffectMotion wraps one enum property under "motion", with the same swap,
                    /// diff and disposal steps as EffectGrouping.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Swaps the map, rebinds Motion_, and disposes the old map when distinct.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Motion_.UpdateMap(_map);

                        // The same map passed again stays alive.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Internal-update variant for the motion property.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Motion_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Writes the motion value into the target map after installing it.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        Motion_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Empty map, no parent.
                    /// </summary>
                    public EffectMotion(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// Map stored before the property is created over it.
                    /// </summary>
                    public EffectMotion(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // Uses the nested EffectMotion enum type.
                        Motion_ = new EnumObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectMotion.Types.EffectMotion>(
                                   "motion",
                                   LoroMap,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);


                        // Composite for linked disposables.
                        _linkedDisposables = new CompositeDisposable();
                        // The single registration, under "Motion".
                        Motion_.AttachChangeSink(this, "Motion");
                    }

                    /// <summary>
                    /// Connects the single motion property.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Motion_.Connect(parent);
                    }

                    /// <summary>
                    /// Composite, property, map, then subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Motion_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Every diff goes to Motion_.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Motion_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Ties a disposable to this motion variable.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Composite only.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Stores the upward sink.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Upward notify, then local name.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Observed through FieldChanges.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Unit per change.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Exposed with the nested enum type.
                    /// </summary>
                    public IObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectMotion.Types.EffectMotion> Motion => Motion_;
                }

                internal sealed partial class EffectMotionStyle : IDisposable
                {
                    /// <summary>
                    /// EffectMotionStyle wraps one enum property under "motion_style"; its methods
                    /// each act on that property alone.
                    /// </summary>
                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Map swap, rebind, then release of a distinct previous map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        MotionStyle_.UpdateMap(_map);

                        // Same-instance calls release nothing.
                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Internal-update variant for the motion-style property.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        MotionStyle_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Writes into the target map after making it current.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap previous = _map;
                        _map = value;

                        MotionStyle_.WriteInto(_map);

                        if (!ReferenceEquals(previous, value))
                        {
                            previous.Dispose();
                        }
                    }

                    /// <summary>
                    /// Empty map, no parent.
                    /// </summary>
                    public EffectMotionStyle(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                        valuesFactory: valuesFactory,
                        scheduler: scheduler,
                        values: new LoroMap())
                    {
                    }

                    /// <summary>
                    /// The map is stored before the property is built over it.
                    /// </summary>
                    public EffectMotionStyle(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // Key "motion_style", typed with the nested EffectMotionStyle enum.
                        MotionStyle_ = new EnumObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectMotionStyle.Types.EffectMotionStyle>(
                                   "motion_style",
                                   LoroMap,
                                   _scheduler,
                                   _valuesFactory.ErrorReporter,
                                   parent);


                        // Composite for linked disposables.
                        _linkedDisposables = new CompositeDisposable();
                        // Registered as sink under "MotionStyle".
                        MotionStyle_.AttachChangeSink(this, "MotionStyle");
                    }

                    /// <summary>
                    /// Connects the single property.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        MotionStyle_.Connect(parent);
                    }

                    /// <summary>
                    /// Composite, property, map, then subject.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        MotionStyle_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Diffs go to MotionStyle_.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        MotionStyle_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Ties a disposable to this variable.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// Composite only.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }

                    /// <summary>
                    /// Stores the upward sink and name.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Upward notify before local publication.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Shared subject field.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    /// <summary>
                    /// Unit per change.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectMotionStyle.Types.EffectMotionStyle> MotionStyle => MotionStyle_;
                }

                internal partial class TypeFactory
                {
                    /// <summary>
                    /// Stores the factory and scheduler that every union case created here
                    /// receives.
                    /// </summary>
                    public TypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    /// <summary>
                    /// Chooses the union case from the string stored under "__tag". Each case name
                    /// appears twice, plain and with a double underscore and number appended, and
                    /// both spellings build the same class. Example: a tag of "float" or "float__4"
                    /// yields a Float over that same map and parent; any unlisted string yields
                    /// null.
                    /// </summary>
                    public IEffect.Types.IEffectVariable.Types.IType? CreateInstance(LoroMap map, IParent? parent = null)
                    {
                        // The map itself, not a copy, becomes the case's backing map, because the
                        // case constructors store the reference they receive.
                        return map.Read("__tag", entry => entry.ToStringValue()) switch
                        {
                            "int" => new IEffect.Types.IEffectVariable.Types.IType.Int(_valuesFactory, _scheduler, map, parent),
                            "int__3" => new IEffect.Types.IEffectVariable.Types.IType.Int(_valuesFactory, _scheduler, map, parent),
                            "float" => new IEffect.Types.IEffectVariable.Types.IType.Float(_valuesFactory, _scheduler, map, parent),
                            "float__4" => new IEffect.Types.IEffectVariable.Types.IType.Float(_valuesFactory, _scheduler, map, parent),
                            "color" => new IEffect.Types.IEffectVariable.Types.IType.Color(_valuesFactory, _scheduler, map, parent),
                            "color__5" => new IEffect.Types.IEffectVariable.Types.IType.Color(_valuesFactory, _scheduler, map, parent),
                            "direction" => new IEffect.Types.IEffectVariable.Types.IType.Direction(_valuesFactory, _scheduler, map, parent),
                            "direction__6" => new IEffect.Types.IEffectVariable.Types.IType.Direction(_valuesFactory, _scheduler, map, parent),
                            "double" => new IEffect.Types.IEffectVariable.Types.IType.Double(_valuesFactory, _scheduler, map, parent),
                            "double__7" => new IEffect.Types.IEffectVariable.Types.IType.Double(_valuesFactory, _scheduler, map, parent),
                            "grouping" => new IEffect.Types.IEffectVariable.Types.IType.Grouping(_valuesFactory, _scheduler, map, parent),
                            "grouping__8" => new IEffect.Types.IEffectVariable.Types.IType.Grouping(_valuesFactory, _scheduler, map, parent),
                            "motion" => new IEffect.Types.IEffectVariable.Types.IType.Motion(_valuesFactory, _scheduler, map, parent),
                            "motion__9" => new IEffect.Types.IEffectVariable.Types.IType.Motion(_valuesFactory, _scheduler, map, parent),
                            "motion_style" => new IEffect.Types.IEffectVariable.Types.IType.MotionStyle(_valuesFactory, _scheduler, map, parent),
                            "motion_style__10" => new IEffect.Types.IEffectVariable.Types.IType.MotionStyle(_valuesFactory, _scheduler, map, parent),
                            _ => null
                        };
                    }

                    /// <summary>
                    /// The key that CreateInstance switches on and that CreateDefault's hook
                    /// writes.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Builds the default case, an Int, over the given map without writing to the
                    /// map yet. The "__tag" write is deferred into updatedPreCommitHook, so until
                    /// the caller runs that hook the map carries no tag from this method.
                    /// </summary>
                    public IEffect.Types.IEffectVariable.Types.IType? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook)
                    {
                        updatedPreCommitHook = () =>
                        {
                            // The caller's earlier hook, if any, runs before the tag is written,
                            // keeping the caller's order.
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "int".ToLoroValueLike());
                        };
                        // Int gets the map directly; unlike Int's two-argument constructor, this
                        // path does not seed the tag at construction.
                        return new IEffect.Types.IEffectVariable.Types.IType.Int(_valuesFactory, _scheduler, map, parent);
                    }
                }

                public partial interface IEffectDirection : IDisposable
                {
                    public partial class Types
                    {
                    }
                }

                public partial interface IEffectGrouping : IDisposable
                {
                    public partial class Types
                    {
                    }
                }

                public partial interface IEffectMotion : IDisposable
                {
                    public partial class Types
                    {
                    }
                }

                public partial interface IEffectMotionStyle : IDisposable
                {
                    public partial class Types
                    {
                    }
                }

                public partial interface IType : IDisposable
                {
                    internal partial class Int : IDisposable
                    {
                        /// <summary>
                        /// Int is the union case that wraps an IEffectInt entity stored under the
                        /// "int" key of the case map; the same map also holds the "__tag" entry
                        /// read by TypeFactory. The wrapper has no change subject or composite of
                        /// its own and hands those concerns to the inner property.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swaps the case map, rebinds the inner property, and disposes a distinct
                        /// previous map.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Int_.UpdateMap(_map);

                            // The same map passed again is not disposed.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant; only the inner property is called.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Int_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Installs the target map and writes the inner entity into it.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Int_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Produces the seed map for a standalone Int: a new map already tagged
                        /// "int", so TypeFactory.CreateInstance would resolve it back to Int.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "int".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone construction uses the tagged seed map instead of an empty
                        /// one.
                        /// </summary>
                        public Int(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Full constructor; the map is stored before the inner property is created
                        /// over it.
                        /// </summary>
                        public Int(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // The inner entity lives under "int" and receives the whole
                            // ValuesFactory.
                            _Int_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectInt>(
                                        "int",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Only the inner property is connected.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Int_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the inner property, then the case map; there is no field-change
                        /// subject to complete at this level.
                        /// </summary>
                        public void Dispose()
                        {
                            _Int_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// The inner property receives every diff.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Int_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Passes the flag straight to the inner property; the wrapper holds no
                        /// composite.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Int_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registration goes to whichever IEffectInt Value returns at call time, so
                        /// the disposable is tied to that inner entity rather than to this wrapper.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Int_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Change events come from the inner property.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Int_.WhenChangeHappens;

                        /// <summary>
                        /// The parent's sink is attached to the inner property directly, so changes
                        /// are reported under the name the parent chose without passing through
                        /// this wrapper.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Int_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Drops the first WhenChangeHappens event and reports every later one as
                        /// "Value". Example: if the inner stream emits three times after
                        /// subscription, subscribers receive "Value" twice.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Int_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Value replacements as reported by the inner property.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectInt> WhenValueChanges => _Int_.WhenValueChanges;

                        /// <summary>
                        /// The current inner entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectInt Value => _Int_.Value;

                        /// <summary>
                        /// Replacement is handled entirely by the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectInt value)
                        {
                            _Int_.Set(value);
                        }
                    }

                    internal partial class Float : IDisposable
                    {
                        /// <summary>
                        /// Float is the union case wrapping an IEffectFloat under the "float" key,
                        /// built the same way as Int.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swaps the map, rebinds _Float_, and disposes the old map when distinct.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Float_.UpdateMap(_map);

                            // Same-instance calls skip disposal.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant for the inner float property.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Float_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes the inner entity into the newly installed map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Float_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Seed map tagged "float", which TypeFactory maps back to Float.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "float".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone Float starts on the tagged seed map.
                        /// </summary>
                        public Float(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Map first, then the inner property.
                        /// </summary>
                        public Float(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // Inner entity under "float", built with the whole ValuesFactory.
                            _Float_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectFloat>(
                                        "float",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Connects the inner property.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Float_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property, then the case map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Float_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Forwards each diff inward.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Float_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// The flag passes straight through.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Float_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the inner float entity current at call time.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Float_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Inner property's change stream.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Float_.WhenChangeHappens;

                        /// <summary>
                        /// Sink attached to the inner property, not to this wrapper.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Float_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// First event skipped, each later event reported as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Float_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Inner value replacements.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectFloat> WhenValueChanges => _Float_.WhenValueChanges;

                        /// <summary>
                        /// Current inner float entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectFloat Value => _Float_.Value;

                        /// <summary>
                        /// Delegated to the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectFloat value)
                        {
                            _Float_.Set(value);
                        }
                    }

                    internal partial class Color : IDisposable
                    {
                        /// <summary>
                        /// Color is the union case wrapping an IEffectColor under the "color" key.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swap, rebind _Color_, then release a distinct previous map.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Color_.UpdateMap(_map);

                            // The current map survives a repeated call.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant for _Color_.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Color_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes the inner colour entity into the target map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Color_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Seed map tagged "color".
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "color".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone Color uses the tagged seed map.
                        /// </summary>
                        public Color(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// The map is stored before the inner property is created.
                        /// </summary>
                        public Color(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // Inner entity under "color"; the same key name also appears inside
                            // EffectColor, in a different map.
                            _Color_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectColor>(
                                        "color",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Connects the inner property.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Color_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property first, then the map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Color_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diff forwarded inward.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Color_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Flag forwarded inward.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Color_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the current inner colour entity.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Color_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Inner change stream.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Color_.WhenChangeHappens;

                        /// <summary>
                        /// The parent's sink goes straight to the inner property.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Color_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Skips the first event and maps the rest to "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Color_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Inner value replacements.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectColor> WhenValueChanges => _Color_.WhenValueChanges;

                        /// <summary>
                        /// Current inner colour entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectColor Value => _Color_.Value;

                        /// <summary>
                        /// Delegated to the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectColor value)
                        {
                            _Color_.Set(value);
                        }
                    }

                    internal partial class Direction : IDisposable
                    {
                        /// <summary>
                        /// Direction is the union case wrapping an IEffectDirection under the
                        /// "direction" key.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swap, rebind, release the previous map when distinct.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Direction_.UpdateMap(_map);

                            // No disposal for the same instance.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Direction_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes the inner direction entity into the target map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Direction_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Seed map tagged "direction".
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "direction".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone Direction on the tagged seed map.
                        /// </summary>
                        public Direction(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Map stored before the inner property.
                        /// </summary>
                        public Direction(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // Inner entity under "direction".
                            _Direction_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectDirection>(
                                        "direction",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Connects the inner property.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Direction_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Direction_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diff forwarded inward.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Direction_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Flag forwarded inward.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Direction_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the current inner direction entity.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Direction_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Inner change stream.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Direction_.WhenChangeHappens;

                        /// <summary>
                        /// Sink attached to the inner property.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Direction_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// First event dropped, later ones reported as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Direction_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Inner value replacements.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectDirection> WhenValueChanges => _Direction_.WhenValueChanges;

                        /// <summary>
                        /// Current inner entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectDirection Value => _Direction_.Value;

                        /// <summary>
                        /// Delegated to the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectDirection value)
                        {
                            _Direction_.Set(value);
                        }
                    }

                    internal partial class Double : IDisposable
                    {
                        /// <summary>
                        /// Double is the union case wrapping an IEffectDouble under the "double"
                        /// key.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swap, rebind _Double_, dispose a distinct prior map.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Double_.UpdateMap(_map);

                            // A map passed again is not disposed.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Double_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes the inner double entity into the target map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Double_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Seed map tagged "double".
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "double".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone Double on the tagged seed map.
                        /// </summary>
                        public Double(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Map first, then the inner property.
                        /// </summary>
                        public Double(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // Inner entity under "double".
                            _Double_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectDouble>(
                                        "double",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Connects the inner property.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Double_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Double_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diff forwarded inward.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Double_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Flag forwarded inward.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Double_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the current inner double entity.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Double_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Inner change stream.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Double_.WhenChangeHappens;

                        /// <summary>
                        /// Sink attached inward.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Double_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Skip one, then "Value" for each event.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Double_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Inner value replacements.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectDouble> WhenValueChanges => _Double_.WhenValueChanges;

                        /// <summary>
                        /// Current inner entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectDouble Value => _Double_.Value;

                        /// <summary>
                        /// Delegated to the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectDouble value)
                        {
                            _Double_.Set(value);
                        }
                    }

                    internal partial class Grouping : IDisposable
                    {
                        /// <summary>
                        /// Grouping is the union case wrapping an IEffectGrouping under the
                        /// "grouping" key.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swap, rebind, release the old map when distinct.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Grouping_.UpdateMap(_map);

                            // Same instance kept alive.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Grouping_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes the inner grouping entity into the target map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Grouping_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Seed map tagged "grouping".
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "grouping".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone Grouping on the tagged seed map.
                        /// </summary>
                        public Grouping(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Map stored before the inner property.
                        /// </summary>
                        public Grouping(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // Inner entity under "grouping".
                            _Grouping_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectGrouping>(
                                        "grouping",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Connects the inner property.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Grouping_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Grouping_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diff forwarded inward.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Grouping_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Flag forwarded inward.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Grouping_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the current inner grouping entity.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Grouping_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Inner change stream.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Grouping_.WhenChangeHappens;

                        /// <summary>
                        /// Sink attached inward.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Grouping_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// First event skipped; the rest become "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Grouping_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Inner value replacements.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectGrouping> WhenValueChanges => _Grouping_.WhenValueChanges;

                        /// <summary>
                        /// Current inner entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectGrouping Value => _Grouping_.Value;

                        /// <summary>
                        /// Delegated to the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectGrouping value)
                        {
                            _Grouping_.Set(value);
                        }
                    }

                    internal partial class Motion : IDisposable
                    {
                        /// <summary>
                        /// Motion is the union case wrapping an IEffectMotion under the "motion"
                        /// key.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swap, rebind _Motion_, dispose a distinct prior map.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Motion_.UpdateMap(_map);

                            // No disposal for the same instance.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Motion_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes the inner motion entity into the target map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _Motion_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Seed map tagged "motion".
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "motion".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone Motion on the tagged seed map.
                        /// </summary>
                        public Motion(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Map first, then the inner property.
                        /// </summary>
                        public Motion(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // Inner entity under "motion".
                            _Motion_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectMotion>(
                                        "motion",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Connects the inner property.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Motion_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Motion_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diff forwarded inward.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Motion_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Flag forwarded inward.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Motion_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the current inner motion entity.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Motion_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Inner change stream.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Motion_.WhenChangeHappens;

                        /// <summary>
                        /// Sink attached inward.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Motion_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Skip one, then "Value" for each event.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Motion_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Inner value replacements.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectMotion> WhenValueChanges => _Motion_.WhenValueChanges;

                        /// <summary>
                        /// Current inner entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectMotion Value => _Motion_.Value;

                        /// <summary>
                        /// Delegated to the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectMotion value)
                        {
                            _Motion_.Set(value);
                        }
                    }

                    internal partial class MotionStyle : IDisposable
                    {
                        /// <summary>
                        /// MotionStyle is the union case wrapping an IEffectMotionStyle under the
                        /// "motion_style" key.
                        /// </summary>
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Swap, rebind, release a distinct previous map.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _MotionStyle_.UpdateMap(_map);

                            // The current map is kept on a repeated call.
                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Internal-update variant.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _MotionStyle_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Writes the inner motion-style entity into the target map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            LoroMap previous = _map;
                            _map = value;

                            _MotionStyle_.WriteInto(_map);

                            if (!ReferenceEquals(previous, value))
                            {
                                previous.Dispose();
                            }
                        }

                        /// <summary>
                        /// Seed map tagged "motion_style", the tag TypeFactory resolves to
                        /// MotionStyle.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new LoroMap();
                            map.Insert("__tag", "motion_style".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Standalone MotionStyle on the tagged seed map.
                        /// </summary>
                        public MotionStyle(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(
                            valuesFactory: valuesFactory,
                            scheduler: scheduler,
                            values: InitializeMap())
                        {
                        }

                        /// <summary>
                        /// Map stored before the inner property.
                        /// </summary>
                        public MotionStyle(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;


                            // Inner entity under "motion_style".
                            _MotionStyle_ = new ComplexObservableProperty<IEffect.Types.IEffectVariable.Types.IEffectMotionStyle>(
                                        "motion_style",
                                        LoroMap,
                                        _valuesFactory,
                                        _scheduler,
                                        _valuesFactory.ErrorReporter,
                                        parent);
                        }

                        /// <summary>
                        /// Connects the inner property.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _MotionStyle_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property, then map.
                        /// </summary>
                        public void Dispose()
                        {
                            _MotionStyle_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Diff forwarded inward.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _MotionStyle_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Flag forwarded inward.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _MotionStyle_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registers on the current inner motion-style entity.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _MotionStyle_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Inner change stream.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _MotionStyle_.WhenChangeHappens;

                        /// <summary>
                        /// Sink attached inward.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _MotionStyle_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// First event dropped, later ones reported as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _MotionStyle_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        /// <summary>
                        /// Inner value replacements.
                        /// </summary>
                        public IObservable<IEffect.Types.IEffectVariable.Types.IEffectMotionStyle> WhenValueChanges => _MotionStyle_.WhenValueChanges;

                        /// <summary>
                        /// Current inner entity.
                        /// </summary>
                        public IEffect.Types.IEffectVariable.Types.IEffectMotionStyle Value => _MotionStyle_.Value;

                        /// <summary>
                        /// Delegated to the inner property.
                        /// </summary>
                        public void Set(IEffect.Types.IEffectVariable.Types.IEffectMotionStyle value)
                        {
                            _MotionStyle_.Set(value);
                        }
                    }
                }
            }
        }
    }
}
