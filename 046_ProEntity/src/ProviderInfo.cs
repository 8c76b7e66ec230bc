/*
 * Keeps five string-valued observable properties, each keyed into one shared LoroMap held in _map.
 * Replacing the map, connecting a parent, delivering diffs and disposing are all passed to the
 * five properties in the same fixed order. Each property reports back to this object under its
 * public property name. OnChildChanged relays that name to the attached change sink and to the
 * WhenFieldChanges stream. The current map is disposed when it is replaced or when the object is
 * disposed.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

internal sealed partial class ProviderInfo : IDisposable
{
    public LoroMap LoroMap => _map;
    
    /// <summary>
    /// Every property is pointed at the new map before the old one is disposed, so no property
    /// keeps reading a disposed map. Passing the current map again skips the disposal, which would
    /// otherwise destroy the map still in use.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;
        _map = value;
        Provider_.UpdateMap(_map);
        ItemId_.UpdateMap(_map);
        RenditionId_.UpdateMap(_map);
        ContentVersion_.UpdateMap(_map);
        ParentId_.UpdateMap(_map);
        if (old != value) old.Dispose();
    }
    
    /// <summary>
    /// Same swap-then-dispose order as UpdateMap, but each property gets the map through its
    /// UpdateMapOnInternalMapUpdate entry point.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;
        _map = value;
        Provider_.UpdateMapOnInternalMapUpdate(_map);
        ItemId_.UpdateMapOnInternalMapUpdate(_map);
        RenditionId_.UpdateMapOnInternalMapUpdate(_map);
        ContentVersion_.UpdateMapOnInternalMapUpdate(_map);
        ParentId_.UpdateMapOnInternalMapUpdate(_map);
        if (old != value) old.Dispose();
    }
    
    /// <summary>
    /// Same order again, through each property's WriteInto. From here on this object disposes the
    /// given map on the next replacement or on Dispose.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var old = _map;
        _map = value;
        Provider_.WriteInto(_map);
        ItemId_.WriteInto(_map);
        RenditionId_.WriteInto(_map);
        ContentVersion_.WriteInto(_map);
        ParentId_.WriteInto(_map);
        if (old != value) old.Dispose();
    }

    public ProviderInfo(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
    {
    }

    private readonly ValuesFactory _valuesFactory;
    private readonly IEntityScheduler _scheduler;
    private readonly System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
public ProviderInfo(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // _map must be set before any property is built, because each property receives the map
        // through the LoroMap getter, which reads _map.
        _map = values;
        Provider_ = new StringObservableProperty(
            "provider",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        ItemId_ = new StringObservableProperty(
            "item_id",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        RenditionId_ = new OptionalStringObservableProperty(
            "rendition_id",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        ContentVersion_ = new OptionalStringObservableProperty(
            "content_version",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        ParentId_ = new OptionalStringObservableProperty(
            "parent_id",
            LoroMap,
            _scheduler,
            _valuesFactory.ErrorReporter,
            parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Registers this object as each property's change sink under the name of the matching
        // public property.
        Provider_.AttachChangeSink(this, nameof(Provider));
        ItemId_.AttachChangeSink(this, nameof(ItemId));
        RenditionId_.AttachChangeSink(this, nameof(RenditionId));
        ContentVersion_.AttachChangeSink(this, nameof(ContentVersion));
        ParentId_.AttachChangeSink(this, nameof(ParentId));
    }

    public void Connect(IParent parent)
    {
        Provider_.Connect(parent);
        ItemId_.Connect(parent);
        RenditionId_.Connect(parent);
        ContentVersion_.Connect(parent);
        ParentId_.Connect(parent);
    }

    /// <summary>
    /// Linked disposables go first, then the properties, and only then the map they were built on.
    /// Completing the field change stream comes last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Provider_.Dispose();
        ItemId_.Dispose();
        RenditionId_.Dispose();
        ContentVersion_.Dispose();
        ParentId_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<PathItem> path, Diff diff)
    {
        Provider_.OnDiff(path, diff);
        ItemId_.OnDiff(path, diff);
        RenditionId_.OnDiff(path, diff);
        ContentVersion_.OnDiff(path, diff);
        ParentId_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Clear disposes the registered items but keeps the CompositeDisposable usable. Dispose closes
    /// it, after which Rx disposes any item added later at once.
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

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // Volatile.Read picks up the latest published __fieldChanges; while it is null, the name
        // is not published.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    public IObservableProperty<string> Provider => Provider_;
    public IObservableProperty<string> ItemId => ItemId_;
    public IObservableProperty<string> RenditionId => RenditionId_;
    public IObservableProperty<string> ContentVersion => ContentVersion_;
    public IObservableProperty<string> ParentId => ParentId_;
}
