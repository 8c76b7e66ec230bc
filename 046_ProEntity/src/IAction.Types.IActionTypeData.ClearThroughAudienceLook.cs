/*
 * Holds each variant of an action's type data in a small class that owns one observable property:
 * an atomic property for Clear and complex properties for the other variants whose construction is
 * shown. For those variants, the property reads its value from a Loro map under a key that matches
 * the variant's "__tag" string. A new holder starts from a fresh map tagged with that name, while
 * the full constructor adopts a given map and an optional parent. Map swaps store the new map,
 * pass it to the property, then dispose the old map unless it is the same object. Diffs, parent
 * links, change sinks and change streams all go to the property, and Dispose releases the property
 * before the map it was built on.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IAction : IDisposable
    {
        partial class Types
        {
            public partial interface IActionTypeData : IDisposable
            {
                internal partial class Timer : IDisposable
                {
                    /// <summary>
                    /// Hands the parent to the wrapped timer property. This method stores nothing
                    /// of its own, so the link exists only inside the property.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        this._Timer_.Connect(parent);
                    }

                    /// <summary>
                    /// Disposes the property first and the map second, so the property is shut down
                    /// while its backing map is still valid.
                    /// </summary>
                    public void Dispose()
                    {
                        this._Timer_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    /// <summary>
                    /// The diff and its path go to the property unchanged. Deciding whether the
                    /// path concerns this value is left to the property.
                    /// </summary>
                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._Timer_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Timer has no collection of its own here, so the reusable flag goes straight
                    /// to the property.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._Timer_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Registers with whatever timer value the property holds at call time. The
                    /// returned handle comes from that value's own registration.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return this._Timer_.Value.RegisterLinkedDisposable(disposable); }
                    /// <summary>
                    /// Returns the property's change stream as is, with its first notification
                    /// included, unlike WhenFieldChanges.
                    /// </summary>
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                                            {
                        get { return this._Timer_.WhenChangeHappens; }

                    }
   
                    /// <summary>
                    /// The sink and its name go to the property without change.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._Timer_.AttachChangeSink(sink, name);

                    }

                    /// <summary>
                    /// Skip(1) drops the first notification of WhenChangeHappens and maps each
                    /// later one to the single field name "Value". If the source emits three times,
                    /// subscribers get "Value" twice. Each read of this getter builds a new query
                    /// over the same source.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges
                    {
                        get { return this._Timer_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    public System.IObservable<IAction.Types.ITimerType> WhenValueChanges { get => this._Timer_.WhenValueChanges; }

                    /// <summary>
                    /// Value and Set both go through the property, so reads show what the property
                    /// holds rather than a copy kept in this class.
                    /// </summary>
                    public IAction.Types.ITimerType Value { get => this._Timer_.Value; }
                    public void Set(IAction.Types.ITimerType value) { this._Timer_.Set(value); }

                }

                internal partial class Clear : IDisposable
                {

                    /// <summary>
                    /// The map this holder currently owns. The constructor reads it through this
                    /// getter when it builds the property, so _map must be assigned before that
                    /// point.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// Replaces the backing map. _map is assigned before the property is told, so
                    /// LoroMap already returns the new map during the property's update. The old
                    /// map is disposed only after the property has been switched to the new one.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Clear_.UpdateMap(_map);
                        // Without the reference check, passing in the map already held would
                        // dispose the live map. For example, UpdateMap(LoroMap) leaves prev and
                        // value as the same object, so nothing is disposed.
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Uses the same store, forward and dispose order as UpdateMap. The only
                    /// difference is that the property's UpdateMapOnInternalMapUpdate is called
                    /// instead.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Clear_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// WriteInto also makes the target map this holder's own map and disposes the
                    /// previous one. After the call, LoroMap returns value, and Dispose will
                    /// release value.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Clear_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Creates the starting map for a new Clear: an empty LoroMap whose "__tag"
                    /// entry holds "clear". The string is converted with ToLoroValueLike before
                    /// insertion.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("clear"));
                        return map;
                    }

                    /// <summary>
                    /// Builds a holder with a freshly tagged map and no parent by chaining to the
                    /// full constructor.
                    /// </summary>
                    public Clear(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    /// <summary>
                    /// The given map becomes owned by this holder. It is disposed by Dispose, or by
                    /// a later map swap that passes in a different map.
                    /// </summary>
                    public Clear(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        // Clear keeps its own CompositeDisposable for linked disposables. It is
                        // created first so that it exists before any other member is set up.
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        // Must come before the property is built, because the property receives
                        // this.LoroMap, which reads _map.
                        _map = values;

                        // An atomic property under key "clear" converts ClearType values with
                        // ClearTypeExtension.Serialize and Deserialize. The same scheduler and the
                        // factory's error reporter are passed to it, along with the optional
                        // parent.
                        this._Clear_ = new Pro.Entity.Properties.AtomicObservableProperty<IAction.Types.ClearType>("clear", this.LoroMap, (x) => IAction.Types.ClearTypeExtension.Deserialize(x), (x) => IAction.Types.ClearTypeExtension.Serialize(x), this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    /// <summary>
                    /// Forwards the parent to the property. Use this for a holder built without
                    /// one, such as through the two-argument constructor.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        this._Clear_.Connect(parent);
                    }

                    /// <summary>
                    /// Teardown order is linked disposables, then the property, then the map, so
                    /// nothing linked to this holder outlives it.
                    /// </summary>
                    public void Dispose()
                    {
                        this._linkedDisposables.Dispose();
                        this._Clear_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    /// <summary>
                    /// Diffs go to the atomic property, which owns the "clear" value.
                    /// </summary>
                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._Clear_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// When reusable is true, Clear() disposes every registered item but keeps the
                    /// collection open for new ones. When it is false, Dispose() closes the
                    /// collection, and System.Reactive's CompositeDisposable then disposes anything
                    /// added later right away.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                            _linkedDisposables.Clear();
                        else
                            _linkedDisposables.Dispose();
                    }
                    /// <summary>
                    /// Unlike the other variants, Clear registers into its own collection through
                    /// LinkedDisposableEntry.Register instead of going through Value.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return LinkedDisposableEntry.Register(this._linkedDisposables, disposable); }
                    /// <summary>
                    /// The atomic property's raw change stream, with its first notification
                    /// included.
                    /// </summary>
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                    {
                        get { return this._Clear_.WhenChangeHappens; }

                    }

                    /// <summary>
                    /// Forwards the sink and name, so the property reports its changes to the sink
                    /// under that name.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._Clear_.AttachChangeSink(sink, name);

                    }

                    /// <summary>
                    /// Drops the first change notification and reports each later one as the field
                    /// name "Value". The first two changes produce one "Value".
                    /// </summary>
                    public IObservable<string> WhenFieldChanges
                    {
                        get { return this._Clear_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    /// <summary>
                    /// Value changes come straight from the atomic property, typed as ClearType.
                    /// </summary>
                    public System.IObservable<IAction.Types.ClearType> WhenValueChanges { get => this._Clear_.WhenValueChanges; }

                    public IAction.Types.ClearType Value { get => this._Clear_.Value; }
                    /// <summary>
                    /// Writes go through the property. How the value reaches the map depends on the
                    /// Serialize delegate given in the constructor.
                    /// </summary>
                    public void Set(IAction.Types.ClearType value) { this._Clear_.Set(value); }

                }

                internal partial class Stage : IDisposable
                {

                    /// <summary>
                    /// The backing map for the stage variant. The property was built from it, and
                    /// map swaps keep the two in step.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// Stores the new map before forwarding it, then disposes the previous map only
                    /// if it is a different object.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Stage_.UpdateMap(_map);
                        // This guards against disposing a map that is still in use when the same
                        // instance is passed in again.
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Same swap order as UpdateMap, routed to the property's
                    /// UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Stage_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// After writing, the holder owns value and has released its previous map, so
                    /// callers must not dispose value themselves while this holder still uses it.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Stage_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// The default map marks the stage variant by setting "__tag" to "stage".
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("stage"));
                        return map;
                    }

                    /// <summary>
                    /// Builds a holder with a new tagged map and a null parent.
                    /// </summary>
                    public Stage(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    /// <summary>
                    /// Adopts the given map. Unlike Clear, Stage creates no linked-disposable
                    /// collection of its own.
                    /// </summary>
                    public Stage(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        // Assigned before the property is built, since the property reads
                        // this.LoroMap.
                        _map = values;

                        // A complex property under key "stage" builds its IStageLayoutType value
                        // with the values factory. It uses the same scheduler, error reporter and
                        // optional parent as the other variants.
                        this._Stage_ = new Pro.Entity.Properties.ComplexObservableProperty<IAction.Types.IStageLayoutType>("stage", this.LoroMap, _valuesFactory, this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                        this._Stage_.Connect(parent);
                    }

                    /// <summary>
                    /// With no collection of its own, disposal is just the property and then the
                    /// map.
                    /// </summary>
                    public void Dispose()
                    {
                        this._Stage_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._Stage_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Release is forwarded, so the property decides what the reusable flag means
                    /// for the stage value.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._Stage_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Linked disposables are registered with the current stage value, not with
                    /// this holder.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return this._Stage_.Value.RegisterLinkedDisposable(disposable); }
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                    {
                        get { return this._Stage_.WhenChangeHappens; }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._Stage_.AttachChangeSink(sink, name);

                    }

                    public IObservable<string> WhenFieldChanges
                    {
                        // Reports each change after the first one as "Value", the only field this
                        // holder exposes.
                        get { return this._Stage_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    public System.IObservable<IAction.Types.IStageLayoutType> WhenValueChanges { get => this._Stage_.WhenValueChanges; }

                    public IAction.Types.IStageLayoutType Value { get => this._Stage_.Value; }
                    /// <summary>
                    /// Writes the stage layout through the complex property.
                    /// </summary>
                    public void Set(IAction.Types.IStageLayoutType value) { this._Stage_.Set(value); }

                }

                internal partial class Prop : IDisposable
                {

                    /// <summary>
                    /// The map the prop property reads from. It is replaced by the three swap
                    /// methods below.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// Sets _map first, then tells the property about the map, then disposes the
                    /// old map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Prop_.UpdateMap(_map);
                        // The old map is disposed only when the incoming map is a different
                        // object.
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Follows UpdateMap's order, but calls UpdateMapOnInternalMapUpdate on the
                    /// property.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Prop_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Binds this holder to value for good, and disposes the map it used before
                    /// unless that was value itself.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Prop_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// The fresh map carries "__tag" = "prop", marking which variant the data
                    /// belongs to.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("prop"));
                        return map;
                    }

                    public Prop(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    /// <summary>
                    /// The map given here, or the tagged default, is owned and later disposed by
                    /// this holder.
                    /// </summary>
                    public Prop(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // A complex property under key "prop" gets its IPropType value from the
                        // values factory.
                        this._Prop_ = new Pro.Entity.Properties.ComplexObservableProperty<IAction.Types.IPropType>("prop", this.LoroMap, _valuesFactory, this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                        this._Prop_.Connect(parent);
                    }

                    /// <summary>
                    /// The property is released before the map it was constructed on.
                    /// </summary>
                    public void Dispose()
                    {
                        this._Prop_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._Prop_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Prop delegates linked disposables to its property instead of keeping a
                    /// collection.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._Prop_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Registration goes through the current IPropType value held by the property.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return this._Prop_.Value.RegisterLinkedDisposable(disposable); }
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                    {
                        get { return this._Prop_.WhenChangeHappens; }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._Prop_.AttachChangeSink(sink, name);

                    }

                    public IObservable<string> WhenFieldChanges
                    {
                        // Change notifications after the first are mapped to the field name
                        // "Value".
                        get { return this._Prop_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    public System.IObservable<IAction.Types.IPropType> WhenValueChanges { get => this._Prop_.WhenValueChanges; }

                    public IAction.Types.IPropType Value { get => this._Prop_.Value; }
                    public void Set(IAction.Types.IPropType value) { this._Prop_.Set(value); }

                }

                internal partial class Message : IDisposable
                {

                    /// <summary>
                    /// The backing map for the message variant.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// The new map is stored before the property is updated, and the previous map
                    /// is disposed afterwards unless it is the same instance.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Message_.UpdateMap(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Differs from UpdateMap only in calling the property's
                    /// UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Message_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Adopts value as the owned map, then disposes the earlier map if it is a
                    /// different object.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Message_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Tags a new map with "__tag" = "message".
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("message"));
                        return map;
                    }

                    public Message(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    /// <summary>
                    /// The holder takes ownership of values. parent may be null and can be supplied
                    /// later through Connect.
                    /// </summary>
                    public Message(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // The message value lives in a complex property under key "message" and is
                        // built by the values factory.
                        this._Message_ = new Pro.Entity.Properties.ComplexObservableProperty<IAction.Types.IMessageType>("message", this.LoroMap, _valuesFactory, this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                        this._Message_.Connect(parent);
                    }

                    /// <summary>
                    /// Disposes the property and then the map, in that order.
                    /// </summary>
                    public void Dispose()
                    {
                        this._Message_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._Message_.OnDiff(path, diff);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._Message_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Linked disposables are attached to the message value the property currently
                    /// holds.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return this._Message_.Value.RegisterLinkedDisposable(disposable); }
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                    {
                        get { return this._Message_.WhenChangeHappens; }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._Message_.AttachChangeSink(sink, name);

                    }

                    public IObservable<string> WhenFieldChanges
                    {
                        // Every change except the first is reported as the single field "Value".
                        get { return this._Message_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    public System.IObservable<IAction.Types.IMessageType> WhenValueChanges { get => this._Message_.WhenValueChanges; }

                    public IAction.Types.IMessageType Value { get => this._Message_.Value; }
                    public void Set(IAction.Types.IMessageType value) { this._Message_.Set(value); }

                }

                internal partial class Communication : IDisposable
                {

                    /// <summary>
                    /// The map owned by the communication holder.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// Store first, forward second, then release the old map if it is a different
                    /// object. This order keeps LoroMap and the property pointing at the same map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Communication_.UpdateMap(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// The same swap as UpdateMap, sent to the property's
                    /// UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Communication_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// After WriteInto, value is the map this holder owns and will dispose.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._Communication_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// The fresh map is tagged with "communication".
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("communication"));
                        return map;
                    }

                    public Communication(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    public Communication(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // A complex property under key "communication" holds the
                        // ICommunicationType value created through the values factory.
                        this._Communication_ = new Pro.Entity.Properties.ComplexObservableProperty<IAction.Types.ICommunicationType>("communication", this.LoroMap, _valuesFactory, this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                        this._Communication_.Connect(parent);
                    }

                    /// <summary>
                    /// The property is disposed before its backing map.
                    /// </summary>
                    public void Dispose()
                    {
                        this._Communication_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._Communication_.OnDiff(path, diff);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._Communication_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Linked disposables are registered with the current communication value.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return this._Communication_.Value.RegisterLinkedDisposable(disposable); }
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                    {
                        get { return this._Communication_.WhenChangeHappens; }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._Communication_.AttachChangeSink(sink, name);

                    }

                    public IObservable<string> WhenFieldChanges
                    {
                        // Drops the first notification and reports later ones as "Value".
                        get { return this._Communication_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    public System.IObservable<IAction.Types.ICommunicationType> WhenValueChanges { get => this._Communication_.WhenValueChanges; }

                    public IAction.Types.ICommunicationType Value { get => this._Communication_.Value; }
                    public void Set(IAction.Types.ICommunicationType value) { this._Communication_.Set(value); }

                }

                internal partial class PresentationDocument : IDisposable
                {

                    /// <summary>
                    /// The map owned by the presentation-document holder.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// Keeps the holder and its property on the same map, and disposes the outgoing
                    /// map only if it is a different object.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._PresentationDocument_.UpdateMap(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// The same order as UpdateMap, but the property receives
                    /// UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._PresentationDocument_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Takes value as the owned map after writing, and releases the previous one.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._PresentationDocument_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Here the tag string is "presentation_document", and the same string is used
                    /// as the property key in the constructor.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("presentation_document"));
                        return map;
                    }

                    public PresentationDocument(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    public PresentationDocument(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // The IDocumentType value sits in a complex property under key
                        // "presentation_document", built with the values factory.
                        this._PresentationDocument_ = new Pro.Entity.Properties.ComplexObservableProperty<IAction.Types.IDocumentType>("presentation_document", this.LoroMap, _valuesFactory, this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                        this._PresentationDocument_.Connect(parent);
                    }

                    /// <summary>
                    /// The property is released first, then the map.
                    /// </summary>
                    public void Dispose()
                    {
                        this._PresentationDocument_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._PresentationDocument_.OnDiff(path, diff);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._PresentationDocument_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Registration goes to the document value the property currently holds.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return this._PresentationDocument_.Value.RegisterLinkedDisposable(disposable); }
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                    {
                        get { return this._PresentationDocument_.WhenChangeHappens; }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._PresentationDocument_.AttachChangeSink(sink, name);

                    }

                    public IObservable<string> WhenFieldChanges
                    {
                        // Reports each change after the first as "Value".
                        get { return this._PresentationDocument_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    public System.IObservable<IAction.Types.IDocumentType> WhenValueChanges { get => this._PresentationDocument_.WhenValueChanges; }

                    public IAction.Types.IDocumentType Value { get => this._PresentationDocument_.Value; }
                    public void Set(IAction.Types.IDocumentType value) { this._PresentationDocument_.Set(value); }

                }

                internal partial class ExternalPresentation : IDisposable
                {

                    /// <summary>
                    /// The map owned by the external-presentation holder.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// The new map becomes current before the property sees it. The old map is
                    /// disposed afterwards unless the same object was passed.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._ExternalPresentation_.UpdateMap(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Calls the property's UpdateMapOnInternalMapUpdate, with the same swap and
                    /// dispose order as UpdateMap.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._ExternalPresentation_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// The holder switches to value and disposes its former map if that was a
                    /// different object.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._ExternalPresentation_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// New maps for this variant are tagged "external_presentation".
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("external_presentation"));
                        return map;
                    }

                    public ExternalPresentation(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    public ExternalPresentation(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // A complex property under key "external_presentation" holds the
                        // IExternalPresentationType value built by the values factory.
                        this._ExternalPresentation_ = new Pro.Entity.Properties.ComplexObservableProperty<IAction.Types.IExternalPresentationType>("external_presentation", this.LoroMap, _valuesFactory, this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                        this._ExternalPresentation_.Connect(parent);
                    }

                    /// <summary>
                    /// Disposes the property, then the map it was built on.
                    /// </summary>
                    public void Dispose()
                    {
                        this._ExternalPresentation_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._ExternalPresentation_.OnDiff(path, diff);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._ExternalPresentation_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Linked disposables go to the current external-presentation value.
                    /// </summary>
                    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable) { return this._ExternalPresentation_.Value.RegisterLinkedDisposable(disposable); }
                    public System.IObservable<System.Reactive.Unit> WhenChangeHappens
                    {
                        get { return this._ExternalPresentation_.WhenChangeHappens; }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        this._ExternalPresentation_.AttachChangeSink(sink, name);

                    }

                    public IObservable<string> WhenFieldChanges
                    {
                        // Later changes are reported as the field name "Value", and the first
                        // notification is skipped.
                        get { return this._ExternalPresentation_.WhenChangeHappens.Skip(1).Select(_ => ("Value")); }
                    }

                    public System.IObservable<IAction.Types.IExternalPresentationType> WhenValueChanges { get => this._ExternalPresentation_.WhenValueChanges; }

                    public IAction.Types.IExternalPresentationType Value { get => this._ExternalPresentation_.Value; }
                    public void Set(IAction.Types.IExternalPresentationType value) { this._ExternalPresentation_.Set(value); }

                }

                internal partial class AudienceLook : IDisposable
                {

                    /// <summary>
                    /// The map owned by the audience-look holder.
                    /// </summary>
                    public LoroMap LoroMap { get => _map; }
                    /// <summary>
                    /// Stores the new map, forwards it to the property, and disposes the old one
                    /// when it differs.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._AudienceLook_.UpdateMap(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// The same swap as UpdateMap, routed through the property's
                    /// UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._AudienceLook_.UpdateMapOnInternalMapUpdate(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Makes value the owned map and disposes the previous one when it is a
                    /// different object.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var prev = _map;
                        _map = value;
                        this._AudienceLook_.WriteInto(_map);
                        if (!object.ReferenceEquals(prev, value)) prev.Dispose();
                    }
                    /// <summary>
                    /// Tags a new map with "audience_look", the same string used for the property
                    /// key.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        var map = new LoroMap();
                        map.Insert("__tag", Pro.Entity.Extensions.StringExtensions.ToLoroValueLike("audience_look"));
                        return map;
                    }

                    public AudienceLook(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                    )
                    : this(valuesFactory, scheduler, InitializeMap(), null)
                    {
                    }
                    /// <summary>
                    /// Adopts values as the owned map. The optional parent is passed on to the
                    /// property.
                    /// </summary>
                    public AudienceLook(
                        ValuesFactory valuesFactory
                        , IEntityScheduler scheduler
                        , LoroMap values, IParent parent = null
                    )
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;

                        // A complex property under key "audience_look" holds the IAudienceLookType
                        // value created through the values factory.
                        this._AudienceLook_ = new Pro.Entity.Properties.ComplexObservableProperty<IAction.Types.IAudienceLookType>("audience_look", this.LoroMap, _valuesFactory, this._scheduler, _valuesFactory.ErrorReporter, parent);
                    }

                    public void Connect(IParent parent)
                    {
                        this._AudienceLook_.Connect(parent);
                    }

                    /// <summary>
                    /// Releases the property first and the map second.
                    /// </summary>
                    public void Dispose()
                    {
                        this._AudienceLook_.Dispose();
                        this.LoroMap.Dispose();
                    }

                    /// <summary>
                    /// Diffs go unchanged to the audience-look property.
                    /// </summary>
                    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        this._AudienceLook_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// The reusable flag is handed to the property, which owns the linked
                    /// disposables for this variant.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        this._AudienceLook_.ReleaseLinkedDisposables(reusable);
                    }

                }
            }
        }
    }
}
