/*
 * Follows the same pattern as Presentation for a slide with six fields: a required base slide,
 * optional notes, a collection of template guidelines, an atomic chord-chart URL, and optional
 * transition and provider. Each field wrapper is bound to a key in one LoroMap and reports changes
 * back through OnChildChanged to WhenFieldChanges. Map swaps, diffs, Connect and Dispose are all
 * fanned out to the six wrappers.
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
using static Pro.Entity.IAction.Types;
using static Pro.Entity.IPresentationSlide.Types;

namespace Pro.Entity;

internal sealed partial class PresentationSlide : IDisposable
{
    public LoroMap LoroMap => _map;

    /// <summary>
    /// Rebinds all six wrappers to value, then disposes the previous map only when it differs from
    /// value.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var prev = _map;
        _map = value;
        BaseSlide_.UpdateMap(_map);
        Notes_.UpdateMap(_map);
        TemplateGuidelines_.UpdateMap(_map);
        ChordChart_.UpdateMap(_map);
        Transition_.UpdateMap(_map);
        Provider_.UpdateMap(_map);
        if (prev != value) { prev.Dispose(); }
    }

    /// <summary>
    /// Same sequence as UpdateMap, except each wrapper's UpdateMapOnInternalMapUpdate is called
    /// instead.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var prev = _map;
        _map = value;
        BaseSlide_.UpdateMapOnInternalMapUpdate(_map);
        Notes_.UpdateMapOnInternalMapUpdate(_map);
        TemplateGuidelines_.UpdateMapOnInternalMapUpdate(_map);
        ChordChart_.UpdateMapOnInternalMapUpdate(_map);
        Transition_.UpdateMapOnInternalMapUpdate(_map);
        Provider_.UpdateMapOnInternalMapUpdate(_map);
        if (prev != value) { prev.Dispose(); }
    }

    /// <summary>
    /// Swaps the map, hands it to each wrapper through its WriteInto, and then disposes the
    /// previous map if it differs.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var prev = _map;
        _map = value;
        BaseSlide_.WriteInto(_map);
        Notes_.WriteInto(_map);
        TemplateGuidelines_.WriteInto(_map);
        ChordChart_.WriteInto(_map);
        Transition_.WriteInto(_map);
        Provider_.WriteInto(_map);
        if (prev != value) { prev.Dispose(); }
    }

    /// <summary>
    /// Starts from a new empty LoroMap with a null parent.
    /// </summary>
    public PresentationSlide(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null) { }

    /// <summary>
    /// _map is assigned before the wrappers are built, because each one receives the LoroMap
    /// property, which reads _map.
    /// </summary>
    public PresentationSlide(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // These keys locate the slide's stored data, so changing any of them makes the wrapper
        // read and write different entries.
        BaseSlide_ = new ComplexObservableProperty<ISlide>("base_slide", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Notes_ = new OptionalComplexObservableProperty<INotes>("notes", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        TemplateGuidelines_ = new MapCollection<IAlignmentGuide>(LoroMap, "template_guidelines", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The URL is stored as a single atomic value, converted through the
        // UrlExtension.Deserialize and UrlExtension.Serialize pair.
        ChordChart_ = new OptionalAtomicObservableProperty<Url>("chord_chart", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        Transition_ = new OptionalComplexObservableProperty<ITransition>("transition", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Provider_ = new OptionalComplexObservableProperty<IProviderInfo>("provider", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new CompositeDisposable();
        // Registers this slide as each wrapper's sink under the property name that
        // WhenFieldChanges later emits.
        BaseSlide_.AttachChangeSink(this, nameof(BaseSlide));
        Notes_.AttachChangeSink(this, nameof(Notes));
        TemplateGuidelines_.AttachChangeSink(this, nameof(TemplateGuidelines));
        ChordChart_.AttachChangeSink(this, nameof(ChordChart));
        Transition_.AttachChangeSink(this, nameof(Transition));
        Provider_.AttachChangeSink(this, nameof(Provider));
    }

    /// <summary>
    /// Supplies the parent to every wrapper, for slides built without one.
    /// </summary>
    public void Connect(IParent parent)
    {
        BaseSlide_.Connect(parent);
        Notes_.Connect(parent);
        TemplateGuidelines_.Connect(parent);
        ChordChart_.Connect(parent);
        Transition_.Connect(parent);
        Provider_.Connect(parent);
    }

    /// <summary>
    /// Linked disposables go first, then the wrappers, then the map, and the field-change stream
    /// completes last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        BaseSlide_.Dispose();
        Notes_.Dispose();
        TemplateGuidelines_.Dispose();
        ChordChart_.Dispose();
        Transition_.Dispose();
        Provider_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// All six wrappers get the same path and diff unfiltered.
    /// </summary>
    public void OnDiff(global::System.ReadOnlySpan<PathItem> path, global::Pro.Loro.Diff diff)
    {
        BaseSlide_.OnDiff(path, diff);
        Notes_.OnDiff(path, diff);
        TemplateGuidelines_.OnDiff(path, diff);
        ChordChart_.OnDiff(path, diff);
        Transition_.OnDiff(path, diff);
        Provider_.OnDiff(path, diff);
    }

    public global::System.IDisposable RegisterLinkedDisposable(global::System.IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Clear keeps the composite usable, while Dispose closes it. ChordChart is the only wrapper
    /// not forwarded.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable) { _linkedDisposables.Clear(); } else { _linkedDisposables.Dispose(); }
        BaseSlide_.ReleaseLinkedDisposables(reusable);
        Notes_.ReleaseLinkedDisposables(reusable);
        TemplateGuidelines_.ReleaseLinkedDisposables(reusable);
        Transition_.ReleaseLinkedDisposables(reusable);
        Provider_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Notifies the parent-side sink, then publishes name only if __fieldChanges currently holds a
    /// Subject&lt;string&gt;.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        (global::System.Threading.Volatile.Read(in __fieldChanges) as global::System.Reactive.Subjects.Subject<string>)?.OnNext(name);
    }

    /// <summary>
    /// The ref field is the same one that OnChildChanged reads and that Dispose completes.
    /// </summary>
    public global::System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

    /// <summary>
    /// Emits one Unit for each field name published.
    /// </summary>
    public global::System.IObservable<global::System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ =>global::System.Reactive.Unit.Default );

    public IComplexObservableProperty<ISlide> BaseSlide => BaseSlide_;

    public IComplexObservableProperty<INotes> Notes => Notes_;

    public IComplexCollection<IAlignmentGuide> TemplateGuidelines => TemplateGuidelines_;

    public IObservableProperty<Url> ChordChart => ChordChart_;

    public IComplexObservableProperty<ITransition> Transition => Transition_;

    public IComplexObservableProperty<IProviderInfo> Provider => Provider_;
}
