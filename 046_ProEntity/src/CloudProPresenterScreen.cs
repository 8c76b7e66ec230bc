/*
 * Wraps one Loro map as a screen entity with a name, a screen-type enum, a Guid and a size, stored
 * under keys "name", "screen_type", "uuid" and "size". Map swaps, connect, diffs and disposal go
 * to the four properties in that order. Each property reports changes through OnChildChanged,
 * which notifies the parent sink and publishes the field name on the WhenFieldChanges stream. The
 * size property is given deserialize and serialize functions that convert between the map and a
 * Size value.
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
/// IProPresenterScreen entity. Auto-generated from IProPresenterScreen.
/// </summary>
internal sealed partial class CloudProPresenterScreen : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// All four properties move to the new map before the old one is disposed, so none is left on a
    /// disposed map. Passing the current map disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var old = _map;

        _map = value;
        Name_.UpdateMap(_map); ScreenType_.UpdateMap(_map); Uuid_.UpdateMap(_map); Size_.UpdateMap(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var old = _map;

        _map = value;
        Name_.UpdateMapOnInternalMapUpdate(_map); ScreenType_.UpdateMapOnInternalMapUpdate(_map); Uuid_.UpdateMapOnInternalMapUpdate(_map); Size_.UpdateMapOnInternalMapUpdate(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }

    public void WriteInto(LoroMap value)
    {
        var old = _map;

        _map = value;
        Name_.WriteInto(_map); ScreenType_.WriteInto(_map); Uuid_.WriteInto(_map); Size_.WriteInto(_map); 

        if (old != value)
        {
            old.Dispose();
        }
    }
    public CloudProPresenterScreen(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

    public CloudProPresenterScreen(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This is needed before the properties are built, because each one gets the map through
        // LoroMap.
        _map = values;
        // Size receives SizeExtension's Deserialize and Serialize to read and write its stored
        // form. The enum property is typed by the screen type enum.
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);ScreenType_ = new EnumObservableProperty<IProPresenterScreen.Types.ScreenType>("screen_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);Size_ = new AtomicObservableProperty<IGraphics.Types.Size>("size", LoroMap, IGraphics.Types.SizeExtension.Deserialize, IGraphics.Types.SizeExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        Name_.AttachChangeSink(this, "Name");
        ScreenType_.AttachChangeSink(this, "ScreenType");
        Uuid_.AttachChangeSink(this, "Uuid");
        Size_.AttachChangeSink(this, "Size");
    }

    public void Connect(IParent parent)
    {
        Name_.Connect(parent);ScreenType_.Connect(parent);Uuid_.Connect(parent);Size_.Connect(parent);
    }

    public void Dispose()
    {
        // Linked disposables go first, then the properties in declaration order, then the map.
        // Completing the field-change stream comes last.
        _linkedDisposables.Dispose();
        Name_.Dispose();
        ScreenType_.Dispose();
        Uuid_.Dispose();
        Size_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Name_.OnDiff(path, diff);
        ScreenType_.OnDiff(path, diff);
        Uuid_.OnDiff(path, diff);
        Size_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // Clear keeps the composite open for later registrations. Dispose closes it, so later
        // registrations are disposed at once. The properties are not asked to release.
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
        // The field is read with Volatile.Read so that a stream created on another thread is seen.
        // If no stream exists, the name is not published.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    // ======== Properties ========
    public IObservable<string> WhenFieldChanges =>
        FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Drops the field name and emits one Unit for each change.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
    public Entity.Properties.IObservableProperty<string> Name => Name_;
    public Entity.Properties.IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType => ScreenType_;
    public Entity.Properties.IObservableProperty<Guid> Uuid => Uuid_;
    public Entity.Properties.IObservableProperty<IGraphics.Types.Size> Size => Size_;
}
