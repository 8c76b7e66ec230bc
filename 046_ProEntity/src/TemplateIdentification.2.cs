/*
 * Binds a template identification entity to a LoroMap through five properties: an optional Uuid, a
 * Name, and SlideUuid, SlideName and SlideIndex. Map swaps, diffs and disposal reach all five in
 * declaration order, and WhenChangeHappens merges their change streams. The update methods
 * retarget the properties without disposing the replaced map.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.Loro;
using Pro.Common;
using Pro.Common.Standard;
using Pro.Loro.Logger;
using Pro.Entity.Properties;

#pragma warning disable CS9107 // Parameter is captured into the state of the enclosing type and its value is also passed to the base constructor. The value might be captured by the base class as well.

namespace Pro.Entity;

internal sealed class TemplateIdentification : ITemplateIdentification, IReceiveMapUpdates
{
    private LoroMap _map;
    private readonly CompositeDisposable _linkedDisposables;

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Stores the new map and points each property at it; the map it replaces is not disposed here.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        _map = value;

        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        SlideUuid_.UpdateMap(_map);
        SlideName_.UpdateMap(_map);
        SlideIndex_.UpdateMap(_map);
    }

    /// <summary>
    /// Same retargeting through the properties' UpdateMapOnInternalMapUpdate entry points.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;

        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        SlideUuid_.UpdateMapOnInternalMapUpdate(_map);
        SlideName_.UpdateMapOnInternalMapUpdate(_map);
        SlideIndex_.UpdateMapOnInternalMapUpdate(_map);
    }

    /// <summary>
    /// Uses a fresh empty map that Dispose later releases.
    /// </summary>
    public TemplateIdentification() : this(new LoroMap()) { }

    /// <summary>
    /// _map is set before the properties because each one is built from the LoroMap accessor. Uuid
    /// uses the optional Guid property, so unlike SlideUuid it is exposed as Guid? and can hold
    /// null.
    /// </summary>
    public TemplateIdentification(LoroMap values)
    {
        _map = values;
        Uuid_ = new OptionalGuidObservableProperty("uuid__1", LoroMap);
        Name_ = new StringObservableProperty("name__2", LoroMap);
        SlideUuid_ = new GuidObservableProperty("slide_uuid__3", LoroMap);
        SlideName_ = new StringObservableProperty("slide_name__4", LoroMap);
        SlideIndex_ = new UintObservableProperty("slide_index__5", LoroMap);

        _linkedDisposables = [];
        // Emits a Unit whenever any of the five properties changes, without identifying which.
        WhenChangeHappens = Observable.Merge(
            Uuid_.WhenChangeHappens,
            Name_.WhenChangeHappens,
            SlideUuid_.WhenChangeHappens,
            SlideName_.WhenChangeHappens,
            SlideIndex_.WhenChangeHappens);
    }

    /// <summary>
    /// Properties first, then the map they read, then linked disposables.
    /// </summary>
    public void Dispose()
    {
        Uuid_.Dispose();
        Name_.Dispose();
        SlideUuid_.Dispose();
        SlideName_.Dispose();
        SlideIndex_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Each property receives the same path and diff and does its own matching.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        SlideUuid_.OnDiff(path, diff);
        SlideName_.OnDiff(path, diff);
        SlideIndex_.OnDiff(path, diff);
    }

    /// <summary>
    /// The added resource is disposed when this entity is.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    public IObservableProperty<Guid?> Uuid => Uuid_;
    private readonly OptionalGuidObservableProperty Uuid_;

    public IObservableProperty<string> Name => Name_;
    private readonly StringObservableProperty Name_;

    public IObservableProperty<Guid> SlideUuid => SlideUuid_;
    private readonly GuidObservableProperty SlideUuid_;

    public IObservableProperty<string> SlideName => SlideName_;
    private readonly StringObservableProperty SlideName_;

    public IObservableProperty<uint> SlideIndex => SlideIndex_;
    private readonly UintObservableProperty SlideIndex_;
}
