/*
 * Wraps one Loro map as an audio input entity with a Guid under key "uuid" and a string under key
 * "user_description". Each map swap, connect, diff and dispose is passed to both properties in the
 * same order. The properties report changes through OnChildChanged, which notifies the parent sink
 * and publishes the changed field's name on the WhenFieldChanges stream.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// ICloudAudioInput entity. Auto-generated from ICloudAudioInput.
/// </summary>
internal sealed partial class CloudAudioInput : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Both properties are moved to the new map before the old one is disposed. The old map is kept
    /// when != reports that the map has not changed.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;

        _map = value;
        Uuid_.UpdateMap(_map); UserDescription_.UpdateMap(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;

        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map); UserDescription_.UpdateMapOnInternalMapUpdate(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void WriteInto(LoroMap value)
    {
        var old = _map;

        _map = value;
        Uuid_.WriteInto(_map); UserDescription_.WriteInto(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }
    /// <summary>
    /// Without a map or parent, the entity starts on a fresh, empty map.
    /// </summary>
    public CloudAudioInput(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

    public CloudAudioInput(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This is set first, because the properties read the map through LoroMap while they are
        // being built.
        _map = values;
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);UserDescription_ = new StringObservableProperty("user_description", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // Registers this entity as each property's change sink under the field's public name.
        Uuid_.AttachChangeSink(this, "Uuid");
        UserDescription_.AttachChangeSink(this, "UserDescription");
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);UserDescription_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables, then the properties, then the current map are disposed before the
        // field-change stream completes.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        UserDescription_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        UserDescription_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Only this entity's own composite is released; the properties are not asked to release
        // anything.
        if (reusable)
        {
            _linkedDisposables.Clear();
        }
        else
        {
            _linkedDisposables.Dispose();
        }
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    // IChangeSink implementation
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    // ======== Properties ========
    public IObservable<string> WhenFieldChanges =>
        FieldChanges.Observe(ref __fieldChanges);

    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
    public Entity.Properties.IObservableProperty<Guid> Uuid => Uuid_;
    public Entity.Properties.IObservableProperty<string> UserDescription => UserDescription_;
}
