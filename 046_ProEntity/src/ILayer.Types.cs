/*
 * Defines the reactive objects behind a layer's blending settings, each backed by a Loro map it
 * owns. Blending has no fields, Standard holds a blend mode and an opacity, and Matte holds an
 * optional union whose cases are Alpha and Luma (each with an inverted flag) and White. Each
 * object forwards map swaps, diffs, Connect, release and Dispose to its child properties, and
 * relays child changes to an attached parent sink and to its own field-name stream.
 * MatteTypeFactory reads the "__tag" entry to pick a union case, and the IMatteType wrapper
 * classes keep that tag beside the case body's nested entry.
 */
using Pro.Entity.Factory;
using Pro.Loro;
using System;
using System.Reactive;
using System.Threading;
using Pro.Entity.Extensions;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using LoroObject = Pro.Loro.LoroMap;
using AutoCodeGeneratorGenerated = Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ILayer
{
    public partial class Types
    {
        internal sealed partial class Blending : IBlending, IFieldChangeSource
        {
            /// <summary>
            /// Exposes the current backing map by reading _map on each access. After UpdateMap,
            /// UpdateMapOnInternalMapUpdate or WriteInto it returns the newly assigned map, and
            /// Dispose disposes whichever map is current at that moment rather than the one given
            /// to the constructor.
            /// </summary>
            public LoroObject LoroMap
            {
                get
                {
                    return _map;
                }
            }
            /// <summary>
            /// Swaps in a new backing map and disposes the old one, because this object owns its
            /// map. The reference check matters: passing the map already held, as in
            /// UpdateMap(LoroMap), keeps it alive, whereas an unconditional dispose would destroy
            /// the map that was just stored. Blending has no child properties, so there is nothing
            /// else to re-point, unlike Standard or Matte.
            /// </summary>
            public void UpdateMap(LoroObject value)
            {
                // The old map is captured before _map is overwritten so it can still be reached
                // and disposed afterwards.
                var previousMap = _map;
                _map = value;
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }
            /// <summary>
            /// Follows the same steps as UpdateMap. In the other blending types the three swap
            /// methods differ only in which method they call on child properties, and Blending has
            /// none, so all three bodies here match.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroObject value)
            {
                var previousMap = _map;
                _map = value;
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }
            /// <summary>
            /// WriteInto also makes the given map the owned one. The previous map is disposed
            /// unless it is the same instance.
            /// </summary>
            public void WriteInto(LoroObject value)
            {
                var previousMap = _map;
                _map = value;
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }
            /// <summary>
            /// Convenience constructor that creates a fresh empty map for this object to own and
            /// leaves it without a parent. LoroObject is an alias of LoroMap, so the new map has
            /// the type the other constructor stores.
            /// </summary>
            public Blending(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }
            /// <summary>
            /// Takes ownership of values, which becomes _map and is disposed by Dispose or by the
            /// next swap to a different map. The parent argument is accepted to match the other
            /// blending types' signature but is not stored, because there are no child properties
            /// to receive it.
            /// </summary>
            public Blending(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // The linked-disposable container starts empty. RegisterLinkedDisposable adds to
                // it, and ReleaseLinkedDisposables either clears or disposes it.
                _linkedDisposables = new CompositeDisposable();
            }
            /// <summary>
            /// With no child properties there is nothing to hand the parent to, so the call is
            /// accepted and ignored.
            /// </summary>
            public void Connect(IParent? parent)
            {
            }
            /// <summary>
            /// Tears down in a fixed order: linked disposables first, then the owned map, and
            /// finally the field-change stream is completed so that WhenFieldChanges subscribers
            /// receive completion after everything else is released.
            /// </summary>
            public void Dispose()
            {
                // AUTOCODE_MARKER:PARTIAL_DISPOSE
                
                _linkedDisposables.Dispose();
                // Disposes the map that is current now, because LoroMap reads _map.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            /// <summary>
            /// Diffs routed to this object are dropped, since it has no fields to pass them to.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                
            }
            /// <summary>
            /// Ties an external disposable's lifetime to this object through _linkedDisposables.
            /// The returned handle comes from LinkedDisposableEntry.Register.
            /// </summary>
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }
            /// <summary>
            /// The flag chooses between the two CompositeDisposable endings. Clear disposes every
            /// registered item but leaves the container open for new registrations, while Dispose
            /// disposes them and causes any later addition to be disposed immediately on Add.
            /// </summary>
            public void ReleaseLinkedDisposables(bool reusable)
            {
                // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                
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
            /// Records the parent sink together with the name this object is known by there.
            /// OnChildChanged notifies that sink through __changeSink.
            /// </summary>
            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }
            /// <summary>
            /// Propagates upward first by notifying the parent sink, then locally. The name is
            /// pushed to the field-change subject only if __fieldChanges is non-null; otherwise the
            /// null-conditional call skips it. Volatile.Read reads the field with acquire
            /// semantics, so a subject published on another thread is seen.
            /// </summary>
            public void OnChildChanged(string name)
            {
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }
            /// <summary>
            /// Each access calls FieldChanges.Observe with __fieldChanges by reference. This is the
            /// same field that OnChildChanged reads and that Dispose completes.
            /// </summary>
            public IObservable<string> WhenFieldChanges
            {
                get
                {
                    return FieldChanges.Observe(ref __fieldChanges);
                }
            }
            /// <summary>
            /// Derived from WhenFieldChanges by discarding the name, so one Unit is emitted per
            /// reported field change. A new Select pipeline is built on every access.
            /// </summary>
            public IObservable<Unit> WhenChangeHappens
            {
                get => WhenFieldChanges.Select(_ => Unit.Default);
            }
        }

        public partial interface IBlending : IDisposable
        {
            public partial class Types
            {
            }
        }
        internal sealed partial class Blending
        {
        }
        public partial interface IBlending
        {
            public partial class Types
            {
                internal sealed partial class Matte : IMatte, IFieldChangeSource
                {
                    /// <summary>
                    /// Current map of the matte. MatteType_ was built over this map and is
                    /// re-pointed whenever the map is replaced.
                    /// </summary>
                    public LoroObject LoroMap
                    {
                        get
                        {
                            return _map;
                        }
                    }
                    /// <summary>
                    /// Re-points MatteType_ at the new map before disposing the old one, so the
                    /// child is moved off the old map before that map is disposed. When value is
                    /// the map already held, the child is still refreshed but nothing is disposed.
                    /// </summary>
                    public void UpdateMap(LoroObject value)
                    {
                        var previousMap = _map;
                        _map = value;
                        MatteType_.UpdateMap(_map);
                        if (!ReferenceEquals(previousMap, value))
                        {
                            // Reached only when the replaced map is a different instance, so a
                            // self-swap cannot dispose the live map.
                            previousMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Runs the same swap sequence as UpdateMap, but informs the child through its
                    /// own UpdateMapOnInternalMapUpdate. Any difference in behaviour therefore lies
                    /// in OptionalUnionObservableProperty, not here.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroObject value)
                    {
                        var previousMap = _map;
                        _map = value;
                        MatteType_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Forwards WriteInto to MatteType_ with the new map, then disposes the
                    /// previous map if it is a different instance.
                    /// </summary>
                    public void WriteInto(LoroObject value)
                    {
                        var previousMap = _map;
                        _map = value;
                        MatteType_.WriteInto(_map);
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Starts from a new empty map with no parent, so MatteType_ is created over
                    /// that empty map.
                    /// </summary>
                    public Matte(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }
                    /// <summary>
                    /// Assignment order matters: _map is set before MatteType_ is created, because
                    /// the property is built from LoroMap, which reads _map and would still be null
                    /// otherwise. The parent is handed straight to the union property and not kept
                    /// by the matte.
                    /// </summary>
                    public Matte(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The union property stores under key "MatteType" and builds its case
                        // objects with a MatteTypeFactory that shares this object's values factory
                        // and scheduler. The error reporter also comes from the values factory.
                        MatteType_ = new AutoCodeGeneratorGenerated.OptionalUnionObservableProperty<IMatte.Types.IMatteType>("MatteType", LoroMap, new IMatte.Types.MatteTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        // Registers this object as the change sink of MatteType_ under the name
                        // "MatteType". This runs after _linkedDisposables is created, so every
                        // field is set by the time the child holds a reference to this object.
                        MatteType_.AttachChangeSink(this, "MatteType");
                    }
                    /// <summary>
                    /// Passes the parent down to the union property, since Matte keeps no parent of
                    /// its own.
                    /// </summary>
                    public void Connect(IParent? parent)
                    {
                        MatteType_.Connect(parent);
                    }
                    /// <summary>
                    /// Disposes linked disposables, then the child property, then the owned map,
                    /// and completes the field-change stream last. The child is thus released
                    /// before the map it was built on.
                    /// </summary>
                    public void Dispose()
                    {
                        // AUTOCODE_MARKER:PARTIAL_DISPOSE
                        
                        _linkedDisposables.Dispose();
                        MatteType_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    /// <summary>
                    /// The path and diff are handed to MatteType_ exactly as received; this object
                    /// does not inspect them.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                        
                        MatteType_.OnDiff(path, diff);
                    }
                    /// <summary>
                    /// Same registry as in Blending: the disposable lives until the matte's linked
                    /// disposables are cleared or disposed.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }
                    /// <summary>
                    /// Releases this object's own registrations first, then passes the same
                    /// reusable flag to MatteType_, so the child is released in the same mode as
                    /// the parent.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                        
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                        MatteType_.ReleaseLinkedDisposables(reusable);
                    }
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }
                    /// <summary>
                    /// Called with a child's name such as "MatteType". The parent sink is notified
                    /// before the name is emitted on the local stream, if that stream exists.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges
                    {
                        get
                        {
                            return FieldChanges.Observe(ref __fieldChanges);
                        }
                    }
                    /// <summary>
                    /// Collapses field names to Unit, so any change to MatteType surfaces here as a
                    /// single Unit.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens
                    {
                        get => WhenFieldChanges.Select(_ => Unit.Default);
                    }
                    /// <summary>
                    /// Exposes the union property through its complex-property interface. Reads and
                    /// writes go through MatteType_, which this object created and disposes.
                    /// </summary>
                    public AutoCodeGeneratorGenerated.IComplexObservableProperty<IMatte.Types.IMatteType> MatteType { get => this.MatteType_; }
                }
                internal sealed partial class Standard : IStandard, IFieldChangeSource
                {
                    /// <summary>
                    /// Backing map shared by Mode_ and Opacity_, which store their values under the
                    /// keys "mode" and "opacity".
                    /// </summary>
                    public LoroObject LoroMap
                    {
                        get
                        {
                            return _map;
                        }
                    }
                    /// <summary>
                    /// Moves both child properties to the new map, Mode_ first and then Opacity_,
                    /// before the old map is disposed. If value is the same map, both are refreshed
                    /// and nothing is disposed.
                    /// </summary>
                    public void UpdateMap(LoroObject value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Mode_.UpdateMap(_map);
                        Opacity_.UpdateMap(_map);
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Internal-update variant of UpdateMap. Each child receives
                    /// UpdateMapOnInternalMapUpdate in the same Mode-then-Opacity order, and the
                    /// previous map is disposed only if it differs.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroObject value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Mode_.UpdateMapOnInternalMapUpdate(_map);
                        Opacity_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Points both properties at the target map through WriteInto before releasing
                    /// the previous map.
                    /// </summary>
                    public void WriteInto(LoroObject value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Mode_.WriteInto(_map);
                        Opacity_.WriteInto(_map);
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Builds a standalone Standard on a new empty map with no parent.
                    /// </summary>
                    public Standard(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }
                    /// <summary>
                    /// _map must be assigned before Mode_ and Opacity_ are created, because both
                    /// are built from LoroMap. Storage keys are lower-case ("mode", "opacity")
                    /// while the change-sink names are "Mode" and "Opacity", so the names reported
                    /// upward differ from the map keys.
                    /// </summary>
                    public Standard(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The blend mode is held as an enum property of type BlendMode, and the
                        // opacity as a double property. Both share the scheduler, the error
                        // reporter and the parent passed in.
                        Mode_ = new AutoCodeGeneratorGenerated.EnumObservableProperty<BlendMode>("mode", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Opacity_ = new AutoCodeGeneratorGenerated.DoubleObservableProperty("opacity", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        // Both properties attach this object as their sink only after
                        // _linkedDisposables exists, so the object is fully initialised when they
                        // receive it.
                        Mode_.AttachChangeSink(this, "Mode");
                        Opacity_.AttachChangeSink(this, "Opacity");
                    }
                    /// <summary>
                    /// Hands the same parent to both properties, mode first.
                    /// </summary>
                    public void Connect(IParent? parent)
                    {
                        Mode_.Connect(parent);
                        Opacity_.Connect(parent);
                    }
                    /// <summary>
                    /// Both child properties are disposed before the map they were created on, and
                    /// the field-change stream is completed last.
                    /// </summary>
                    public void Dispose()
                    {
                        // AUTOCODE_MARKER:PARTIAL_DISPOSE
                        
                        _linkedDisposables.Dispose();
                        Mode_.Dispose();
                        Opacity_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    /// <summary>
                    /// Every diff goes to both properties, Mode_ first and then Opacity_. This
                    /// object does not look at the path itself.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                        
                        Mode_.OnDiff(path, diff);
                        Opacity_.OnDiff(path, diff);
                    }
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }
                    /// <summary>
                    /// Only this object's own registrations are released here; the call is not
                    /// passed on to Mode_ or Opacity_.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                        
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }
                    }
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }
                    /// <summary>
                    /// For example, OnChildChanged("Opacity") first notifies the attached parent
                    /// sink, then emits "Opacity" on the field-change stream if that stream has
                    /// been created.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges
                    {
                        get
                        {
                            return FieldChanges.Observe(ref __fieldChanges);
                        }
                    }
                    public IObservable<Unit> WhenChangeHappens
                    {
                        get => WhenFieldChanges.Select(_ => Unit.Default);
                    }
                    /// <summary>
                    /// Read-side views of the two child properties: Mode is typed as
                    /// IObservableProperty&lt;BlendMode&gt;, and Opacity below as
                    /// IObservableProperty&lt;double&gt;.
                    /// </summary>
                    public AutoCodeGeneratorGenerated.IObservableProperty<BlendMode> Mode { get => this.Mode_; }
                    public AutoCodeGeneratorGenerated.IObservableProperty<double> Opacity { get => this.Opacity_; }
                }
            }
        }
        public partial interface IBlending
        {
            public partial class Types
            {
                public partial interface IMatte : IDisposable
                {
                    public partial class Types
                    {
                    }
                }
                internal sealed partial class Matte
                {
                }
                internal sealed partial class Standard
                {
                }
                public partial interface IStandard : IDisposable
                {
                    public partial class Types
                    {
                    }
                }
                public partial interface IMatte
                {
                    public partial class Types
                    {
                        internal sealed partial class Alpha : IAlpha, IFieldChangeSource
                        {
                            /// <summary>
                            /// Backing map of the alpha matte body. Inverted_ stores its flag in
                            /// this map under "inverted".
                            /// </summary>
                            public LoroObject LoroMap
                            {
                                get
                                {
                                    return _map;
                                }
                            }
                            /// <summary>
                            /// Moves Inverted_ to the new map, then disposes the replaced map
                            /// unless it is the same instance.
                            /// </summary>
                            public void UpdateMap(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                Inverted_.UpdateMap(_map);
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Same order as UpdateMap: the child is re-pointed through its
                            /// internal-update method before the old map goes away.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                Inverted_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// WriteInto reaches Inverted_ with the new map before any disposal.
                            /// </summary>
                            public void WriteInto(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                Inverted_.WriteInto(_map);
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Creates an alpha body over a fresh empty map. This class is the case
                            /// body, distinct from IMatteType.Alpha, which holds an IAlpha under
                            /// key "alpha" beside the union tag.
                            /// </summary>
                            public Alpha(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, new LoroMap(), null)
                            {
                            }
                            /// <summary>
                            /// Sets _map before building Inverted_ over LoroMap, then creates the
                            /// container and attaches this object as the sink named "Inverted".
                            /// </summary>
                            public Alpha(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                Inverted_ = new AutoCodeGeneratorGenerated.BoolObservableProperty("inverted", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                _linkedDisposables = new CompositeDisposable();
                                Inverted_.AttachChangeSink(this, "Inverted");
                            }
                            /// <summary>
                            /// The single child property receives the parent.
                            /// </summary>
                            public void Connect(IParent? parent)
                            {
                                Inverted_.Connect(parent);
                            }
                            /// <summary>
                            /// Disposes linked disposables, the flag property and the owned map in
                            /// that order, then completes the field-change stream.
                            /// </summary>
                            public void Dispose()
                            {
                                // AUTOCODE_MARKER:PARTIAL_DISPOSE
                                
                                _linkedDisposables.Dispose();
                                Inverted_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// The whole diff goes to Inverted_, the only field.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                                
                                Inverted_.OnDiff(path, diff);
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Only this body's registrations are affected; Inverted_ is not asked
                            /// to release anything.
                            /// </summary>
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                                
                                if (reusable)
                                {
                                    _linkedDisposables.Clear();
                                }
                                else
                                {
                                    _linkedDisposables.Dispose();
                                }
                            }
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// For example, OnChildChanged("Inverted") notifies the parent sink,
                            /// then emits "Inverted" if the subject exists.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            public IObservable<string> WhenFieldChanges
                            {
                                get
                                {
                                    return FieldChanges.Observe(ref __fieldChanges);
                                }
                            }
                            public IObservable<Unit> WhenChangeHappens
                            {
                                get => WhenFieldChanges.Select(_ => Unit.Default);
                            }
                            /// <summary>
                            /// Read-side view of the boolean flag stored under "inverted".
                            /// </summary>
                            public AutoCodeGeneratorGenerated.IObservableProperty<bool> Inverted { get => this.Inverted_; }
                        }
                        internal sealed partial class Luma : ILuma, IFieldChangeSource
                        {
                            /// <summary>
                            /// Backing map of the luma body. Its layout matches Alpha: a single
                            /// boolean under "inverted".
                            /// </summary>
                            public LoroObject LoroMap
                            {
                                get
                                {
                                    return _map;
                                }
                            }
                            /// <summary>
                            /// Re-points Inverted_ first, then disposes the previous map only when
                            /// a different map was supplied.
                            /// </summary>
                            public void UpdateMap(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                Inverted_.UpdateMap(_map);
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Internal-update variant; the order of steps is the same as
                            /// UpdateMap.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                Inverted_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// WriteInto moves Inverted_ onto the target map before releasing the
                            /// old one.
                            /// </summary>
                            public void WriteInto(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                Inverted_.WriteInto(_map);
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Luma body over a new empty map, with no parent.
                            /// </summary>
                            public Luma(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, new LoroMap(), null)
                            {
                            }
                            /// <summary>
                            /// _map is assigned before Inverted_ is built from LoroMap, and the
                            /// sink is attached after the container exists.
                            /// </summary>
                            public Luma(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                Inverted_ = new AutoCodeGeneratorGenerated.BoolObservableProperty("inverted", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                _linkedDisposables = new CompositeDisposable();
                                Inverted_.AttachChangeSink(this, "Inverted");
                            }
                            /// <summary>
                            /// Forwards the parent to the flag property.
                            /// </summary>
                            public void Connect(IParent? parent)
                            {
                                Inverted_.Connect(parent);
                            }
                            /// <summary>
                            /// Child property before map, and the field-change stream completed
                            /// last, as in Alpha.
                            /// </summary>
                            public void Dispose()
                            {
                                // AUTOCODE_MARKER:PARTIAL_DISPOSE
                                
                                _linkedDisposables.Dispose();
                                Inverted_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// The diff is forwarded unchanged to Inverted_.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                                
                                Inverted_.OnDiff(path, diff);
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Clear keeps the container usable for later registrations; Dispose
                            /// closes it for good.
                            /// </summary>
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                                
                                if (reusable)
                                {
                                    _linkedDisposables.Clear();
                                }
                                else
                                {
                                    _linkedDisposables.Dispose();
                                }
                            }
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Upward notification comes first, then the optional local emission of
                            /// the child's name.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            public IObservable<string> WhenFieldChanges
                            {
                                get
                                {
                                    return FieldChanges.Observe(ref __fieldChanges);
                                }
                            }
                            public IObservable<Unit> WhenChangeHappens
                            {
                                get => WhenFieldChanges.Select(_ => Unit.Default);
                            }
                            /// <summary>
                            /// Read-side view of the luma inverted flag.
                            /// </summary>
                            public AutoCodeGeneratorGenerated.IObservableProperty<bool> Inverted { get => this.Inverted_; }
                        }
                        internal sealed partial class White : IWhite, IFieldChangeSource
                        {
                            /// <summary>
                            /// Backing map of the white body, which has no fields of its own.
                            /// </summary>
                            public LoroObject LoroMap
                            {
                                get
                                {
                                    return _map;
                                }
                            }
                            /// <summary>
                            /// Nothing to re-point; the swap only replaces and, when different,
                            /// disposes the old map.
                            /// </summary>
                            public void UpdateMap(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Identical to UpdateMap because White has no children to inform.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Takes the target map as the owned one, disposing the previous map if
                            /// it differs.
                            /// </summary>
                            public void WriteInto(LoroObject value)
                            {
                                var previousMap = _map;
                                _map = value;
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// White body over a new empty map.
                            /// </summary>
                            public White(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, new LoroMap(), null)
                            {
                            }
                            /// <summary>
                            /// The parent is accepted but not stored, since there is no child
                            /// property to receive it.
                            /// </summary>
                            public White(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _linkedDisposables = new CompositeDisposable();
                            }
                            /// <summary>
                            /// No children, so the parent is ignored.
                            /// </summary>
                            public void Connect(IParent? parent)
                            {
                            }
                            /// <summary>
                            /// Releases linked disposables and the owned map, then completes the
                            /// field-change stream.
                            /// </summary>
                            public void Dispose()
                            {
                                // AUTOCODE_MARKER:PARTIAL_DISPOSE
                                
                                _linkedDisposables.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// Diffs are dropped because White has no fields.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                                
                            }
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Same two release modes as the other bodies, with nothing further to
                            /// forward.
                            /// </summary>
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                                
                                if (reusable)
                                {
                                    _linkedDisposables.Clear();
                                }
                                else
                                {
                                    _linkedDisposables.Dispose();
                                }
                            }
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// White has no children of its own that attach it as a sink here, yet
                            /// calls still notify the parent and the local stream.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }
                            public IObservable<string> WhenFieldChanges
                            {
                                get
                                {
                                    return FieldChanges.Observe(ref __fieldChanges);
                                }
                            }
                            public IObservable<Unit> WhenChangeHappens
                            {
                                get => WhenFieldChanges.Select(_ => Unit.Default);
                            }
                        }
                        internal partial class MatteTypeFactory
                        {
                            /// <summary>
                            /// Keeps the values factory and scheduler so each case object it
                            /// creates shares them with the Matte that owns the factory.
                            /// </summary>
                            public MatteTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                            }
                            /// <summary>
                            /// Chooses the union case from the map's "__tag" string: "alpha" or
                            /// "alpha__1" gives an Alpha wrapper, "luma" or "luma__2" a Luma
                            /// wrapper, "white" or "white__4" a White wrapper, and any other value
                            /// gives null. The map itself is handed to the new wrapper, which then
                            /// owns it. For example, a map whose tag reads "luma__2" yields
                            /// IMatteType.Luma over that same map.
                            /// </summary>
                            public IMatteType? CreateInstance(LoroObject map, IParent? parent = null)
                            {
                                // The entry is converted with ToStringValue before matching.
                                // Matching is exact and case-sensitive, as with any C# string
                                // switch.
                                return map.Read<string>("__tag", static entry => entry.ToStringValue()) switch
                                {
                                    "alpha" => new IMatteType.Alpha(_valuesFactory, _scheduler, map, parent),
                                    "alpha__1" => new IMatteType.Alpha(_valuesFactory, _scheduler, map, parent),
                                    "luma" => new IMatteType.Luma(_valuesFactory, _scheduler, map, parent),
                                    "luma__2" => new IMatteType.Luma(_valuesFactory, _scheduler, map, parent),
                                    "white" => new IMatteType.White(_valuesFactory, _scheduler, map, parent),
                                    "white__4" => new IMatteType.White(_valuesFactory, _scheduler, map, parent),
                                    _ => null
                                };
                            }
                            /// <summary>
                            /// Names the entry that CreateInstance switches on and that
                            /// CreateDefault writes, so callers look at the same key.
                            /// </summary>
                            public string SelectionKey => "__tag";
                            /// <summary>
                            /// Builds an Alpha wrapper over map right away but does not write the
                            /// tag yet. Instead it returns a new hook that runs the caller's hook,
                            /// if any, and then inserts "__tag" = "alpha". The tag therefore
                            /// reaches the map only when updatedPreCommitHook is invoked, and after
                            /// whatever the original hook wrote.
                            /// </summary>
                            public IMatteType? CreateDefault(LoroObject map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
                            {
                                updatedPreCommitHook = () =>
                                {
                                    preCommitHook?.Invoke();
                                    map.Insert("__tag", "alpha".ToLoroValueLike());
                                };
                                // The wrapper constructor that takes a map does not add a tag
                                // itself, which is why the hook above supplies it.
                                return new IMatteType.Alpha(_valuesFactory, _scheduler, map, parent);
                            }
                        }

                        public partial interface IMatteType : IDisposable
                        {
                        }
                        public partial interface IAlpha : IMatte.Types.IMatteType
                        {
                        }

                        public partial interface IAlpha
                        {
                        }

                        public partial interface ILuma : IMatte.Types.IMatteType
                        {
                        }

                        public partial interface ILuma
                        {
                        }

                        public partial interface IWhite : IMatte.Types.IMatteType
                        {
                        }

                        public partial interface IWhite
                        {
                        }
                    }
                }
                public partial interface IMatte
                {
                    public partial class Types
                    {
                        internal sealed partial class Alpha
                        {
                        }
                        internal sealed partial class Luma
                        {
                        }
                        internal sealed partial class White
                        {
                        }
                        internal partial class MatteTypeFactory
                        {
                        }
                        public partial interface IMatteType : IDisposable
                        {
                            internal partial class Alpha : IAlpha
                            {
                                /// <summary>
                                /// Map holding both the "__tag" entry and, under "alpha", the case
                                /// body read through _Alpha_.
                                /// </summary>
                                public LoroObject LoroMap
                                {
                                    get
                                    {
                                        return _map;
                                    }
                                }
                                /// <summary>
                                /// Moves _Alpha_ onto the new map before disposing the replaced
                                /// one, unless both are the same instance.
                                /// </summary>
                                public void UpdateMap(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Alpha_.UpdateMap(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }
                                /// <summary>
                                /// Same as UpdateMap, but the inner property is told through
                                /// UpdateMapOnInternalMapUpdate.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Alpha_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }
                                /// <summary>
                                /// WriteInto reaches _Alpha_ with the new map before the previous
                                /// map is disposed.
                                /// </summary>
                                public void WriteInto(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Alpha_.WriteInto(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Builds a map already tagged "alpha", so a wrapper created
                                /// without a map reads back as the alpha case. CreateInstance would
                                /// map that tag to an Alpha wrapper again.
                                /// </summary>
                                private static LoroObject InitializeMap()
                                {
                                    var m = new LoroObject();
                                    m.Insert("__tag", "alpha".ToLoroValueLike());
                                    return m;
                                }

                                /// <summary>
                                /// Only this constructor seeds the tag; the other constructor uses
                                /// values exactly as given.
                                /// </summary>
                                public Alpha(ValuesFactory valuesFactory, IEntityScheduler scheduler) 
                                : this(valuesFactory, scheduler, InitializeMap(), null)
                                {
                                }

                                /// <summary>
                                /// _map is set before _Alpha_ is built from LoroMap. The wrapper
                                /// has no linked-disposable container or field-change subject of
                                /// its own, so registration, change notification and sink
                                /// attachment are all delegated to _Alpha_.
                                /// </summary>
                                public Alpha(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _Alpha_ = new AutoCodeGeneratorGenerated.ComplexObservableProperty<IAlpha>("alpha", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }
                                /// <summary>
                                /// The parent goes to the inner property that holds the body.
                                /// </summary>
                                public void Connect(IParent? parent)
                                {
                                    _Alpha_.Connect(parent);
                                }
                                /// <summary>
                                /// Disposes the inner property, then the owned map. There is no
                                /// local field-change stream to complete.
                                /// </summary>
                                public void Dispose()
                                {
                                    // AUTOCODE_MARKER:PARTIAL_DISPOSE
                                    
                                    _Alpha_.Dispose();
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// The diff is forwarded as received to the inner property.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                                    
                                    _Alpha_.OnDiff(path, diff);
                                }
                                /// <summary>
                                /// Release is delegated entirely to the inner property with the
                                /// same flag.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                                    
                                    _Alpha_.ReleaseLinkedDisposables(reusable);
                                }
                                /// <summary>
                                /// Registers on the current inner value, so the disposable is tied
                                /// to that IAlpha object rather than to the wrapper. Value is read
                                /// from _Alpha_ at call time, so a later Set does not move earlier
                                /// registrations.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    return _Alpha_.Value.RegisterLinkedDisposable(disposable);
                                }
                                /// <summary>
                                /// Passes the inner property's change stream through unchanged.
                                /// </summary>
                                public IObservable<Unit> WhenChangeHappens
                                {
                                    get => _Alpha_.WhenChangeHappens;
                                }
                                /// <summary>
                                /// The parent sink is attached to the inner property under the
                                /// caller's name, so the wrapper adds no link of its own to the
                                /// change chain.
                                /// </summary>
                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    _Alpha_.AttachChangeSink(sink, name);
                                }
                                /// <summary>
                                /// Built from the inner change stream: Skip(1) drops the first
                                /// notification, and each later one is reported as the single field
                                /// name "Value". For example, if the stream emits three times,
                                /// subscribers here see "Value" twice.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges
                                {
                                    get => _Alpha_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                }
                                /// <summary>
                                /// Value, WhenValueChanges and Set all act on _Alpha_; the wrapper
                                /// stores no copy of the body.
                                /// </summary>
                                public IObservable<IAlpha> WhenValueChanges { get => this._Alpha_.WhenValueChanges; }
                                public IAlpha Value { get => this._Alpha_.Value; }
                                public void Set(IAlpha value)
                                {
                                    this._Alpha_.Set(value);
                                }
                            }
                            internal partial class Luma : ILuma
                            {
                                /// <summary>
                                /// Map holding the "__tag" entry and, under "luma", the luma body
                                /// read through _Luma_.
                                /// </summary>
                                public LoroObject LoroMap
                                {
                                    get
                                    {
                                        return _map;
                                    }
                                }
                                /// <summary>
                                /// _Luma_ is re-pointed to the new map before any disposal, and a
                                /// self-swap disposes nothing.
                                /// </summary>
                                public void UpdateMap(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Luma_.UpdateMap(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }
                                /// <summary>
                                /// Internal-update variant; only the method called on _Luma_
                                /// differs.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Luma_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }
                                /// <summary>
                                /// WriteInto passes the new map on to _Luma_ before releasing the
                                /// old one.
                                /// </summary>
                                public void WriteInto(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Luma_.WriteInto(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Seeds a fresh map with the tag "luma", which CreateInstance
                                /// recognises as the Luma case.
                                /// </summary>
                                private static LoroObject InitializeMap()
                                {
                                    var m = new LoroObject();
                                    m.Insert("__tag", "luma".ToLoroValueLike());
                                    return m;
                                }

                                /// <summary>
                                /// The tagged map is created only on this path; supplying a map
                                /// skips the tag.
                                /// </summary>
                                public Luma(ValuesFactory valuesFactory, IEntityScheduler scheduler) 
                                : this(valuesFactory, scheduler, InitializeMap(), null)
                                {
                                }

                                /// <summary>
                                /// Assigns _map first, then builds the inner property under key
                                /// "luma" over it.
                                /// </summary>
                                public Luma(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _Luma_ = new AutoCodeGeneratorGenerated.ComplexObservableProperty<ILuma>("luma", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }
                                public void Connect(IParent? parent)
                                {
                                    _Luma_.Connect(parent);
                                }
                                /// <summary>
                                /// Inner property before map; no stream of its own to complete.
                                /// </summary>
                                public void Dispose()
                                {
                                    // AUTOCODE_MARKER:PARTIAL_DISPOSE
                                    
                                    _Luma_.Dispose();
                                    LoroMap.Dispose();
                                }
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                                    
                                    _Luma_.OnDiff(path, diff);
                                }
                                /// <summary>
                                /// Both release modes are left to the inner property.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                                    
                                    _Luma_.ReleaseLinkedDisposables(reusable);
                                }
                                /// <summary>
                                /// The disposable is registered with whichever ILuma _Luma_ holds
                                /// at call time.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    return _Luma_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public IObservable<Unit> WhenChangeHappens
                                {
                                    get => _Luma_.WhenChangeHappens;
                                }
                                /// <summary>
                                /// Change notifications for this wrapper reach the parent through
                                /// the inner property.
                                /// </summary>
                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    _Luma_.AttachChangeSink(sink, name);
                                }
                                public IObservable<string> WhenFieldChanges
                                {
                                    // Drops the first inner change notification and labels each
                                    // later one "Value".
                                    get => _Luma_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                }
                                /// <summary>
                                /// Value and WhenValueChanges come straight from the inner
                                /// property, and Set below hands the new ILuma to it.
                                /// </summary>
                                public IObservable<ILuma> WhenValueChanges { get => this._Luma_.WhenValueChanges; }
                                public ILuma Value { get => this._Luma_.Value; }
                                public void Set(ILuma value)
                                {
                                    this._Luma_.Set(value);
                                }
                            }
                            internal partial class White : IWhite
                            {
                                /// <summary>
                                /// Map holding the "__tag" entry and, under "white", the white body
                                /// read through _White_.
                                /// </summary>
                                public LoroObject LoroMap
                                {
                                    get
                                    {
                                        return _map;
                                    }
                                }
                                /// <summary>
                                /// The inner property moves first, then the previous map is
                                /// disposed if it differs.
                                /// </summary>
                                public void UpdateMap(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _White_.UpdateMap(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }
                                /// <summary>
                                /// Internal-update variant of the swap, forwarded to _White_.
                                /// </summary>
                                public void UpdateMapOnInternalMapUpdate(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _White_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }
                                /// <summary>
                                /// WriteInto points _White_ at the target map before the old map is
                                /// released.
                                /// </summary>
                                public void WriteInto(LoroObject value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _White_.WriteInto(_map);
                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Seeds a fresh map tagged "white", matching one of the tags
                                /// CreateInstance maps to White.
                                /// </summary>
                                private static LoroObject InitializeMap()
                                {
                                    var m = new LoroObject();
                                    m.Insert("__tag", "white".ToLoroValueLike());
                                    return m;
                                }

                                /// <summary>
                                /// Only this path writes the tag; the constructor that takes a map
                                /// leaves it untouched.
                                /// </summary>
                                public White(ValuesFactory valuesFactory, IEntityScheduler scheduler) 
                                : this(valuesFactory, scheduler, InitializeMap(), null)
                                {
                                }

                                /// <summary>
                                /// _map is set before _White_ is built from LoroMap under key
                                /// "white".
                                /// </summary>
                                public White(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroObject values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    _White_ = new AutoCodeGeneratorGenerated.ComplexObservableProperty<IWhite>("white", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }
                                public void Connect(IParent? parent)
                                {
                                    _White_.Connect(parent);
                                }
                                /// <summary>
                                /// Disposes the inner property, then the map it was built on.
                                /// </summary>
                                public void Dispose()
                                {
                                    // AUTOCODE_MARKER:PARTIAL_DISPOSE
                                    
                                    _White_.Dispose();
                                    LoroMap.Dispose();
                                }
                                /// <summary>
                                /// The diff goes unchanged to the inner property.
                                /// </summary>
                                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                {
                                    // AUTOCODE_MARKER:PARTIAL_ON_DIFF
                                    
                                    _White_.OnDiff(path, diff);
                                }
                                /// <summary>
                                /// Release mode is passed through to _White_.
                                /// </summary>
                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    // AUTOCODE_MARKER:PARTIAL_RELEASE_LINKED_DISPOSABLES
                                    
                                    _White_.ReleaseLinkedDisposables(reusable);
                                }
                                /// <summary>
                                /// Registers with the IWhite currently held by _White_, not with
                                /// the wrapper.
                                /// </summary>
                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    return _White_.Value.RegisterLinkedDisposable(disposable);
                                }
                                public IObservable<Unit> WhenChangeHappens
                                {
                                    get => _White_.WhenChangeHappens;
                                }
                                /// <summary>
                                /// The sink and name go to the inner property, so the wrapper
                                /// itself is not a link in the change chain.
                                /// </summary>
                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    _White_.AttachChangeSink(sink, name);
                                }
                                public IObservable<string> WhenFieldChanges
                                {
                                    // Same derivation as Alpha and Luma: Skip(1), then each
                                    // remaining notification becomes "Value".
                                    get => _White_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                }
                                public IObservable<IWhite> WhenValueChanges { get => this._White_.WhenValueChanges; }
                                public IWhite Value { get => this._White_.Value; }
                                /// <summary>
                                /// Hands the new IWhite to the inner property, the only place the
                                /// body is held.
                                /// </summary>
                                public void Set(IWhite value)
                                {
                                    this._White_.Set(value);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
