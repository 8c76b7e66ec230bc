/*
 * Wraps one LoroMap and binds each presentation field to a key in it, with one wrapper object per
 * field. The constructor builds every wrapper on the same map and registers this object as each
 * wrapper's change sink. OnChildChanged then notifies this object's own sink and publishes the
 * field name on WhenFieldChanges. UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto swap the
 * backing map, pass it to every wrapper, and then dispose the old map. OnDiff sends each diff to
 * all wrappers. Dispose releases linked disposables, then the wrappers, then the map, and finally
 * completes the field-change stream.
 */
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Nito.AsyncEx;
using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.CrdtKeySerializers;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using static Pro.Entity.IPresentation.Types;
using static Pro.Entity.IAction.Types;

namespace Pro.Entity;

internal sealed partial class Presentation : IDisposable
{
    /// <summary>
    /// Returns whichever map is current, and UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto
    /// replace it, so a caller holding an earlier result may keep a map that has since been
    /// disposed.
    /// </summary>
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Rebinds every field wrapper to value and disposes the old map only when it differs from
    /// value. Passing the current map again rebinds the wrappers and disposes nothing.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        // The old map is captured before _map is reassigned so that it can still be disposed after
        // all eighteen wrappers have moved to the new one.
        var prev = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        Notes_.UpdateMap(_map);
        Background_.UpdateMap(_map);
        ChordChart_.UpdateMap(_map);
        SelectedArrangement_.UpdateMap(_map);
        Arrangements_.UpdateMap(_map);
        Cues_.UpdateMap(_map);
        Ralvavia_.UpdateMap(_map);
        BibleReference_.UpdateMap(_map);
        Timeline_.UpdateMap(_map);
        Transition_.UpdateMap(_map);
        ContentDestination_.UpdateMap(_map);
        MultiTracksLicensing_.UpdateMap(_map);
        Music_.UpdateMap(_map);
        CueGroupPlacements_.UpdateMap(_map);
        Provider_.UpdateMap(_map);
        SlideShow_.UpdateMap(_map);
        // Disposal comes last, so no wrapper is still bound to prev when it is disposed.
        if (prev != value) { prev.Dispose(); }
    }

    /// <summary>
    /// Same swap, forward and dispose sequence as UpdateMap. The only difference is that each
    /// wrapper's UpdateMapOnInternalMapUpdate is called instead of its UpdateMap.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var prev = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Notes_.UpdateMapOnInternalMapUpdate(_map);
        Background_.UpdateMapOnInternalMapUpdate(_map);
        ChordChart_.UpdateMapOnInternalMapUpdate(_map);
        SelectedArrangement_.UpdateMapOnInternalMapUpdate(_map);
        Arrangements_.UpdateMapOnInternalMapUpdate(_map);
        Cues_.UpdateMapOnInternalMapUpdate(_map);
        Ralvavia_.UpdateMapOnInternalMapUpdate(_map);
        BibleReference_.UpdateMapOnInternalMapUpdate(_map);
        Timeline_.UpdateMapOnInternalMapUpdate(_map);
        Transition_.UpdateMapOnInternalMapUpdate(_map);
        ContentDestination_.UpdateMapOnInternalMapUpdate(_map);
        MultiTracksLicensing_.UpdateMapOnInternalMapUpdate(_map);
        Music_.UpdateMapOnInternalMapUpdate(_map);
        CueGroupPlacements_.UpdateMapOnInternalMapUpdate(_map);
        Provider_.UpdateMapOnInternalMapUpdate(_map);
        SlideShow_.UpdateMapOnInternalMapUpdate(_map);
        if (prev != value) { prev.Dispose(); }
    }

    /// <summary>
    /// Same swap and dispose sequence as UpdateMap, except each wrapper receives the new map
    /// through its WriteInto.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var prev = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        Notes_.WriteInto(_map);
        Background_.WriteInto(_map);
        ChordChart_.WriteInto(_map);
        SelectedArrangement_.WriteInto(_map);
        Arrangements_.WriteInto(_map);
        Cues_.WriteInto(_map);
        Ralvavia_.WriteInto(_map);
        BibleReference_.WriteInto(_map);
        Timeline_.WriteInto(_map);
        Transition_.WriteInto(_map);
        ContentDestination_.WriteInto(_map);
        MultiTracksLicensing_.WriteInto(_map);
        Music_.WriteInto(_map);
        CueGroupPlacements_.WriteInto(_map);
        Provider_.WriteInto(_map);
        SlideShow_.WriteInto(_map);
        if (prev != value) { prev.Dispose(); }
    }

    /// <summary>
    /// Starts from a fresh empty LoroMap with no parent. Connect can supply a parent later.
    /// </summary>
    public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }

    /// <summary>
    /// _map must be set before any wrapper is built, because each wrapper receives the LoroMap
    /// property, which reads _map. The parent may be null and is passed unchanged to every wrapper.
    /// </summary>
    public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // Each string is the map key a wrapper reads and writes, so renaming one points that field
        // at different stored data.
        Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Notes_ = new StringObservableProperty("notes", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Background_ = new OptionalComplexObservableProperty<IBackground>("background", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Chord chart URLs are stored as a single atomic value and converted through the
        // UrlExtension.Deserialize and UrlExtension.Serialize pair.
        ChordChart_ = new OptionalAtomicObservableProperty<Url>("chord_chart", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        SelectedArrangement_ = new OptionalGuidObservableProperty("selected_arrangement", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Arrangements_ = new MapCollection<IArrangement>(LoroMap, "arrangements", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Cues form a dictionary keyed by Guid, and SystemGuidCrdtKeySerializer converts each Guid
        // to and from its stored key form.
        Cues_ = new MapDictionary<Guid, ICue>(LoroMap, "cues", _valuesFactory, new SystemGuidCrdtKeySerializer(), _scheduler, _valuesFactory.ErrorReporter, parent);
        Ralvavia_ = new ComplexObservableProperty<IRalvavia>("ralvavia", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        BibleReference_ = new OptionalComplexObservableProperty<IBibleReference>("bible_reference", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Timeline_ = new ComplexObservableProperty<ITimeline>("timeline", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Transition_ = new OptionalComplexObservableProperty<ITransition>("transition", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        ContentDestination_ = new EnumObservableProperty<ContentDestination>("content_destination", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        MultiTracksLicensing_ = new OptionalComplexObservableProperty<IMultiTracksLicensing>("multi_tracks_licensing", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Music_ = new OptionalComplexObservableProperty<IMusic>("music", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The tree's key for a node is read from node.Uuid.Value and written back through
        // node.Uuid.Set, so a node's key and its Uuid field are the same value.
        CueGroupPlacements_ = new TreeCollection<Guid, ICueGroupPlacementNode>(LoroMap, "cue_group_placements", _valuesFactory, node => node.Uuid.Value, (node, key) => node.Uuid.Set(key), _scheduler, _valuesFactory.ErrorReporter, parent);
        Provider_ = new OptionalComplexObservableProperty<IProviderInfo>("provider", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The key here is "SlideShow", not a snake_case name like the others. SlideShowFactory
        // supplies the factory this optional union property is given.
        SlideShow_ = new OptionalUnionObservableProperty<ISlideShow>("SlideShow", LoroMap, new SlideShowFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
        // Created before the sinks are attached, so that RegisterLinkedDisposable and
        // ReleaseLinkedDisposables always find a live composite once construction ends.
        _linkedDisposables = new CompositeDisposable();
        // Each wrapper gets this object as its sink under the public property name. That same name
        // is what OnChildChanged later publishes on WhenFieldChanges.
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Name_.AttachChangeSink(this, nameof(Name));
        Notes_.AttachChangeSink(this, nameof(Notes));
        Background_.AttachChangeSink(this, nameof(Background));
        ChordChart_.AttachChangeSink(this, nameof(ChordChart));
        SelectedArrangement_.AttachChangeSink(this, nameof(SelectedArrangement));
        Arrangements_.AttachChangeSink(this, nameof(Arrangements));
        Cues_.AttachChangeSink(this, nameof(Cues));
        Ralvavia_.AttachChangeSink(this, nameof(Ralvavia));
        BibleReference_.AttachChangeSink(this, nameof(BibleReference));
        Timeline_.AttachChangeSink(this, nameof(Timeline));
        Transition_.AttachChangeSink(this, nameof(Transition));
        ContentDestination_.AttachChangeSink(this, nameof(ContentDestination));
        MultiTracksLicensing_.AttachChangeSink(this, nameof(MultiTracksLicensing));
        Music_.AttachChangeSink(this, nameof(Music));
        CueGroupPlacements_.AttachChangeSink(this, nameof(CueGroupPlacements));
        Provider_.AttachChangeSink(this, nameof(Provider));
        SlideShow_.AttachChangeSink(this, nameof(SlideShow));
    }

    /// <summary>
    /// Passes the parent to every wrapper. This matters for instances built by the two-argument
    /// constructor, whose wrappers start with a null parent.
    /// </summary>
    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Name_.Connect(parent);
        Notes_.Connect(parent);
        Background_.Connect(parent);
        ChordChart_.Connect(parent);
        SelectedArrangement_.Connect(parent);
        Arrangements_.Connect(parent);
        Cues_.Connect(parent);
        Ralvavia_.Connect(parent);
        BibleReference_.Connect(parent);
        Timeline_.Connect(parent);
        Transition_.Connect(parent);
        ContentDestination_.Connect(parent);
        MultiTracksLicensing_.Connect(parent);
        Music_.Connect(parent);
        CueGroupPlacements_.Connect(parent);
        Provider_.Connect(parent);
        SlideShow_.Connect(parent);
    }

    /// <summary>
    /// Linked disposables go first, then the wrappers, then the map they were bound to, and the
    /// field-change stream completes last, so subscribers see completion only after teardown.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Name_.Dispose();
        Notes_.Dispose();
        Background_.Dispose();
        ChordChart_.Dispose();
        SelectedArrangement_.Dispose();
        Arrangements_.Dispose();
        Cues_.Dispose();
        Ralvavia_.Dispose();
        BibleReference_.Dispose();
        Timeline_.Dispose();
        Transition_.Dispose();
        ContentDestination_.Dispose();
        MultiTracksLicensing_.Dispose();
        Music_.Dispose();
        CueGroupPlacements_.Dispose();
        Provider_.Dispose();
        SlideShow_.Dispose();
        LoroMap.Dispose();
        // The field is passed by ref so the FieldChanges helper can complete whatever subject is
        // stored there.
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Every wrapper receives the same path and diff unchanged, and nothing in this method filters
    /// by path.
    /// </summary>
    public void OnDiff(global::System.ReadOnlySpan<PathItem> path, global::Pro.Loro.Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        Notes_.OnDiff(path, diff);
        Background_.OnDiff(path, diff);
        ChordChart_.OnDiff(path, diff);
        SelectedArrangement_.OnDiff(path, diff);
        Arrangements_.OnDiff(path, diff);
        Cues_.OnDiff(path, diff);
        Ralvavia_.OnDiff(path, diff);
        BibleReference_.OnDiff(path, diff);
        Timeline_.OnDiff(path, diff);
        Transition_.OnDiff(path, diff);
        ContentDestination_.OnDiff(path, diff);
        MultiTracksLicensing_.OnDiff(path, diff);
        Music_.OnDiff(path, diff);
        CueGroupPlacements_.OnDiff(path, diff);
        Provider_.OnDiff(path, diff);
        SlideShow_.OnDiff(path, diff);
    }

    /// <summary>
    /// Adds the disposable to this object's composite, and the entry that
    /// LinkedDisposableEntry.Register returns is handed back to the caller.
    /// </summary>
    public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// With reusable true, CompositeDisposable.Clear disposes the registered items and leaves the
    /// composite open for new ones. With false, the composite itself is disposed, and Rx then
    /// disposes anything added later straight away. Only the complex, collection, tree and union
    /// wrappers are forwarded, while Uuid, Name, Notes, ChordChart, SelectedArrangement and
    /// ContentDestination are not called.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable) { _linkedDisposables.Clear(); } else { _linkedDisposables.Dispose(); }
        Background_.ReleaseLinkedDisposables(reusable);
        Arrangements_.ReleaseLinkedDisposables(reusable);
        Cues_.ReleaseLinkedDisposables(reusable);
        Ralvavia_.ReleaseLinkedDisposables(reusable);
        BibleReference_.ReleaseLinkedDisposables(reusable);
        Timeline_.ReleaseLinkedDisposables(reusable);
        Transition_.ReleaseLinkedDisposables(reusable);
        MultiTracksLicensing_.ReleaseLinkedDisposables(reusable);
        Music_.ReleaseLinkedDisposables(reusable);
        CueGroupPlacements_.ReleaseLinkedDisposables(reusable);
        Provider_.ReleaseLinkedDisposables(reusable);
        SlideShow_.ReleaseLinkedDisposables(reusable);
    }

    /// <summary>
    /// Stores the parent-side sink and this object's name in __changeSink, which OnChildChanged
    /// then notifies.
    /// </summary>
    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Notifies the parent-side sink first, then publishes name. Volatile.Read takes the current
    /// value of __fieldChanges across threads, and the as-cast yields null, so nothing is published
    /// when the field holds no Subject&lt;string&gt;.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        (global::System.Threading.Volatile.Read(in __fieldChanges) as global::System.Reactive.Subjects.Subject<string>)?.OnNext(name);
    }

    /// <summary>
    /// The backing field is passed by ref to FieldChanges.Observe, and OnChildChanged publishes
    /// only when that field holds a Subject&lt;string&gt;.
    /// </summary>
    public global::System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Maps every published field name to Unit, so one field change produces exactly one tick.
    /// </summary>
    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ =>global::System.Reactive.Unit.Default );

    /// <summary>
    /// Each public property exposes its wrapper through an interface type, so callers cannot reach
    /// the map-swapping members.
    /// </summary>
    public IObservableProperty<Guid> Uuid => Uuid_;

    public IObservableProperty<string> Name => Name_;

    public IObservableProperty<string> Notes => Notes_;

    public IComplexObservableProperty<IBackground> Background => Background_;

    public IObservableProperty<Url> ChordChart => ChordChart_;

    public IObservableProperty<Guid?> SelectedArrangement => SelectedArrangement_;

    public IComplexCollection<IArrangement> Arrangements => Arrangements_;

    public IKeyedCollection<Guid, ICue> Cues => Cues_;

    public IComplexObservableProperty<IRalvavia> Ralvavia => Ralvavia_;

    public IComplexObservableProperty<IBibleReference> BibleReference => BibleReference_;

    public IComplexObservableProperty<ITimeline> Timeline => Timeline_;

    public IComplexObservableProperty<ITransition> Transition => Transition_;

    public IObservableProperty<ContentDestination> ContentDestination => ContentDestination_;

    public IComplexObservableProperty<IMultiTracksLicensing> MultiTracksLicensing => MultiTracksLicensing_;

    public IComplexObservableProperty<IMusic> Music => Music_;

    public IKeyedTree<Guid, ICueGroupPlacementNode> CueGroupPlacements => CueGroupPlacements_;

    public IComplexObservableProperty<IProviderInfo> Provider => Provider_;

    public IComplexObservableProperty<ISlideShow> SlideShow => SlideShow_;
}
