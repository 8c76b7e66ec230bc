/*
 * Defines data-bound entity classes for a playback marker's time text, three kinds of ticker
 * content (file, RSS and plain text) and a visibility condition, plus a factory that picks a text
 * type case from a tag stored in a map. Each entity class keeps its fields in a LoroMap, wraps
 * each field in an observable property bound to a string key, and registers itself as that
 * property's change sink. A child change then notifies the class's own sink and emits the field
 * name on WhenFieldChanges. Parent connections, incoming diffs and map swaps flow down from a
 * class to its properties, while change notices flow up. A class owns its map: swapping in a
 * different map disposes the old one, and Dispose tears down linked disposables, properties and
 * map in that order before completing the change stream.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface IDataLink
                {
                    public partial class Types
                    {
                        public partial interface IPlaybackMarkerText
                        {
                            public partial class Types
                            {
                                #region sealed class Time : IDisposable

                                internal sealed partial class Time : IDisposable
                                {
                                    /// <summary>
                                    /// Rebinds Time to a new map and has Format_ write its state
                                    /// into it. The old map is disposed only after the property has
                                    /// been handed the new one, and only when it is a different
                                    /// instance. Passing in the map already held is therefore
                                    /// harmless and does not destroy the map in use.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        // Keep the previous map so it can be released once the
                                        // swap is complete.
                                        var __oldMap = _map;
                                        // Reassigned before Format_ is called, so anything that
                                        // reads LoroMap during the write already sees the new map.
                                        _map = value;

                                        // The property receives the new map, not the old one, so
                                        // its write lands in value.
                                        Format_.WriteInto(_map);

                                        // This is a reference comparison, not an equality check.
                                        // If a caller passes the map Time already holds, disposing
                                        // it here would leave Time pointing at a disposed map.
                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Builds a detached instance over a fresh, empty LoroMap with
                                    /// no parent.
                                    /// </summary>
                                    public Time(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                        : this(valuesFactory, scheduler, new LoroMap())
                                    {
                                    }

                                    /// <summary>
                                    /// Main constructor. From here on, values is the backing map
                                    /// that Time owns and later disposes, and parent, when given,
                                    /// is passed to the property.
                                    /// </summary>
                                    public Time(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                    {
                                        // Kept so nested values and error reporting use the same
                                        // factory that created this instance.
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        // The map must be assigned before Format_ is built,
                                        // because the property receives LoroMap at construction.
                                        _map = values;
                                        // Format is a complex, nested value bound to the key
                                        // "format". The values factory is passed through and also
                                        // supplies the error reporter.
                                        Format_ = new ComplexObservableProperty<ITimer.Types.IFormat>("format", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);

                                        // Collects resources whose lifetime is tied to this
                                        // instance; see RegisterLinkedDisposable and
                                        // ReleaseLinkedDisposables.
                                        _linkedDisposables = new CompositeDisposable();

                                        // Makes this instance the property's sink under the name
                                        // "Format", the value nameof yields. A changed format
                                        // therefore reaches OnChildChanged tagged with that name.
                                        Format_.AttachChangeSink(this, nameof(Format));
                                    }

                                    /// <summary>
                                    /// Passes the parent down to Format_, the only child property.
                                    /// </summary>
                                    public void Connect(IParent parent)
                                    {
                                        Format_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Teardown runs in this order: linked resources first, then
                                    /// the property, then the owned map, and last the field-change
                                    /// stream is completed for WhenFieldChanges observers.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        Format_.Dispose();
                                        // The map is disposed after Format_, the property that was
                                        // built over it.
                                        LoroMap.Dispose();
                                        // Completing the stream after the members are torn down
                                        // means no further field name is pushed once observers
                                        // have been completed.
                                        FieldChanges.Complete(ref __fieldChanges);
                                    }

                                    /// <summary>
                                    /// Diffs are not filtered at this level; the full path and diff
                                    /// go straight to Format_.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Format_.OnDiff(path, diff);
                                    }

                                    /// <summary>
                                    /// Tracks the disposable in _linkedDisposables through
                                    /// LinkedDisposableEntry.Register and returns that call's
                                    /// handle.
                                    /// </summary>
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                    }

                                    /// <summary>
                                    /// With reusable true, the set is cleared: Rx
                                    /// CompositeDisposable.Clear disposes the members but keeps the
                                    /// set open for new registrations. With false, the composite
                                    /// itself is disposed, and Rx then disposes anything added
                                    /// later at once.
                                    /// </summary>
                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        if (reusable)
                                            _linkedDisposables.Clear();
                                        else
                                            _linkedDisposables.Dispose();

                                        // Unlike the ticker classes, Time also passes the release
                                        // on to its nested Format value, using the same reusable
                                        // flag.
                                        Format_.ReleaseLinkedDisposables(reusable);
                                    }

                                    /// <summary>
                                    /// Stores the upward sink and the name under which this
                                    /// instance is reported to it.
                                    /// </summary>
                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        __changeSink.Attach(sink, name);
                                    }

                                    /// <summary>
                                    /// Runs when a child property reports a change. The owner's
                                    /// sink is told first, then local observers receive the field
                                    /// name.
                                    /// </summary>
                                    public void OnChildChanged(string name)
                                    {
                                        // Propagates the change upward so an enclosing entity
                                        // learns that something below it changed.
                                        __changeSink.Notify();
                                        // Volatile.Read picks up the latest value of the shared
                                        // stream field even if another thread set it. When that
                                        // field is null, the null-conditional call skips the
                                        // emission.
                                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                    }

                                    /// <summary>
                                    /// Observers subscribe through FieldChanges.Observe on the same
                                    /// __fieldChanges field that OnChildChanged pushes to and
                                    /// Dispose completes.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                    /// <summary>
                                    /// Drops the field name for callers that only care that
                                    /// something changed; a single Format change yields one Unit.
                                    /// </summary>
                                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                                    /// <summary>
                                    /// Exposes the property only through its interface, so callers
                                    /// cannot reach the concrete type held in Format_.
                                    /// </summary>
                                    public IComplexObservableProperty<ITimer.Types.IFormat> Format => Format_;
                                }
                                #endregion

                                #region internal class TextTypeFactory

                                internal partial class TextTypeFactory
                                {
                                    /// <summary>
                                    /// Holds only the values factory and scheduler, which every
                                    /// created text type receives. The factory keeps no per-map
                                    /// state, so one instance can serve many maps.
                                    /// </summary>
                                    public TextTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                    {
                                        // Passed unchanged to every Name or Time this factory
                                        // creates.
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                    }

                                    /// <summary>
                                    /// Chooses the text type case from the "__tag" string in map.
                                    /// "name" and "name__2" both build Name; "time" and "time__3"
                                    /// both build Time; any other value returns null, so callers
                                    /// must handle an unrecognized tag. For example, a map whose
                                    /// tag is "time__3" yields a Time over that same map and
                                    /// parent.
                                    /// </summary>
                                    public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType? CreateInstance(LoroMap map, IParent? parent = null)
                                    {
                                        // Read looks up the selection key and turns its entry into
                                        // a string with ToStringValue.
                                        var __selectionValue = map.Read("__tag", entry => entry.ToStringValue());
                                        // The C# string switch matches exactly and is
                                        // case-sensitive, so a tag of "Time" falls through to the
                                        // null arm.
                                        return __selectionValue switch
                                        {
                                            "name" => new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Name(_valuesFactory, _scheduler, map, parent),
                                            "name__2" => new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Name(_valuesFactory, _scheduler, map, parent),
                                            "time" => new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Time(_valuesFactory, _scheduler, map, parent),
                                            "time__3" => new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Time(_valuesFactory, _scheduler, map, parent),
                                            _ => null,
                                        };
                                    }

                                    /// <summary>
                                    /// The same key that CreateInstance reads and CreateDefault
                                    /// writes, so the three stay in step.
                                    /// </summary>
                                    public string SelectionKey => "__tag";

                                    /// <summary>
                                    /// Builds the default case, Name, without changing map yet. It
                                    /// returns a wrapped hook that first runs the caller's hook and
                                    /// then writes "__tag" = "name". After that, CreateInstance on
                                    /// the same map again yields Name. If the caller never runs
                                    /// updatedPreCommitHook, the tag is never stored.
                                    /// </summary>
                                    public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType CreateDefault(LoroMap map, Action preCommitHook, IParent? parent, out Action updatedPreCommitHook)
                                    {
                                        // The lambda captures map, so the write targets the same
                                        // map the returned Name is built over.
                                        updatedPreCommitHook = () =>
                                        {
                                            // The caller's hook runs before the tag write; a null
                                            // hook is skipped.
                                            preCommitHook?.Invoke();
                                            // Writes "name", the first of the two tags that
                                            // CreateInstance maps to Name.
                                            map.Insert("__tag", "name".ToLoroValueLike());
                                        };

                                        // The instance is returned at once, before the wrapped
                                        // hook has run and stored its tag.
                                        return new ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Name(_valuesFactory, _scheduler, map, parent);
                                    }
                                }
                                #endregion
                            }
                        }

                        public partial interface ITicker
                        {
                            public partial class Types
                            {
                                #region sealed class FileType : IDisposable

                                internal sealed partial class FileType : IDisposable
                                {
                                    /// <summary>
                                    /// Exposes the backing map; it is the same instance that this
                                    /// object disposes on a swap or on Dispose.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Same swap-then-dispose pattern as WriteInto, but it tells
                                    /// Url_ through UpdateMap rather than asking it to write its
                                    /// value.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        // Url_ is moved to the new map before the old map is
                                        // released.
                                        Url_.UpdateMap(_map);

                                        // The reference check keeps a map that is sent again from
                                        // being disposed while still in use.
                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Identical in shape to UpdateMap; only the method called on
                                    /// Url_ differs, so any difference in behavior comes from the
                                    /// property.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Url_.UpdateMapOnInternalMapUpdate(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Hands Url_ the new map to write into, then releases the old
                                    /// map if it is a different instance.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Url_.WriteInto(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Builds a detached instance backed by a new empty map and no
                                    /// parent.
                                    /// </summary>
                                    public FileType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                        : this(valuesFactory, scheduler, new LoroMap())
                                    {
                                    }

                                    /// <summary>
                                    /// values is owned from here on: UpdateMap,
                                    /// UpdateMapOnInternalMapUpdate, WriteInto and Dispose can all
                                    /// dispose it.
                                    /// </summary>
                                    public FileType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        // Set before Url_ is built, because Url_ receives LoroMap,
                                        // which returns _map.
                                        _map = values;
                                        // Url is a single atomic value under "url". It is
                                        // converted with UrlExtension.Deserialize on the way in
                                        // and UrlExtension.Serialize on the way out.
                                        Url_ = new AtomicObservableProperty<Url>("url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);

                                        // Created after the property; nothing registers into it
                                        // during construction.
                                        _linkedDisposables = new CompositeDisposable();

                                        // A changed url reaches OnChildChanged under the name
                                        // "Url".
                                        Url_.AttachChangeSink(this, nameof(Url));
                                    }

                                    /// <summary>
                                    /// Forwards the parent to the only property.
                                    /// </summary>
                                    public void Connect(IParent parent)
                                    {
                                        Url_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Same teardown order as the other classes: linked resources,
                                    /// the property, the map, then the change stream.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        Url_.Dispose();
                                        // Disposes the map that LoroMap currently returns, which
                                        // after any swap is the newest one.
                                        LoroMap.Dispose();
                                        FieldChanges.Complete(ref __fieldChanges);
                                    }

                                    /// <summary>
                                    /// Every diff goes to Url_ unchanged.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Url_.OnDiff(path, diff);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // The returned handle comes from
                                        // LinkedDisposableEntry.Register over this instance's set.
                                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                    }

                                    /// <summary>
                                    /// Only this instance's set is released; unlike Time and
                                    /// Condition, nothing is forwarded to Url_.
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
                                    }

                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        // Records where this instance reports its own changes and
                                        // under which name.
                                        __changeSink.Attach(sink, name);
                                    }

                                    /// <summary>
                                    /// Notifies upward first, then pushes the field name (for
                                    /// example "Url") to local observers.
                                    /// </summary>
                                    public void OnChildChanged(string name)
                                    {
                                        __changeSink.Notify();
                                        // Reads the stream field with Volatile.Read; when it is
                                        // null, nothing is emitted.
                                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                    }

                                    /// <summary>
                                    /// Shares __fieldChanges with OnChildChanged and Dispose.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                    /// <summary>
                                    /// Turns each field name into a Unit; one url change gives one
                                    /// Unit.
                                    /// </summary>
                                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                                    /// <summary>
                                    /// The atomic property is exposed through its read interface.
                                    /// </summary>
                                    public IObservableProperty<Url> Url => Url_;
                                }
                                #endregion

                                #region sealed class RssType : IDisposable

                                internal sealed partial class RssType : IDisposable
                                {
                                    /// <summary>
                                    /// The single backing map shared by both properties.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Both properties are moved to the new map before the old map
                                    /// is disposed, so when the method returns neither refers to
                                    /// the released map.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Url_.UpdateMap(_map);
                                        // Content_ follows Url_; the same order is kept in every
                                        // method that touches both properties.
                                        Content_.UpdateMap(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same as UpdateMap, but each property gets
                                    /// UpdateMapOnInternalMapUpdate instead.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Url_.UpdateMapOnInternalMapUpdate(_map);
                                        Content_.UpdateMapOnInternalMapUpdate(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Both fields are written into value; if value is the current
                                    /// map, nothing is disposed.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Url_.WriteInto(_map);
                                        Content_.WriteInto(_map);

                                        // Runs only after both writes, so the old map stays alive
                                        // throughout them.
                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Builds a detached instance over a new empty map and no
                                    /// parent.
                                    /// </summary>
                                    public RssType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                        : this(valuesFactory, scheduler, new LoroMap())
                                    {
                                    }

                                    /// <summary>
                                    /// Takes ownership of values; both properties are built over it
                                    /// and share one parent.
                                    /// </summary>
                                    public RssType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        // Assigned first because both property constructors
                                        // receive LoroMap.
                                        _map = values;
                                        // Url is stored under "url" through the same converters
                                        // that FileType uses.
                                        Url_ = new AtomicObservableProperty<Url>("url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                                        // Content is an enum stored under "content"; its type is
                                        // the ContentType nested in IRssType.
                                        Content_ = new EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType.Types.ContentType>("content", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                                        _linkedDisposables = new CompositeDisposable();

                                        // Both properties report to this instance, named "Url" and
                                        // "Content", so WhenFieldChanges can tell them apart.
                                        Url_.AttachChangeSink(this, nameof(Url));
                                        Content_.AttachChangeSink(this, nameof(Content));
                                    }

                                    /// <summary>
                                    /// Both properties get the same parent.
                                    /// </summary>
                                    public void Connect(IParent parent)
                                    {
                                        Url_.Connect(parent);
                                        Content_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Linked resources go first, then both properties, then the
                                    /// map they were built over, and finally the change stream.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        Url_.Dispose();
                                        Content_.Dispose();
                                        LoroMap.Dispose();
                                        FieldChanges.Complete(ref __fieldChanges);
                                    }

                                    /// <summary>
                                    /// Each diff goes to both properties; no path filtering happens
                                    /// at this level.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Url_.OnDiff(path, diff);
                                        Content_.OnDiff(path, diff);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Registration goes into this instance's set only.
                                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                    }

                                    /// <summary>
                                    /// As in FileType, only the local set is released; neither
                                    /// property is asked to release anything.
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
                                    }

                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        // One sink and name are stored per instance and notified
                                        // for either property's change.
                                        __changeSink.Attach(sink, name);
                                    }

                                    /// <summary>
                                    /// Example: a content change emits "Content" on
                                    /// WhenFieldChanges and one Unit on WhenChangeHappens, after
                                    /// the upward sink has been told.
                                    /// </summary>
                                    public void OnChildChanged(string name)
                                    {
                                        __changeSink.Notify();
                                        // When nothing has set the stream field, the
                                        // null-conditional call skips the emission.
                                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                    }

                                    /// <summary>
                                    /// Both field names flow through this one stream.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                                    /// <summary>
                                    /// Same Url shape as in FileType.
                                    /// </summary>
                                    public IObservableProperty<Url> Url => Url_;
                                    /// <summary>
                                    /// Exposes the enum property through its read interface.
                                    /// </summary>
                                    public IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ITicker.Types.IRssType.Types.ContentType> Content => Content_;
                                }
                                #endregion

                                #region sealed class TextType : IDisposable

                                internal sealed partial class TextType : IDisposable
                                {
                                    /// <summary>
                                    /// The backing map that Text_ is bound to.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Moves Text_ to the new map; the old map is disposed only if
                                    /// it is a different instance.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Text_.UpdateMap(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same swap as UpdateMap, forwarded through
                                    /// UpdateMapOnInternalMapUpdate instead.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Text_.UpdateMapOnInternalMapUpdate(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Has Text_ write into the new map before the old map is
                                    /// released.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        Text_.WriteInto(_map);

                                        // A map passed in again is kept, not disposed.
                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Builds a detached instance over a fresh empty map.
                                    /// </summary>
                                    public TextType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                        : this(valuesFactory, scheduler, new LoroMap())
                                    {
                                    }

                                    /// <summary>
                                    /// Takes ownership of values and passes parent on to the
                                    /// property.
                                    /// </summary>
                                    public TextType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        // Must precede Text_, which is given LoroMap.
                                        _map = values;
                                        // Text is a plain string stored under "text".
                                        Text_ = new StringObservableProperty("text", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                                        _linkedDisposables = new CompositeDisposable();

                                        // A changed text reaches OnChildChanged under the name
                                        // "Text".
                                        Text_.AttachChangeSink(this, nameof(Text));
                                    }

                                    /// <summary>
                                    /// Forwards the parent to Text_.
                                    /// </summary>
                                    public void Connect(IParent parent)
                                    {
                                        Text_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Linked resources, then the property, then the map, then the
                                    /// stream.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        Text_.Dispose();
                                        LoroMap.Dispose();
                                        FieldChanges.Complete(ref __fieldChanges);
                                    }

                                    /// <summary>
                                    /// The single property gets every diff.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        Text_.OnDiff(path, diff);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                    }

                                    /// <summary>
                                    /// Only the local set is released; nothing is forwarded to
                                    /// Text_.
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
                                    }

                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        __changeSink.Attach(sink, name);
                                    }

                                    /// <summary>
                                    /// Notifies upward, then emits "Text" to local observers when a
                                    /// stream exists.
                                    /// </summary>
                                    public void OnChildChanged(string name)
                                    {
                                        __changeSink.Notify();
                                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                    }

                                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                    /// <summary>
                                    /// One Unit per text change.
                                    /// </summary>
                                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                                    /// <summary>
                                    /// The string property is exposed through its interface.
                                    /// </summary>
                                    public IObservableProperty<string> Text => Text_;
                                }
                                #endregion
                            }
                        }

                        public partial interface IVisibilityLink
                        {
                            public partial class Types
                            {
                                #region sealed class Condition : IDisposable

                                internal sealed partial class Condition : IDisposable
                                {
                                    /// <summary>
                                    /// The backing map that holds the condition union.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Moves ConditionType_ to the new map, then disposes the old
                                    /// map when it differs.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        ConditionType_.UpdateMap(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same swap as UpdateMap, but ConditionType_ receives
                                    /// UpdateMapOnInternalMapUpdate.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        ConditionType_.UpdateMapOnInternalMapUpdate(_map);

                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Has the union write into the new map before the old map is
                                    /// released.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var __oldMap = _map;
                                        _map = value;

                                        ConditionType_.WriteInto(_map);

                                        // Reference equality decides; a map sent again is not
                                        // disposed.
                                        if (!ReferenceEquals(__oldMap, value))
                                            __oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Builds a detached instance over a new empty map and no
                                    /// parent.
                                    /// </summary>
                                    public Condition(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                        : this(valuesFactory, scheduler, new LoroMap())
                                    {
                                    }

                                    /// <summary>
                                    /// Takes ownership of values, which the union property is built
                                    /// over.
                                    /// </summary>
                                    public Condition(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        // Assigned before the property, which receives LoroMap.
                                        _map = values;
                                        // ConditionType is an optional union stored under the
                                        // capitalized key "ConditionType", unlike the lowercase
                                        // keys used elsewhere here. The property gets a new
                                        // ConditionTypeFactory built from this instance's values
                                        // factory and scheduler.
                                        ConditionType_ = new OptionalUnionObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType>("ConditionType", LoroMap, new ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ConditionTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);

                                        _linkedDisposables = new CompositeDisposable();

                                        // A change of the union reaches OnChildChanged under the
                                        // name "ConditionType".
                                        ConditionType_.AttachChangeSink(this, nameof(ConditionType));
                                    }

                                    /// <summary>
                                    /// Forwards the parent to the union property.
                                    /// </summary>
                                    public void Connect(IParent parent)
                                    {
                                        ConditionType_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Linked resources, then the union property, then the map,
                                    /// then the change stream.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        ConditionType_.Dispose();
                                        LoroMap.Dispose();
                                        FieldChanges.Complete(ref __fieldChanges);
                                    }

                                    /// <summary>
                                    /// Every diff goes to the union property unchanged.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        ConditionType_.OnDiff(path, diff);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Tracks the disposable in this instance's set and returns
                                        // the handle from LinkedDisposableEntry.Register.
                                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                    }

                                    /// <summary>
                                    /// Clears or disposes the local set depending on reusable,
                                    /// following the same Rx rules as in Time.
                                    /// </summary>
                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        if (reusable)
                                            _linkedDisposables.Clear();
                                        else
                                            _linkedDisposables.Dispose();

                                        // Like Time, passes the release on to the nested union
                                        // with the same reusable flag, after the local set has
                                        // been handled.
                                        ConditionType_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public void AttachChangeSink(IChangeSink sink, string name)
                                    {
                                        // Records the upward sink and this instance's reported
                                        // name.
                                        __changeSink.Attach(sink, name);
                                    }

                                    /// <summary>
                                    /// Notifies the upward sink, then pushes "ConditionType" to
                                    /// local observers when a stream exists.
                                    /// </summary>
                                    public void OnChildChanged(string name)
                                    {
                                        __changeSink.Notify();
                                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                    }

                                    /// <summary>
                                    /// Shares the stream field that OnChildChanged writes to and
                                    /// Dispose completes.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                    /// <summary>
                                    /// One Unit per field change, with the name dropped.
                                    /// </summary>
                                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                                    /// <summary>
                                    /// Exposed as a complex property, the same interface used for
                                    /// Format in Time.
                                    /// </summary>
                                    public IComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType> ConditionType => ConditionType_;
                                }
                                #endregion
                            }
                        }

                        public partial interface IPropertyType
                        {
                            #region internal class AlternateText : IDisposable

                            internal partial class AlternateText : IDisposable
                            {
                            }
                            #endregion

                            #region internal class TimerText : IDisposable

                            internal partial class TimerText : IDisposable
                            {
                            }
                            #endregion

                            #region internal class ClockText : IDisposable

                            internal partial class ClockText : IDisposable
                            {
                            }
                            #endregion

                            #region internal class ChordChart : IDisposable

                            internal partial class ChordChart : IDisposable
                            {
                            }
                            #endregion

                            #region internal class OutputScreen : IDisposable

                            internal partial class OutputScreen : IDisposable
                            {
                            }
                            #endregion

                            #region internal class PcoLive : IDisposable

                            internal partial class PcoLive : IDisposable
                            {
                            }
                            #endregion

                            #region internal class AlternateFill : IDisposable

                            internal partial class AlternateFill : IDisposable
                            {
                            }
                            #endregion

                            #region internal class VisibilityLink : IDisposable

                            internal partial class VisibilityLink : IDisposable
                            {
                            }
                            #endregion

                            #region internal class SlideText : IDisposable

                            internal partial class SlideText : IDisposable
                            {
                            }
                            #endregion

                            #region internal class StageMessage : IDisposable

                            internal partial class StageMessage : IDisposable
                            {
                            }
                            #endregion

                            #region internal class VideoCountdown : IDisposable

                            internal partial class VideoCountdown : IDisposable
                            {
                            }
                            #endregion

                            #region internal class SlideImage : IDisposable

                            internal partial class SlideImage : IDisposable
                            {
                            }
                            #endregion

                            #region internal class RalvaviaText : IDisposable

                            internal partial class RalvaviaText : IDisposable
                            {
                            }
                            #endregion

                            #region internal class GroupName : IDisposable

                            internal partial class GroupName : IDisposable
                            {
                            }
                            #endregion

                            #region internal class GroupColor : IDisposable

                            internal partial class GroupColor : IDisposable
                            {
                            }
                            #endregion

                            #region internal class PresentationNotes : IDisposable

                            internal partial class PresentationNotes : IDisposable
                            {
                            }
                            #endregion

                            #region internal class PlaylistItem : IDisposable

                            internal partial class PlaylistItem : IDisposable
                            {
                            }
                            #endregion
                        }
                    }
                }
            }
        }
    }
}
