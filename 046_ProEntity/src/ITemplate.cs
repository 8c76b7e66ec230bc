/*
 * Defines the template entities on top of Loro maps: a Document holding a keyed collection of
 * slides, and a Slide with a base-slide reference, a name and a keyed collection of actions. Each
 * entity owns one LoroMap and forwards map swaps, diffs, parent connection, linked-disposable
 * release and disposal to its children. Those children report changes back through the entity as
 * their change sink. DocumentDoc wraps a LoroDoc, builds the root Document over it and delegates
 * its document-level members to that entity.
 */
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;


namespace Pro.Entity
{
    public partial interface ITemplate : IDisposable
    {

        public partial class Types {
internal sealed partial class Document : IDisposable
{
    public LoroMap LoroMap
    {
        get
        {
            return _map;
        }
    }

    /// <summary>
    /// Sets the new map, repoints the slides collection, and disposes the old map only if it
    /// differs from the new one, so a same-instance call leaves the live map intact.
    /// </summary>
    public void UpdateMap(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Slides_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Uses the same sequence as UpdateMap, going through the collection's
    /// UpdateMapOnInternalMapUpdate.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Slides_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Uses the same sequence, asking the collection to WriteInto the new map.
    /// </summary>
    public void WriteInto(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Slides_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }


/// <summary>
/// Starts from a fresh, empty LoroMap with no parent.
/// </summary>
public Document(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

public Document(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null) {
    _valuesFactory = valuesFactory;
    _scheduler = scheduler;
    _map = values;

    // _map is already set, so LoroMap is valid here; slides are stored under the "slides" key.
    Slides_ = new MapCollection<ISlide>(LoroMap, "slides", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
    _linkedDisposables = new CompositeDisposable();

    Slides_.AttachChangeSink(this, "Slides");
}

public void Connect(IParent parent) {
    Slides_.Connect(parent);
}

/// <summary>
/// Tears down in order: linked disposables, the slides collection, the owned map, then the
/// field-change stream.
/// </summary>
public void Dispose() {
    _linkedDisposables.Dispose();
    Slides_.Dispose();
    LoroMap.Dispose();
    FieldChanges.Complete(ref __fieldChanges);
}

public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
    Slides_.OnDiff(path, diff);
}

public IDisposable RegisterLinkedDisposable(IDisposable disposable)
{
    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
}

/// <summary>
/// True clears the items but keeps the composite usable. False disposes the composite, so later
/// registrations are disposed immediately. The flag then flows down to the collection.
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

    Slides_.ReleaseLinkedDisposables(reusable);
}

    public void AttachChangeSink(IChangeSink sink, string name) { __changeSink.Attach(sink, name); }
    /// <summary>
    /// Notifies the sink first, then emits the field name on the subject if one exists.
    /// </summary>
    public void OnChildChanged(string name) {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public IComplexCollection<ISlide> Slides { get { return Slides_; } }
}
internal sealed partial class DocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Wraps the root map of an existing LoroDoc, with this document as the parent.
    /// </summary>
    public DocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new Document(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    /// <summary>
    /// Creates a new LoroDoc, chains to the constructor above, then calls CreateRootContainers with
    /// a Document factory and the current entity.
    /// </summary>
    public DocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId)
        : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        CreateRootContainers(map => new Document(valuesFactory, scheduler, map, this), _entity);
    }

protected internal override void DisposeOwnedState() {
    _entity.Dispose();
}

    public override IObservable<string> WhenFieldChanges
    {
        get { return _entity.WhenFieldChanges; }
    }

    /// <summary>
    /// Passes false, which makes the release permanent for the whole entity tree.
    /// </summary>
    public override void ReleaseLinkedDisposables()
    {
        _entity.ReleaseLinkedDisposables(false);
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity.RegisterLinkedDisposable(disposable);
    }

    public IComplexCollection<ISlide> Slides { get { return _entity.Slides; } }
}
internal sealed partial class Slide : IDisposable
{
    public LoroMap LoroMap
    {
        get
        {
            return _map;
        }
    }

    /// <summary>
    /// Repoints all three children before disposing the previous map, and skips disposal when the
    /// same map is passed again.
    /// </summary>
    public void UpdateMap(LoroMap value) {
        var oldMap = _map;
        _map = value;
        BaseSlide_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        Actions_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
        var oldMap = _map;
        _map = value;
        BaseSlide_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Actions_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void WriteInto(LoroMap value) {
        var oldMap = _map;
        _map = value;
        BaseSlide_.WriteInto(_map);
        Name_.WriteInto(_map);
        Actions_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }


public Slide(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

public Slide(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null) {
    _valuesFactory = valuesFactory;
    _scheduler = scheduler;
    _map = values;

    // The keys are "base_slide", "name" and "actions". The qualified Entity.ISlide resolves
    // through the Pro.Entity namespace, while Document.Slides uses the unqualified ISlide name.
    BaseSlide_ = new ComplexObservableProperty<Entity.ISlide>("base_slide", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
    Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
    Actions_ = new MapCollection<IAction>(LoroMap, "actions", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
    _linkedDisposables = new CompositeDisposable();

    BaseSlide_.AttachChangeSink(this, "BaseSlide");
    Name_.AttachChangeSink(this, "Name");
    Actions_.AttachChangeSink(this, "Actions");
}

public void Connect(IParent parent) {
    BaseSlide_.Connect(parent);
    Name_.Connect(parent);
    Actions_.Connect(parent);
}

/// <summary>
/// Disposes the linked disposables, then each child, then the map, and last the field-change
/// stream.
/// </summary>
public void Dispose() {
    _linkedDisposables.Dispose();
    BaseSlide_.Dispose();
    Name_.Dispose();
    Actions_.Dispose();
    LoroMap.Dispose();
    FieldChanges.Complete(ref __fieldChanges);
}

/// <summary>
/// Each child gets the full path and diff; nothing is filtered here.
/// </summary>
public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
    BaseSlide_.OnDiff(path, diff);
    Name_.OnDiff(path, diff);
    Actions_.OnDiff(path, diff);
}

public IDisposable RegisterLinkedDisposable(IDisposable disposable)
{
    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
}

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

    // Name_ is a plain string property and is skipped; only the base-slide reference and the
    // actions collection receive the flag.
    BaseSlide_.ReleaseLinkedDisposables(reusable);
    Actions_.ReleaseLinkedDisposables(reusable);
}

    public void AttachChangeSink(IChangeSink sink, string name) { __changeSink.Attach(sink, name); }
    public void OnChildChanged(string name) {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Turns any field change into one Unit.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public IComplexObservableProperty<Entity.ISlide> BaseSlide { get { return BaseSlide_; } }
public IObservableProperty<string> Name { get { return Name_; } }
public IComplexCollection<IAction> Actions { get { return Actions_; } }
}
        }
    }
}
