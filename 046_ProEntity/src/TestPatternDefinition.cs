/*
 * Binds a test-pattern definition to a LoroMap and exposes five observable children, each reading
 * and writing its own key in that shared map: uuid, name localization key, a properties map
 * collection, a show-delay flag and a default flag. Every incoming call (map rebinding, diffs,
 * parent connection, disposal) is passed down to the children in the same fixed order. Changes
 * flow back up: each child reports through the sink attached in the constructor to OnChildChanged,
 * which notifies this entity's own sink and publishes the field name. Any map handed to a
 * rebinding method becomes owned by the entity and is disposed with it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Loro;
using Pro.Entity.Collections;
using ValueCollection = Pro.Entity.Collections.ValueCollection<Pro.Entity.ITestPatternDefinition.Types.IProperty>;
using ComplexMapCollection = Pro.Entity.Collections.MapCollection<Pro.Entity.ITestPatternDefinition.Types.IProperty>;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using IProperty = Pro.Entity.ITestPatternDefinition.Types.IProperty;

namespace Pro.Entity;

#nullable enable
#pragma warning disable CS1573
internal sealed partial class TestPatternDefinition : IDisposable
{
    private LoroMap _map;
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Rebinds the entity and all five children to value. The old map is disposed only after every
    /// child has been given the new one. It is also skipped when value is the same instance,
    /// because disposing it would destroy the map still in use. From then on the entity owns value.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _Uuid.UpdateMap(_map);
        _NameLocalizationKey.UpdateMap(_map);
        _Properties.UpdateMap(_map);
        _ShowDelaySettings.UpdateMap(_map);
        _IsDefault.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Follows the same rebinding and disposal order as UpdateMap, but each child is reached
    /// through its UpdateMapOnInternalMapUpdate entry point instead.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;
        _Uuid.UpdateMapOnInternalMapUpdate(_map);
        _NameLocalizationKey.UpdateMapOnInternalMapUpdate(_map);
        _Properties.UpdateMapOnInternalMapUpdate(_map);
        _ShowDelaySettings.UpdateMapOnInternalMapUpdate(_map);
        _IsDefault.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Copies the current loro state of this entity into the supplied map.
    /// For each child: calls child.WriteInto(value) with the child's own key.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        // Besides letting each child write into value, the entity adopts value as its own map, so
        // the caller hands over ownership. The previous map is disposed unless it is the same
        // object.
        var oldMap = _map;
        _map = value;
        _Uuid.WriteInto(_map);
        _NameLocalizationKey.WriteInto(_map);
        _Properties.WriteInto(_map);
        _ShowDelaySettings.WriteInto(_map);
        _IsDefault.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value))
            oldMap.Dispose();
    }

    /// <summary>
    /// Creates a new instance using a fresh LoroMap.
    /// </summary>
    public TestPatternDefinition(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null) { }

    /// <summary>
    /// Creates a new instance bound to an existing LoroMap.
    /// </summary>
    public TestPatternDefinition(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // _map must be assigned above before this line, because each child is built from the
        // LoroMap property, which reads _map. Each child gets its own key within that one map.
        _Uuid = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _NameLocalizationKey = new StringObservableProperty("name_localization_key", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Unlike the scalar properties, this collection also receives the values factory. It is
        // the only child that ReleaseLinkedDisposables forwards to.
        _Properties = new ComplexMapCollection(LoroMap, "properties", this._valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _ShowDelaySettings = new BoolObservableProperty("show_delay_settings", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _IsDefault = new BoolObservableProperty("is_default", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // Registering this entity as each child's sink, tagged with the public property name, is
        // what makes a uuid change reach OnChildChanged with the name "Uuid".
        _Uuid.AttachChangeSink(this, nameof(Uuid));
        _NameLocalizationKey.AttachChangeSink(this, nameof(NameLocalizationKey));
        _Properties.AttachChangeSink(this, nameof(Properties));
        _ShowDelaySettings.AttachChangeSink(this, nameof(ShowDelaySettings));
        _IsDefault.AttachChangeSink(this, nameof(IsDefault));
    }

    /// <summary>
    /// Passes the parent to every child; the entity itself keeps no reference to it.
    /// </summary>
    public void Connect(IParent parent)
    {
        _Uuid.Connect(parent);
        _NameLocalizationKey.Connect(parent);
        _Properties.Connect(parent);
        _ShowDelaySettings.Connect(parent);
        _IsDefault.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables are disposed first, then the children, then the current map. The
        // field-change stream is completed last, so subscribers see completion only once
        // everything else is gone.
        _linkedDisposables.Dispose();
        _Uuid.Dispose();
        _NameLocalizationKey.Dispose();
        _Properties.Dispose();
        _ShowDelaySettings.Dispose();
        _IsDefault.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Every child receives the same path and diff; no filtering happens at this level.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _Uuid.OnDiff(path, diff);
        _NameLocalizationKey.OnDiff(path, diff);
        _Properties.OnDiff(path, diff);
        _ShowDelaySettings.OnDiff(path, diff);
        _IsDefault.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// With reusable true, Clear disposes the registered items but keeps the composite open for new
    /// registrations. With false the composite itself is disposed, so anything registered
    /// afterwards is disposed at once. Of the children, only the properties collection is told.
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
        _Properties.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// The parent sink is notified before local subscribers. If the subject field is null, the name
    /// is simply not published.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    private CompositeDisposable _linkedDisposables;
    private ChangeSinkLink __changeSink;
    private Subject<string>? __fieldChanges;
        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
        /// <summary>
        /// Emits one Unit per field-change name, for listeners that only need to know that
        /// something changed.
        /// </summary>
        public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);
    private GuidObservableProperty _Uuid;
    public IObservableProperty<Guid> Uuid => _Uuid;

    private StringObservableProperty _NameLocalizationKey;
    public IObservableProperty<string> NameLocalizationKey => _NameLocalizationKey;

    private ComplexMapCollection _Properties;
    public IComplexCollection<IProperty> Properties => _Properties;

    private BoolObservableProperty _ShowDelaySettings;
    public IObservableProperty<bool> ShowDelaySettings => _ShowDelaySettings;

    private BoolObservableProperty _IsDefault;
    public IObservableProperty<bool> IsDefault => _IsDefault;

    private ValuesFactory _valuesFactory;
    private IEntityScheduler _scheduler;
#pragma warning restore CS1573
#nullable restore
}
