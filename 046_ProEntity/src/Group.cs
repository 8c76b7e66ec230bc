/*
 * Exposes a group record stored in a LoroMap as five observables: a Guid, a name string, an
 * optional Color, a complex hot-key value and an optional application-group Guid. All five bind to
 * _map and are rebound, or written, whenever the backing map is replaced, after which the previous
 * map is disposed unless it is the same instance. Diffs and Connect fan out to each property, and
 * each property's change comes back through OnChildChanged to the parent sink and the
 * WhenFieldChanges stream.
 */
namespace Pro.Entity;

using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;

using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;

using Pro.Loro;

/// <summary>
/// Group
/// </summary>
internal sealed partial class Group : IDisposable
{
    /// <summary>
    /// Example: with M1 held and M2 passed in, all five properties move to M2 and then M1 is
    /// disposed. Passing M1 again disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        Color_.UpdateMap(_map);
        HotKey_.UpdateMap(_map);
        ApplicationGroupIdentifier_.UpdateMap(_map);

        // Disposal is last and guarded by reference, so the properties never sit on a disposed
        // map.
        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Color_.UpdateMapOnInternalMapUpdate(_map);
        HotKey_.UpdateMapOnInternalMapUpdate(_map);
        ApplicationGroupIdentifier_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Each property writes into the new map, using the same replace-then-dispose-old rule.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        Color_.WriteInto(_map);
        HotKey_.WriteInto(_map);
        ApplicationGroupIdentifier_.WriteInto(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class Group
{
    /// <summary>
    /// Gets the <see cref="LoroMap"/>
    /// </summary>
    public LoroMap LoroMap => _map;
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class Group : IDisposable
{
    public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {}

    /// <summary>
    /// _map is set first because every property is given LoroMap, which reads _map.
    /// </summary>
    public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;

        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The color is optional and is converted through ColorExtension's Deserialize and
        // Serialize pair.
        Color_ = new OptionalAtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The key here is "hotKey", while the other keys use snake case. Stored data must match
        // that exact string.
        HotKey_ = new ComplexObservableProperty<IHotKey>("hotKey", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        ApplicationGroupIdentifier_ = new OptionalGuidObservableProperty("application_group_identifier", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

        _linkedDisposables = new();

        // These nameof strings are the field names emitted on WhenFieldChanges.
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Name_.AttachChangeSink(this, nameof(Name));
        Color_.AttachChangeSink(this, nameof(Color));
        HotKey_.AttachChangeSink(this, nameof(HotKey));
        ApplicationGroupIdentifier_.AttachChangeSink(this, nameof(ApplicationGroupIdentifier));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        Color_.Connect(parent);
        HotKey_.Connect(parent);
        ApplicationGroupIdentifier_.Connect(parent);
    }

    /// <summary>
    /// Tears down the linked set, then each property, then the map, and completes the field-change
    /// stream last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();


        Uuid_.Dispose();
        Name_.Dispose();
        Color_.Dispose();
        HotKey_.Dispose();
        ApplicationGroupIdentifier_.Dispose();

        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        Color_.OnDiff(path, diff);
        HotKey_.OnDiff(path, diff);
        ApplicationGroupIdentifier_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// When reusable is true the linked set is cleared; otherwise it is disposed.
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


        // Only the complex hot-key property is asked to release; the Guid, string and optional
        // properties are not.
        HotKey_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    /// <summary>
    /// Notifies the parent sink, then emits the changed field's name if a subject is present.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // Volatile.Read ensures the latest subject reference is used, and the null check skips the
        // emit when none exists.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

    public IObservableProperty<Guid> Uuid => Uuid_;
    public IObservableProperty<string> Name => Name_;
    public IObservableProperty<Color> Color => Color_;
    public IComplexObservableProperty<IHotKey> HotKey => HotKey_;
    public IObservableProperty<Guid?> ApplicationGroupIdentifier => ApplicationGroupIdentifier_;
}
