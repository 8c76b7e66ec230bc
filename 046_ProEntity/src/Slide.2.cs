/*
 * Binds a slide entity to a LoroMap. Two entity collections, one Guid collection and four
 * observable properties each use their own key in that map. Map swaps, diffs and disposal are
 * passed on to all seven members in declaration order, and WhenChangeHappens merges their change
 * streams into one. The update methods retarget the members and do not dispose the map they
 * replace.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using Pro.Entity.Collections;
using Pro.Entity.Collections.Factory;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Common;
using Pro.Common.Standard;
using Pro.Loro.Logger;

#pragma warning disable CS9107 // Parameter is captured into the state of the enclosing type and its value is also passed to the base constructor. The value might be captured by the base class as well.

namespace Pro.Entity;

internal sealed class Slide : ISlide, IReceiveMapUpdates
{
    /// <summary>
    /// Current backing map. The update methods replace it, and the constructor passes it to every
    /// member.
    /// </summary>
    private LoroMap _map;
    /// <summary>
    /// Resources attached by callers, disposed together with the slide.
    /// </summary>
    private readonly CompositeDisposable _linkedDisposables;

    public LoroMap LoroMap => _map;

    /// <summary>
    /// Stores the new map and points each collection and property at it; the previous map is left
    /// untouched here.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        _map = value;

        Elements_.UpdateMap(_map);
        ElementBuildOrder_.UpdateMap(_map);
        Guidelines_.UpdateMap(_map);
        DrawsBackgroundColor_.UpdateMap(_map);
        BackgroundColor_.UpdateMap(_map);
        Size_.UpdateMap(_map);
        Uuid_.UpdateMap(_map);
    }

    /// <summary>
    /// Same retargeting as UpdateMap, made through each member's UpdateMapOnInternalMapUpdate entry
    /// point.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        _map = value;

        Elements_.UpdateMapOnInternalMapUpdate(_map);
        ElementBuildOrder_.UpdateMapOnInternalMapUpdate(_map);
        Guidelines_.UpdateMapOnInternalMapUpdate(_map);
        DrawsBackgroundColor_.UpdateMapOnInternalMapUpdate(_map);
        BackgroundColor_.UpdateMapOnInternalMapUpdate(_map);
        Size_.UpdateMapOnInternalMapUpdate(_map);
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
    }

    /// <summary>
    /// Starts from a fresh empty map, which Dispose later releases.
    /// </summary>
    public Slide() : this(new LoroMap()) { }

    /// <summary>
    /// _map is assigned first because every member is built from the LoroMap accessor. Collections
    /// take the map before their key, while properties take the key first. The two optional atomic
    /// properties carry static serializer pairs for their stored form.
    /// </summary>
    public Slide(LoroMap values)
    {
        _map = values;
        Elements_ = new MapCollection<ISlide.Types.IElement>(LoroMap, "elements__1", new EntityFactory());
        ElementBuildOrder_ = new GuidCollection(LoroMap, "element_build_order__2");
        Guidelines_ = new MapCollection<IAlignmentGuide>(LoroMap, "guidelines__3", new EntityFactory());
        DrawsBackgroundColor_ = new BoolObservableProperty("draws_background_color__4", LoroMap);
        BackgroundColor_ = new OptionalAtomicObservableProperty<Color>("background_color__5", LoroMap, static map => ColorExtension.Deserialize(map), static value => ColorExtension.Serialize(value));
        Size_ = new OptionalAtomicObservableProperty<IGraphics.Types.Size>("size__6", LoroMap, static map => IGraphics.Types.SizeExtension.Deserialize(map), static value => IGraphics.Types.SizeExtension.Serialize(value));
        Uuid_ = new GuidObservableProperty("uuid__7", LoroMap);

        _linkedDisposables = [];
        // Emits a Unit when any collection or property reports a change, without saying which one.
        WhenChangeHappens = Observable.Merge(
            Elements_.WhenChangeHappens,
            ElementBuildOrder_.WhenChangeHappens,
            Guidelines_.WhenChangeHappens,
            DrawsBackgroundColor_.WhenChangeHappens,
            BackgroundColor_.WhenChangeHappens,
            Size_.WhenChangeHappens,
            Uuid_.WhenChangeHappens);
    }

    /// <summary>
    /// Members are disposed before the map they read, and linked disposables last.
    /// </summary>
    public void Dispose()
    {
        Elements_.Dispose();
        ElementBuildOrder_.Dispose();
        Guidelines_.Dispose();
        DrawsBackgroundColor_.Dispose();
        BackgroundColor_.Dispose();
        Size_.Dispose();
        Uuid_.Dispose();
        LoroMap.Dispose();
        _linkedDisposables.Dispose();
    }

    /// <summary>
    /// Every member receives the same path and diff; any matching against keys happens inside the
    /// members.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Elements_.OnDiff(path, diff);
        ElementBuildOrder_.OnDiff(path, diff);
        Guidelines_.OnDiff(path, diff);
        DrawsBackgroundColor_.OnDiff(path, diff);
        BackgroundColor_.OnDiff(path, diff);
        Size_.OnDiff(path, diff);
        Uuid_.OnDiff(path, diff);
    }

    /// <summary>
    /// The added resource is disposed together with the slide.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        _linkedDisposables.Add(disposable);
    }

    public IObservable<Unit> WhenChangeHappens { get; }

    public IComplexCollection<ISlide.Types.IElement> Elements => Elements_;
    private readonly MapCollection<ISlide.Types.IElement> Elements_;

    /// <summary>
    /// Fully qualified because System.Collections.Generic, imported above, also defines
    /// ICollection&lt;T&gt;.
    /// </summary>
    public Pro.Entity.Collections.ICollection<Guid> ElementBuildOrder => ElementBuildOrder_;
    private readonly GuidCollection ElementBuildOrder_;

    public IComplexCollection<IAlignmentGuide> Guidelines => Guidelines_;
    private readonly MapCollection<IAlignmentGuide> Guidelines_;

    public IObservableProperty<bool> DrawsBackgroundColor => DrawsBackgroundColor_;
    private readonly BoolObservableProperty DrawsBackgroundColor_;

    public IObservableProperty<Color> BackgroundColor => BackgroundColor_;
    private readonly OptionalAtomicObservableProperty<Color> BackgroundColor_;

    public IObservableProperty<IGraphics.Types.Size> Size => Size_;
    private readonly OptionalAtomicObservableProperty<IGraphics.Types.Size> Size_;

    public IObservableProperty<Guid> Uuid => Uuid_;
    private readonly GuidObservableProperty Uuid_;
}
