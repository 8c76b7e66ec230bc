/*
 * Wraps one Loro map as a video input entity with a Guid under "uuid", an optional string under
 * "user_description" and an optional Url under "thumbnail_path". Map swaps, connect, diffs and
 * disposal go to the three properties in that order. The properties report back through
 * OnChildChanged, which notifies the parent sink and publishes the changed field's name on the
 * WhenFieldChanges stream.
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
/// ICloudVideoInput entity. Auto-generated from ICloudVideoInput.
/// </summary>
internal sealed partial class CloudVideoInput : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// The three properties move to the new map before the old map is disposed. Passing the current
    /// map again leaves it undisposed, because != is false.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;

        _map = value;
        Uuid_.UpdateMap(_map); UserDescription_.UpdateMap(_map); ThumbnailPath_.UpdateMap(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;

        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map); UserDescription_.UpdateMapOnInternalMapUpdate(_map); ThumbnailPath_.UpdateMapOnInternalMapUpdate(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void WriteInto(LoroMap value)
    {
        var old = _map;

        _map = value;
        Uuid_.WriteInto(_map); UserDescription_.WriteInto(_map); ThumbnailPath_.WriteInto(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }
    /// <summary>
    /// Starts the entity on a fresh, empty map without a parent.
    /// </summary>
    public CloudVideoInput(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

    public CloudVideoInput(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This is assigned first, because each property is given the map through LoroMap as it is
        // built.
        _map = values;
        // The two optional fields use OptionalStringObservableProperty and
        // OptionalAtomicObservableProperty, while the public getters expose them as plain
        // IObservableProperty of string and Url. The thumbnail converts its Url with
        // UrlExtension's Deserialize and Serialize.
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);UserDescription_ = new OptionalStringObservableProperty("user_description", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);ThumbnailPath_ = new OptionalAtomicObservableProperty<Url>("thumbnail_path", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        Uuid_.AttachChangeSink(this, "Uuid");
        UserDescription_.AttachChangeSink(this, "UserDescription");
        ThumbnailPath_.AttachChangeSink(this, "ThumbnailPath");
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);UserDescription_.Connect(parent);ThumbnailPath_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables, then the three properties, then the current map are disposed, and
        // the field-change stream is completed last.
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        UserDescription_.Dispose();
        ThumbnailPath_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        UserDescription_.OnDiff(path, diff);
        ThumbnailPath_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear leaves the composite usable. Dispose disposes it, so later registrations are
        // disposed immediately. The properties are not asked to release.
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
    public Entity.Properties.IObservableProperty<Url> ThumbnailPath => ThumbnailPath_;
}
