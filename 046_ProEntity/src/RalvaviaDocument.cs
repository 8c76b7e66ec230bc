namespace Pro.Entity;

internal sealed partial class RalvaviaDocument : System.IDisposable
{
    private readonly ValuesFactory _valuesFactory;
    private readonly Pro.Loro.IEntityScheduler _scheduler;
    private Pro.Loro.LoroMap _map;
    public Pro.Loro.LoroMap LoroMap => _map;
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        // The swap holds the old map until all five properties point at the new one, then disposes
        // it unless the same reference came back.
        var oldMap = _map;
        _map = value;
        EnableRalvaviaDisplay_.UpdateMap(_map);
        RalvaviaLicense_.UpdateMap(_map);
        DisplayType_.UpdateMap(_map);
        Template_.UpdateMap(_map);
        Layout_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        // Mirrors UpdateMap step for step, through UpdateMapOnInternalMapUpdate.
        var oldMap = _map;
        _map = value;
        EnableRalvaviaDisplay_.UpdateMapOnInternalMapUpdate(_map);
        RalvaviaLicense_.UpdateMapOnInternalMapUpdate(_map);
        DisplayType_.UpdateMapOnInternalMapUpdate(_map);
        Template_.UpdateMapOnInternalMapUpdate(_map);
        Layout_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void WriteInto(Pro.Loro.LoroMap value)
    {
        // Each property writes into the new map in order before the old map is released.
        var oldMap = _map;
        _map = value;
        EnableRalvaviaDisplay_.WriteInto(_map);
        RalvaviaLicense_.WriteInto(_map);
        DisplayType_.WriteInto(_map);
        Template_.WriteInto(_map);
        Layout_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }

    /// <summary>
    /// Creates an empty LoroMap with no parent; RalvaviaDocumentDoc uses the other constructor and
    /// passes itself as parent.
    /// </summary>
    public RalvaviaDocument(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) { }
    public RalvaviaDocument(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, Pro.Entity.IParent? parent = null)
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // Must come before the property constructors, which read the map through LoroMap.
        _map = values;
        EnableRalvaviaDisplay_ = new Pro.Entity.Properties.BoolObservableProperty("enable_ralvavia_display", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        RalvaviaLicense_ = new Pro.Entity.Properties.StringObservableProperty("ralvavia_license", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        DisplayType_ = new Pro.Entity.Properties.EnumObservableProperty<IRalvaviaDocument.Types.DisplayType>("display_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Template and Layout get the full values factory, while the scalar properties take only
        // its ErrorReporter.
        Template_ = new Pro.Entity.Properties.ComplexObservableProperty<ITemplate.Types.ISlide>("template", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        Layout_ = new Pro.Entity.Properties.ComplexObservableProperty<ICopyrightLayout>("layout", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Sinks are attached once all five properties are built. The names here are what
        // WhenFieldChanges reports, e.g. "RalvaviaLicense".
        EnableRalvaviaDisplay_.AttachChangeSink(this, "EnableRalvaviaDisplay");
        RalvaviaLicense_.AttachChangeSink(this, "RalvaviaLicense");
        DisplayType_.AttachChangeSink(this, "DisplayType");
        Template_.AttachChangeSink(this, "Template");
        Layout_.AttachChangeSink(this, "Layout");
    }

    public void Connect(Pro.Entity.IParent parent)
    {
        EnableRalvaviaDisplay_.Connect(parent);
        RalvaviaLicense_.Connect(parent);
        DisplayType_.Connect(parent);
        Template_.Connect(parent);
        Layout_.Connect(parent);
    }

    public void Dispose()
    {
        // Teardown order: linked disposables, the five properties, the shared map, and last the
        // change stream.
        _linkedDisposables.Dispose();
        EnableRalvaviaDisplay_.Dispose();
        RalvaviaLicense_.Dispose();
        DisplayType_.Dispose();
        Template_.Dispose();
        Layout_.Dispose();
        LoroMap.Dispose();
        Pro.Entity.FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(System.ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        // All five properties see every diff with the same path, in declaration order.
        EnableRalvaviaDisplay_.OnDiff(path, diff);
        RalvaviaLicense_.OnDiff(path, diff);
        DisplayType_.OnDiff(path, diff);
        Template_.OnDiff(path, diff);
        Layout_.OnDiff(path, diff);
    }

    public System.IDisposable RegisterLinkedDisposable(System.IDisposable disposable)
    {
        return Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    public void ReleaseLinkedDisposables(bool reusable)
    {
        // The entity's own set is released first, then the nested Template and Layout are asked to
        // release theirs with the same reusable flag.
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
        // The flag, string and enum properties are not included here.
        Template_.ReleaseLinkedDisposables(reusable);
        Layout_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        // The name is pushed only when the volatile read finds a change stream.
        System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
    }

    public System.IObservable<string> WhenFieldChanges => Pro.Entity.FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Each field-name event becomes Unit.
    /// </summary>
    public System.IObservable<System.Reactive.Unit> WhenChangeHappens => System.Reactive.Linq.Observable.Select(WhenFieldChanges, _ => System.Reactive.Unit.Default);
    public Pro.Entity.Properties.IObservableProperty<bool> EnableRalvaviaDisplay => EnableRalvaviaDisplay_;
    public Pro.Entity.Properties.IObservableProperty<string> RalvaviaLicense => RalvaviaLicense_;
    public Pro.Entity.Properties.IObservableProperty<IRalvaviaDocument.Types.DisplayType> DisplayType => DisplayType_;
    public Pro.Entity.Properties.IComplexObservableProperty<ITemplate.Types.ISlide> Template => Template_;
    public Pro.Entity.Properties.IComplexObservableProperty<ICopyrightLayout> Layout => Layout_;
}
