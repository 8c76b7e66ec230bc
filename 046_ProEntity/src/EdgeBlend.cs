/*
 * Exposes an edge-blend record stored in a LoroMap as five observable properties: a Guid under
 * "uuid" and four complex screen values under "left_screen", "right_screen", "top_screen" and
 * "bottom_screen". Every property reads and writes the map held in _map, so each operation that
 * replaces the map rebinds all five properties before the old map is disposed. Diffs and parent
 * connections fan out to each property in the same fixed order. A change in any property reaches
 * OnChildChanged, which informs the attached parent sink and emits the property's name on
 * WhenFieldChanges.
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
using static IEdgeBlend.Types;

using Pro.Loro;

/// <summary>
/// EdgeBlend
/// </summary>
internal sealed partial class EdgeBlend : IDisposable
{
    /// <summary>
    /// Swaps in a new backing map and rebinds every property to it. Example: holding M1 and called
    /// with M2, the five properties move to M2 and then M1 is disposed.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        // The properties are rebound before the old map is disposed, so no property is left
        // pointing at a disposed map.
        Uuid_.UpdateMap(_map);
        LeftScreen_.UpdateMap(_map);
        RightScreen_.UpdateMap(_map);
        TopScreen_.UpdateMap(_map);
        BottomScreen_.UpdateMap(_map);

        // If the caller passes the map already held, this check stops the live map from being
        // disposed while it is still in use.
        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Follows the same swap, rebind and dispose-old sequence as UpdateMap, but calls each
    /// property's UpdateMapOnInternalMapUpdate variant.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        LeftScreen_.UpdateMapOnInternalMapUpdate(_map);
        RightScreen_.UpdateMapOnInternalMapUpdate(_map);
        TopScreen_.UpdateMapOnInternalMapUpdate(_map);
        BottomScreen_.UpdateMapOnInternalMapUpdate(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }

    /// <summary>
    /// Follows the same swap and dispose-old sequence, but asks each property to write into the new
    /// map rather than rebind to it.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var oldMap = _map;
        _map = value;

        Uuid_.WriteInto(_map);
        LeftScreen_.WriteInto(_map);
        RightScreen_.WriteInto(_map);
        TopScreen_.WriteInto(_map);
        BottomScreen_.WriteInto(_map);

        if (!ReferenceEquals(oldMap, value))
        {
            oldMap.Dispose();
        }
    }
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class EdgeBlend
{
    /// <summary>
    /// Gets the <see cref="LoroMap"/>
    /// </summary>
    public LoroMap LoroMap => _map;
}

[global::System.Reflection.Obfuscation(Exclude = true)]
internal sealed partial class EdgeBlend : IDisposable
{
    /// <summary>
    /// Starts from a fresh empty LoroMap with no parent, and this instance owns that map.
    /// </summary>
    public EdgeBlend(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new LoroMap(), null)
    {}

    public EdgeBlend(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // This assignment must come before the properties are built, because each one receives
        // LoroMap, which returns _map.
        _map = values;

        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        LeftScreen_ = new ComplexObservableProperty<IEdgeBlend.Types.IScreen>("left_screen", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        RightScreen_ = new ComplexObservableProperty<IEdgeBlend.Types.IScreen>("right_screen", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        TopScreen_ = new ComplexObservableProperty<IEdgeBlend.Types.IScreen>("top_screen", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        BottomScreen_ = new ComplexObservableProperty<IEdgeBlend.Types.IScreen>("bottom_screen", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

        _linkedDisposables = new();

        // The nameof strings are the names that OnChildChanged later emits on WhenFieldChanges.
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        LeftScreen_.AttachChangeSink(this, nameof(LeftScreen));
        RightScreen_.AttachChangeSink(this, nameof(RightScreen));
        TopScreen_.AttachChangeSink(this, nameof(TopScreen));
        BottomScreen_.AttachChangeSink(this, nameof(BottomScreen));
    }

    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        LeftScreen_.Connect(parent);
        RightScreen_.Connect(parent);
        TopScreen_.Connect(parent);
        BottomScreen_.Connect(parent);
    }

    /// <summary>
    /// Teardown runs in this order: linked disposables, then the properties, then the backing map,
    /// and finally the field-change stream is completed so subscribers see the end.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();


        Uuid_.Dispose();
        LeftScreen_.Dispose();
        RightScreen_.Dispose();
        TopScreen_.Dispose();
        BottomScreen_.Dispose();

        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// The same path and diff go to every property in turn.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        LeftScreen_.OnDiff(path, diff);
        RightScreen_.OnDiff(path, diff);
        TopScreen_.OnDiff(path, diff);
        BottomScreen_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// When reusable is true, the set is only cleared so it can take new registrations. Otherwise
    /// the set itself is disposed.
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


        // Only the four complex screen properties are asked to release; the Guid property is not.
        LeftScreen_.ReleaseLinkedDisposables(reusable);
        RightScreen_.ReleaseLinkedDisposables(reusable);
        TopScreen_.ReleaseLinkedDisposables(reusable);
        BottomScreen_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

    /// <summary>
    /// Notifies the parent sink first, then publishes the child's name.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // Volatile.Read picks up the latest subject reference. When there is none, the null check
        // skips the emit.
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }

    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Turns each field-name event into a Unit, for callers that only need to know that something
    /// changed.
    /// </summary>
    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

    public IObservableProperty<Guid> Uuid => Uuid_;
    public IComplexObservableProperty<IEdgeBlend.Types.IScreen> LeftScreen => LeftScreen_;
    public IComplexObservableProperty<IEdgeBlend.Types.IScreen> RightScreen => RightScreen_;
    public IComplexObservableProperty<IEdgeBlend.Types.IScreen> TopScreen => TopScreen_;
    public IComplexObservableProperty<IEdgeBlend.Types.IScreen> BottomScreen => BottomScreen_;
}
