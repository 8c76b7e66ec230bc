/*
 * Defines the stage entities that sit on top of Loro maps: a Document holding a keyed collection
 * of layouts, a Layout with uuid, name and slide fields, and a ScreenAssignment pairing a screen
 * reference with a layout reference. Each entity owns one LoroMap and builds its child properties
 * or collections over fixed keys in that map. It forwards map swaps, diffs, parent connection,
 * linked-disposable release and disposal to those children, always in the same order. Children
 * report changes back through the entity as their change sink, and the entity then notifies its
 * own sink and a field-name stream. DocumentDoc wraps a LoroDoc and hosts the root Document.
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
    public partial interface IStage : IDisposable
    {

        public partial class Types {
internal sealed partial class Document : IDisposable
{
    /// <summary>
    /// Returns the current backing map, which is replaced whenever UpdateMap,
    /// UpdateMapOnInternalMapUpdate or WriteInto installs a new one.
    /// </summary>
    public LoroMap LoroMap
    {
        get
        {
            return _map;
        }
    }

    /// <summary>
    /// Sets the field first, then repoints the collection to the new map, and only then disposes
    /// the old one. If the map already held is passed in again, disposal is skipped, because
    /// disposing it would destroy the map that is still in use.
    /// </summary>
    public void UpdateMap(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Layouts_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Uses the same swap sequence as UpdateMap, but the collection is told through its
    /// UpdateMapOnInternalMapUpdate path instead.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Layouts_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    /// <summary>
    /// Uses the same swap sequence, but the collection is asked to WriteInto the new map rather
    /// than rebind to it.
    /// </summary>
    public void WriteInto(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Layouts_.WriteInto(_map);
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

    // LoroMap reads _map, so _map must be assigned before this line; the collection is stored
    // under the "layouts" key.
    Layouts_ = new MapCollection<ILayout>(LoroMap, "layouts", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
    _linkedDisposables = new CompositeDisposable();

    // Registers this entity as the collection's change sink, labeled with the public property
    // name.
    Layouts_.AttachChangeSink(this, "Layouts");
}

public void Connect(IParent parent) {
    Layouts_.Connect(parent);
}

/// <summary>
/// Tears down in order: the linked disposables, then the collection, then the owned map, and last
/// the field-change stream.
/// </summary>
public void Dispose() {
    _linkedDisposables.Dispose();
    Layouts_.Dispose();
    LoroMap.Dispose();
    FieldChanges.Complete(ref __fieldChanges);
}

/// <summary>
/// No path matching happens at this level; the full path and diff go straight to the collection.
/// </summary>
public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
    Layouts_.OnDiff(path, diff);
}

public IDisposable RegisterLinkedDisposable(IDisposable disposable)
{
    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
}

/// <summary>
/// When reusable is true, Clear disposes the registered items but leaves the composite open for new
/// registrations. When it is false, Dispose closes the composite, so anything registered later is
/// disposed at once. The same flag is then passed down to the collection.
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

    Layouts_.ReleaseLinkedDisposables(reusable);
}

    public void AttachChangeSink(IChangeSink sink, string name) { __changeSink.Attach(sink, name); }
    /// <summary>
    /// Notifies the parent sink first, then publishes the field name. The subject reference may be
    /// null, in which case only the sink is notified; Volatile.Read picks up a subject that was
    /// published from another thread.
    /// </summary>
    public void OnChildChanged(string name) {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Drops the field name, so any field change yields one Unit.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public IComplexCollection<ILayout> Layouts { get { return Layouts_; } }
}
internal sealed partial class DocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Binds the entity to the root map of an existing LoroDoc and passes this document as the
    /// parent of the entity's children.
    /// </summary>
    public DocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
        : base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
    {
        _entity = new Document(valuesFactory, scheduler, GetEntityRootMap(), this);
    }

    /// <summary>
    /// Creates a new LoroDoc and runs the constructor above. It then hands CreateRootContainers a
    /// Document factory along with the current entity.
    /// </summary>
    public DocumentDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId)
        : this(valuesFactory, scheduler, new LoroDoc(), peerId)
    {
        CreateRootContainers(map => new Document(valuesFactory, scheduler, map, this), _entity);
    }

/// <summary>
/// Disposing the entity cascades to its collection and its map.
/// </summary>
protected internal override void DisposeOwnedState() {
    _entity.Dispose();
}

    public override IObservable<string> WhenFieldChanges
    {
        get { return _entity.WhenFieldChanges; }
    }

    /// <summary>
    /// Always passes false, so the entity tree's linked disposables are disposed for good rather
    /// than cleared for reuse.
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

    public IComplexCollection<ILayout> Layouts { get { return _entity.Layouts; } }
}
internal sealed partial class Layout : IDisposable
{
    public LoroMap LoroMap
    {
        get
        {
            return _map;
        }
    }

    /// <summary>
    /// Swaps maps the same way as Document: set the field, repoint uuid, name and slide, then
    /// dispose the old map if it is a different instance.
    /// </summary>
    public void UpdateMap(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        Name_.UpdateMap(_map);
        Slide_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Name_.UpdateMapOnInternalMapUpdate(_map);
        Slide_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void WriteInto(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Name_.WriteInto(_map);
        Slide_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }


public Layout(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

public Layout(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null) {
    _valuesFactory = valuesFactory;
    _scheduler = scheduler;
    _map = values;

    // The three fields live under "uuid", "name" and "slide" in this entity's map. Only slide is a
    // complex value, and it is the only one built with the values factory.
    Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
    Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
    Slide_ = new ComplexObservableProperty<ISlide>("slide", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
    _linkedDisposables = new CompositeDisposable();

    Uuid_.AttachChangeSink(this, "Uuid");
    Name_.AttachChangeSink(this, "Name");
    Slide_.AttachChangeSink(this, "Slide");
}

public void Connect(IParent parent) {
    Uuid_.Connect(parent);
    Name_.Connect(parent);
    Slide_.Connect(parent);
}

/// <summary>
/// Follows the same order as Document.Dispose: linked disposables, each field, the map, then the
/// field-change stream.
/// </summary>
public void Dispose() {
    _linkedDisposables.Dispose();
    Uuid_.Dispose();
    Name_.Dispose();
    Slide_.Dispose();
    LoroMap.Dispose();
    FieldChanges.Complete(ref __fieldChanges);
}

/// <summary>
/// Every field receives every diff; nothing is filtered at this level.
/// </summary>
public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
    Uuid_.OnDiff(path, diff);
    Name_.OnDiff(path, diff);
    Slide_.OnDiff(path, diff);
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

    // Only Slide_ is descended into; Uuid_ and Name_ are not called here.
    Slide_.ReleaseLinkedDisposables(reusable);
}

    public void AttachChangeSink(IChangeSink sink, string name) { __changeSink.Attach(sink, name); }
    public void OnChildChanged(string name) {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public IObservableProperty<Guid> Uuid { get { return Uuid_; } }
public IObservableProperty<string> Name { get { return Name_; } }
public IComplexObservableProperty<ISlide> Slide { get { return Slide_; } }
}
internal sealed partial class ScreenAssignment : IDisposable
{
    public LoroMap LoroMap
    {
        get
        {
            return _map;
        }
    }

    /// <summary>
    /// Screen and layout are repointed before the old map is disposed, as in the other entities.
    /// </summary>
    public void UpdateMap(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Screen_.UpdateMap(_map);
        Layout_.UpdateMap(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Screen_.UpdateMapOnInternalMapUpdate(_map);
        Layout_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }
    public void WriteInto(LoroMap value) {
        var oldMap = _map;
        _map = value;
        Screen_.WriteInto(_map);
        Layout_.WriteInto(_map);
        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
    }


public ScreenAssignment(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }

public ScreenAssignment(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null) {
    _valuesFactory = valuesFactory;
    _scheduler = scheduler;
    _map = values;

    // Both fields are complex values of the same element type, stored under "screen" and "layout".
    Screen_ = new ComplexObservableProperty<ICollectionElementType>("screen", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
    Layout_ = new ComplexObservableProperty<ICollectionElementType>("layout", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
    _linkedDisposables = new CompositeDisposable();

    Screen_.AttachChangeSink(this, "Screen");
    Layout_.AttachChangeSink(this, "Layout");
}

public void Connect(IParent parent) {
    Screen_.Connect(parent);
    Layout_.Connect(parent);
}

public void Dispose() {
    _linkedDisposables.Dispose();
    Screen_.Dispose();
    Layout_.Dispose();
    LoroMap.Dispose();
    FieldChanges.Complete(ref __fieldChanges);
}

public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
    Screen_.OnDiff(path, diff);
    Layout_.OnDiff(path, diff);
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

    Screen_.ReleaseLinkedDisposables(reusable);
    // Both fields are complex, so each receives the reusable flag after this entity's own
    // disposables are handled.
    Layout_.ReleaseLinkedDisposables(reusable);
}

    public void AttachChangeSink(IChangeSink sink, string name) { __changeSink.Attach(sink, name); }
    public void OnChildChanged(string name) {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

public IComplexObservableProperty<ICollectionElementType> Screen { get { return Screen_; } }
public IComplexObservableProperty<ICollectionElementType> Layout { get { return Layout_; } }
}
        }
    }
}
