/*
 * Wraps Loro maps as observable entity objects: a message with scalar, optional, enum and
 * token-collection fields, a key/scale pair, and two document shapes that each hold a keyed
 * collection of messages. Each entity creates one property or collection object per field over its
 * current LoroMap and registers itself as their change sink, so a child change calls
 * OnChildChanged, which notifies the entity's own sink and emits the field name. Map swaps, diffs,
 * parent connection, linked-disposable release and disposal are passed on to the children by hand.
 * The two Doc classes place one document entity on the root map of a LoroDoc and route diffs,
 * linked disposables and field-change streams to it.
 */
using Pro.Common;
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Common.Serialization;
using System.Linq;
using Pro.Entity.Factory;

namespace Pro.Entity;

// Message (BigObject)
internal sealed partial class Message : IDisposable
{
    /// <summary>
    /// Reads the current _map on every access, so after a swap it returns the new map. Children
    /// were given the map that was current when they were built, and the swap methods pass them
    /// each new one.
    /// </summary>
    public LoroMap LoroMap => _map;
    /// <summary>
    /// Sets _map before forwarding, so LoroMap already returns the new map while each field
    /// re-targets in declaration order. This method, UpdateMapOnInternalMapUpdate and WriteInto
    /// differ only in which child method they call.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Uuid_.UpdateMap(_map);
        Title_.UpdateMap(_map);
        TimeToRemove_.UpdateMap(_map);
        VisibleOnNetwork_.UpdateMap(_map);
        Template_.UpdateMap(_map);
        ClearType_.UpdateMap(_map);
        MessageText_.UpdateMap(_map);
        Tokens_.UpdateMap(_map);
        // The old map is disposed only when a different instance came in. Passing the current map
        // again leaves it alive, because disposing it would tear down the map the fields were just
        // pointed at.
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Uuid_.UpdateMapOnInternalMapUpdate(_map);
        Title_.UpdateMapOnInternalMapUpdate(_map);
        TimeToRemove_.UpdateMapOnInternalMapUpdate(_map);
        VisibleOnNetwork_.UpdateMapOnInternalMapUpdate(_map);
        Template_.UpdateMapOnInternalMapUpdate(_map);
        ClearType_.UpdateMapOnInternalMapUpdate(_map);
        MessageText_.UpdateMapOnInternalMapUpdate(_map);
        Tokens_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    /// <summary>
    /// Follows the same swap sequence, but each field receives the new map through its WriteInto.
    /// Afterwards the entity is bound to value and the previous map has been disposed unless it was
    /// the same instance.
    /// </summary>
    public void WriteInto(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Uuid_.WriteInto(_map);
        Title_.WriteInto(_map);
        TimeToRemove_.WriteInto(_map);
        VisibleOnNetwork_.WriteInto(_map);
        Template_.WriteInto(_map);
        ClearType_.WriteInto(_map);
        MessageText_.WriteInto(_map);
        Tokens_.WriteInto(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    /// <summary>
    /// Creates a fresh, empty LoroMap with no parent. Dispose later releases that map through
    /// LoroMap, and Connect can supply a parent afterwards.
    /// </summary>
    public Message(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler
    ) : this(
        valuesFactory,
        scheduler,
        new LoroMap(),
        parent: null
    )
    {
    }
    /// <summary>
    /// The map passed in becomes owned by this entity: Dispose and any later map swap will dispose
    /// it.
    /// </summary>
    public Message(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null
    )
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // _map must be set before the fields below are built, because each one is handed LoroMap,
        // which reads _map. Moving this line down would give them the field's default value
        // instead.
        _map = values;
        // Each key string is the entry name inside the map. Changing one makes the field read and
        // write a different entry than existing data uses.
        Uuid_ = new GuidObservableProperty(
            key: "uuid",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        Title_ = new StringObservableProperty(
            key: "title",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        TimeToRemove_ = new DoubleObservableProperty(
            key: "time_to_remove",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        VisibleOnNetwork_ = new BoolObservableProperty(
            key: "visible_on_network",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        Template_ = new OptionalComplexObservableProperty<ITemplateIdentification>(
            key: "template",
            map: LoroMap,
            valueFactory: _valuesFactory,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        ClearType_ = new EnumObservableProperty<IMessage.Types.ClearType>(
            key: "clear_type",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        MessageText_ = new StringObservableProperty(
            key: "message_text",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        Tokens_ = new MapCollection<IMessage.Types.IToken>(
            containingMap: LoroMap,
            key: "tokens",
            valueFactory: _valuesFactory,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        // Holds disposables added through RegisterLinkedDisposable. Dispose and
        // ReleaseLinkedDisposables(false) dispose it, while ReleaseLinkedDisposables(true) only
        // empties it.
        _linkedDisposables = new CompositeDisposable();
        // Each field reports to this entity under the public property's name, so OnChildChanged
        // receives "Uuid", "Title" and so on. nameof keeps those strings in step with the property
        // names.
        Uuid_.AttachChangeSink(this, nameof(Uuid));
        Title_.AttachChangeSink(this, nameof(Title));
        TimeToRemove_.AttachChangeSink(this, nameof(TimeToRemove));
        VisibleOnNetwork_.AttachChangeSink(this, nameof(VisibleOnNetwork));
        Template_.AttachChangeSink(this, nameof(Template));
        ClearType_.AttachChangeSink(this, nameof(ClearType));
        MessageText_.AttachChangeSink(this, nameof(MessageText));
        Tokens_.AttachChangeSink(this, nameof(Tokens));
    }

    /// <summary>
    /// Hands the parent to every field. This is needed for entities built through the two-argument
    /// constructor, whose fields were created with a null parent.
    /// </summary>
    public void Connect(IParent parent)
    {
        Uuid_.Connect(parent);
        Title_.Connect(parent);
        TimeToRemove_.Connect(parent);
        VisibleOnNetwork_.Connect(parent);
        Template_.Connect(parent);
        ClearType_.Connect(parent);
        MessageText_.Connect(parent);
        Tokens_.Connect(parent);
    }
    /// <summary>
    /// Teardown runs in this order: linked disposables, then each field, then the current map, and
    /// last the field-change stream. Subscribers therefore see the stream end only after everything
    /// else is released.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Uuid_.Dispose();
        Title_.Dispose();
        TimeToRemove_.Dispose();
        VisibleOnNetwork_.Dispose();
        Template_.Dispose();
        ClearType_.Dispose();
        MessageText_.Dispose();
        Tokens_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// No filtering happens at this level. The same path and diff go to every field in declaration
    /// order.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Uuid_.OnDiff(path, diff);
        Title_.OnDiff(path, diff);
        TimeToRemove_.OnDiff(path, diff);
        VisibleOnNetwork_.OnDiff(path, diff);
        Template_.OnDiff(path, diff);
        ClearType_.OnDiff(path, diff);
        MessageText_.OnDiff(path, diff);
        Tokens_.OnDiff(path, diff);
    }

    /// <summary>
    /// The returned IDisposable comes from LinkedDisposableEntry.Register for this entity's
    /// composite.
    /// </summary>
    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// With reusable true, the composite disposes its current items but stays usable. With false,
    /// the composite itself is disposed, so anything added later is disposed on arrival. Only
    /// Template_ and Tokens_ are passed the call; the scalar and enum fields are not.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
        Template_.ReleaseLinkedDisposables(reusable);
        Tokens_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Notifies the attached sink first, so the change moves up to the parent, then emits the
    /// child's name. Volatile.Read picks up the latest stream stored in __fieldChanges; when it is
    /// null the name is not emitted.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    /// <summary>
    /// Builds the stream from the same __fieldChanges field that OnChildChanged emits into and
    /// Dispose ends.
    /// </summary>
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    /// <summary>
    /// Turns each field-name event into Unit.Default, so one field change produces exactly one
    /// Unit.
    /// </summary>
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    /// <summary>
    /// Exposes the fields through their interface types. Callers get the same instances that the
    /// swap and diff methods update.
    /// </summary>
    public IObservableProperty<Guid> Uuid => Uuid_;

    public IObservableProperty<string> Title => Title_;

    public IObservableProperty<double> TimeToRemove => TimeToRemove_;

    public IObservableProperty<bool> VisibleOnNetwork => VisibleOnNetwork_;

    public IComplexObservableProperty<ITemplateIdentification> Template => Template_;

    public IObservableProperty<IMessage.Types.ClearType> ClearType => ClearType_;

    public IObservableProperty<string> MessageText => MessageText_;

    public IComplexCollection<IMessage.Types.IToken> Tokens => Tokens_;
}

// MessageDocument (BigObject)
internal sealed partial class MessageDocument : IDisposable
{
    public LoroMap LoroMap => _map;
    /// <summary>
    /// Same swap pattern as Message, but with a single collection field. The old map is disposed
    /// unless the same instance is passed again.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Messages_.UpdateMap(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Messages_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public void WriteInto(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Messages_.WriteInto(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    /// <summary>
    /// Starts with an empty, unparented map, which Dispose later releases.
    /// </summary>
    public MessageDocument(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler
    ) : this(
        valuesFactory,
        scheduler,
        new LoroMap(),
        parent: null
    )
    {
    }
    public MessageDocument(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null
    )
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // Must be set before Messages_ is built, since the collection is given LoroMap, which
        // reads _map.
        _map = values;
        // Messages are stored under the "messages" key of this map. Each entry's value is created
        // through the values factory for IMessage.
        Messages_ = new MapCollection<IMessage>(
            containingMap: LoroMap,
            key: "messages",
            valueFactory: _valuesFactory,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        _linkedDisposables = new CompositeDisposable();
        Messages_.AttachChangeSink(this, nameof(Messages));
    }

    public void Connect(IParent parent)
    {
        Messages_.Connect(parent);
    }
    /// <summary>
    /// Disposes linked disposables, then the collection, then the current map, and ends the
    /// field-change stream last.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Messages_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Messages_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Besides its own composite, only the messages collection is told to release its linked
    /// disposables.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
        Messages_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// The sink is notified before the field name ("Messages") is emitted, if a stream exists.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    public IComplexCollection<IMessage> Messages => Messages_;
}

// MessageDocumentDoc
internal sealed partial class MessageDocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Wraps an existing LoroDoc. The base receives the scheduler, the doc, the peer id and the
    /// factory's error reporter. The entity is then built over GetEntityRootMap with this document
    /// as parent, so its collection reports to the document.
    /// </summary>
    public MessageDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroDoc doc,
        ulong peerId
    ) : base(
        scheduler,
        doc,
        peerId,
        valuesFactory.ErrorReporter
    )
    {
        _entity = new MessageDocument(
            valuesFactory: valuesFactory,
            scheduler: scheduler,
            values: GetEntityRootMap(),
            parent: this
        );
    }
    /// <summary>
    /// Starts from a new, empty LoroDoc. Once the chained constructor has built _entity,
    /// CreateRootContainers is called with a factory that makes a MessageDocument for a given map,
    /// along with the current entity.
    /// </summary>
    public MessageDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        ulong peerId
    ) : this(
        valuesFactory: valuesFactory,
        scheduler: scheduler,
        doc: new LoroDoc(),
        peerId: peerId
    )
    {
        CreateRootContainers(
            map => new MessageDocument(
                valuesFactory: valuesFactory,
                scheduler: scheduler,
                values: map,
                parent: this
            ),
            _entity);
    }

    /// <summary>
    /// Disposing the entity also disposes its root map and ends its field-change stream.
    /// </summary>
    protected internal override void DisposeOwnedState()
    {
        _entity.Dispose();
    }

    /// <summary>
    /// Field-change events of the document are those of the wrapped entity, with nothing added at
    /// this level.
    /// </summary>
    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    /// <summary>
    /// Always passes reusable false, so the entity's composite is disposed rather than emptied.
    /// </summary>
    public override void ReleaseLinkedDisposables()
    {
        _entity.ReleaseLinkedDisposables(reusable: false);
    }

    /// <summary>
    /// Diffs reach the entity unchanged, and from there they go to the messages collection.
    /// </summary>
    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity.RegisterLinkedDisposable(disposable);
    }

    public IComplexCollection<IMessage> Messages => _entity.Messages;
}

// MessageLocalDocument (BigObject)
internal sealed partial class MessageLocalDocument : IDisposable
{
    /// <summary>
    /// Same current-map accessor as the other entities. The swaps below replace it, and Dispose
    /// releases it.
    /// </summary>
    public LoroMap LoroMap => _map;
    /// <summary>
    /// Points the entity, then the collection, at the new map, and disposes the old map only if it
    /// is a different instance.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Messages_.UpdateMap(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Messages_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public void WriteInto(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        Messages_.WriteInto(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    /// <summary>
    /// Builds over a new empty map with no parent. Connect can attach one later.
    /// </summary>
    public MessageLocalDocument(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler
    ) : this(
        valuesFactory,
        scheduler,
        new LoroMap(),
        parent: null
    )
    {
    }
    public MessageLocalDocument(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null
    )
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        // Assigned before the collection is created, because the collection receives LoroMap.
        _map = values;
        // Uses the same "messages" key as MessageDocument, but entries are created as
        // ILocalMessage.
        Messages_ = new MapCollection<ILocalMessage>(
            containingMap: LoroMap,
            key: "messages",
            valueFactory: _valuesFactory,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        _linkedDisposables = new CompositeDisposable();
        Messages_.AttachChangeSink(this, nameof(Messages));
    }

    public void Connect(IParent parent)
    {
        Messages_.Connect(parent);
    }
    /// <summary>
    /// The field-change stream is ended last, after the linked disposables, the collection and the
    /// map.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        Messages_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        Messages_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// With true, the composite is emptied and stays usable; with false, it is disposed. In both
    /// cases the collection is then told to release its own disposables.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
        Messages_.ReleaseLinkedDisposables(reusable);
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// The parent sink hears about the change before the name is pushed to any field-change stream.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    public IComplexCollection<ILocalMessage> Messages => Messages_;
}

// MessageLocalDocumentDoc
internal sealed partial class MessageLocalDocumentDoc : EntityDocumentBase, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Binds to an existing LoroDoc and builds the local-message entity over its root map with this
    /// document as parent.
    /// </summary>
    public MessageLocalDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroDoc doc,
        ulong peerId
    ) : base(
        scheduler,
        doc,
        peerId,
        valuesFactory.ErrorReporter
    )
    {
        _entity = new MessageLocalDocument(
            valuesFactory: valuesFactory,
            scheduler: scheduler,
            values: GetEntityRootMap(),
            parent: this
        );
    }
    /// <summary>
    /// Creates a new LoroDoc, then calls CreateRootContainers with a MessageLocalDocument factory
    /// and the entity already built by the chained constructor.
    /// </summary>
    public MessageLocalDocumentDoc(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        ulong peerId
    ) : this(
        valuesFactory: valuesFactory,
        scheduler: scheduler,
        doc: new LoroDoc(),
        peerId: peerId
    )
    {
        CreateRootContainers(
            map => new MessageLocalDocument(
                valuesFactory: valuesFactory,
                scheduler: scheduler,
                values: map,
                parent: this
            ),
            _entity);
    }

    /// <summary>
    /// Releasing owned state means disposing the entity, which also disposes its map.
    /// </summary>
    protected internal override void DisposeOwnedState()
    {
        _entity.Dispose();
    }

    public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

    /// <summary>
    /// The composite is disposed, not emptied, so later registrations on the entity are disposed
    /// immediately.
    /// </summary>
    public override void ReleaseLinkedDisposables()
    {
        _entity.ReleaseLinkedDisposables(reusable: false);
    }

    public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        _entity.OnDiff(path, diff);
    }

    /// <summary>
    /// Linked disposables are held by the entity's composite, so they are released when the entity
    /// is disposed.
    /// </summary>
    public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return _entity.RegisterLinkedDisposable(disposable);
    }

    public IComplexCollection<ILocalMessage> Messages => _entity.Messages;
}

// MusicKeyScale (BigObject)
internal sealed partial class MusicKeyScale : IDisposable
{
    /// <summary>
    /// Returns whichever map the last swap installed.
    /// </summary>
    public LoroMap LoroMap => _map;
    /// <summary>
    /// Updates _map, then the key and scale fields in order, and disposes the old map unless the
    /// same instance is passed again.
    /// </summary>
    public void UpdateMap(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        MusicKey_.UpdateMap(_map);
        MusicScale_.UpdateMap(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public void UpdateMapOnInternalMapUpdate(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        MusicKey_.UpdateMapOnInternalMapUpdate(_map);
        MusicScale_.UpdateMapOnInternalMapUpdate(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public void WriteInto(LoroMap value)
    {
        var __oldMap = _map;
        _map = value;
        MusicKey_.WriteInto(_map);
        MusicScale_.WriteInto(_map);
        if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
    }
    public MusicKeyScale(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler
    ) : this(
        valuesFactory,
        scheduler,
        new LoroMap(),
        parent: null
    )
    {
    }
    /// <summary>
    /// Both fields read enum values from this map under "music_key" and "music_scale". _map is set
    /// first because they are given LoroMap.
    /// </summary>
    public MusicKeyScale(
        ValuesFactory valuesFactory,
        IEntityScheduler scheduler,
        LoroMap values,
        IParent? parent = null
    )
    {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        MusicKey_ = new EnumObservableProperty<IMusicKeyScale.Types.MusicKey>(
            key: "music_key",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        MusicScale_ = new EnumObservableProperty<IMusicKeyScale.Types.MusicScale>(
            key: "music_scale",
            map: LoroMap,
            scheduler: _scheduler,
            errorReporter: _valuesFactory.ErrorReporter,
            parent: parent
        );
        // The composite is ready before any RegisterLinkedDisposable call can reach it, and the
        // two fields report to this entity under the public property names.
        _linkedDisposables = new CompositeDisposable();
        MusicKey_.AttachChangeSink(this, nameof(MusicKey));
        MusicScale_.AttachChangeSink(this, nameof(MusicScale));
    }

    public void Connect(IParent parent)
    {
        MusicKey_.Connect(parent);
        MusicScale_.Connect(parent);
    }
    /// <summary>
    /// The order matches the other entities: linked disposables, the two fields, the map, then the
    /// field-change stream.
    /// </summary>
    public void Dispose()
    {
        _linkedDisposables.Dispose();
        MusicKey_.Dispose();
        MusicScale_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
    }

    /// <summary>
    /// Both enum fields receive every diff; nothing is filtered here.
    /// </summary>
    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
    {
        MusicKey_.OnDiff(path, diff);
        MusicScale_.OnDiff(path, diff);
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
    {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
    }

    /// <summary>
    /// Having no complex fields, this only empties or disposes its own composite and passes nothing
    /// on.
    /// </summary>
    public void ReleaseLinkedDisposables(bool reusable)
    {
        if (reusable) _linkedDisposables.Clear();
        else _linkedDisposables.Dispose();
    }

    public void AttachChangeSink(IChangeSink sink, string name)
    {
        __changeSink.Attach(sink, name);
    }

    /// <summary>
    /// Emits "MusicKey" or "MusicScale" after notifying the attached sink, and only when a
    /// field-change stream exists.
    /// </summary>
    public void OnChildChanged(string name)
    {
        __changeSink.Notify();
        Volatile.Read(ref __fieldChanges)?.OnNext(name);
    }
    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

    public IObservableProperty<IMusicKeyScale.Types.MusicKey> MusicKey => MusicKey_;

    public IObservableProperty<IMusicKeyScale.Types.MusicScale> MusicScale => MusicScale_;
}
