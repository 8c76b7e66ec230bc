/*
 * Generated entity classes that each wrap one LoroMap and expose its keys as observable properties
 * or collections, plus a factory that picks a slide-show variant from a map's "__tag" entry. Each
 * entity builds its children over the same map in its constructor and hands them a parent through
 * Connect. OnDiff forwards every incoming diff to every child. UpdateMap,
 * UpdateMapOnInternalMapUpdate and WriteInto repoint all children at a new map before disposing
 * the old one. Children report back through OnChildChanged, which feeds an attached parent sink
 * and a stream of changed field names that Dispose completes last.
 */
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Threading;

namespace Pro.Entity 
{
    public partial interface IPresentation
        : IDisposable
    {
        public partial class Types
        {
            internal sealed partial class Arrangement : IDisposable
            {
                /// <summary>
                /// The map that every child property of Arrangement was built over. It reads _map
                /// each time, so after a swap through UpdateMap or WriteInto it returns the
                /// replacement, not the map given to the constructor.
                /// </summary>
                public LoroMap LoroMap
                {
                    get => _map;
                }
			    
                /// <summary>
                /// Swaps the backing map. The new map is stored first, so LoroMap already returns
                /// it. Each child is then repointed, and only after that is the old map disposed.
                /// The reference check keeps the map alive when the caller passes back the instance
                /// already held; disposing it would leave the entity and all its children on a
                /// disposed map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    GroupIdentifiersV2_.UpdateMap(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same swap as UpdateMap, except that each child is told through
                /// UpdateMapOnInternalMapUpdate. The old map is still disposed only when a
                /// different instance comes in, and only after all three children hold the new one.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    GroupIdentifiersV2_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Repoints the entity at another map and calls WriteInto on every child with it,
                /// in the order the constructor created them. As with the other swaps, the previous
                /// map is disposed only once the children hold the new one, and is kept if it is
                /// the same instance.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.WriteInto(_map);
                    Name_.WriteInto(_map);
                    GroupIdentifiersV2_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

			    /// <summary>
			    /// Convenience constructor: chains to the full constructor with a fresh, empty
			    /// LoroMap and no parent.
			    /// </summary>
			    public Arrangement(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// _map must be assigned before any child is created, because each child is handed
                /// LoroMap, which reads _map. Each child binds one key of the map and gets the
                /// scheduler, the factory's error reporter and the optional parent. Change sinks
                /// are attached only after every child and the linked-disposable set exist. Each
                /// sink is registered under the public property name that OnChildChanged will later
                /// report.
                /// </summary>
                public Arrangement(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // Keys as stored in the map: "uuid" holds a Guid, "name" an optional string
                    // and "group_identifiers_v2" a keyed list of Guids.
                    Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Name_ = new OptionalStringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    GroupIdentifiersV2_ = new GuidCollection(LoroMap, "group_identifiers_v2", _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    Uuid_.AttachChangeSink(this, "Uuid");
                    Name_.AttachChangeSink(this, "Name");
                    GroupIdentifiersV2_.AttachChangeSink(this, "GroupIdentifiersV2");
                }

                /// <summary>
                /// Passes the parent on to each child in turn. The entity itself keeps no reference
                /// to it.
                /// </summary>
                public void Connect(IParent parent)
                {
                    Uuid_.Connect(parent);
                    Name_.Connect(parent);
                    GroupIdentifiersV2_.Connect(parent);
                }

                /// <summary>
                /// Tears down in a fixed order: registered linked disposables first, then each
                /// child, then the map they share. The field-change stream is completed last, so
                /// its subscribers see completion only after everything else has been released.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Uuid_.Dispose();
                    Name_.Dispose();
                    GroupIdentifiersV2_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Every diff goes to every child with the same path. The entity does no routing of
                /// its own, so any filtering by path is left to the children.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    GroupIdentifiersV2_.OnDiff(path, diff);
                }

                /// <summary>
                /// Adds the disposable to this entity's own set through LinkedDisposableEntry and
                /// returns the handle that helper gives back.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                /// <summary>
                /// With reusable true, the set is cleared: every registered item is disposed, but
                /// the CompositeDisposable stays open for new registrations. With false, the set
                /// itself is disposed, so anything added afterwards is disposed at once.
                /// Arrangement has no complex children, so nothing is passed further down.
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
                
                /**

                    Child Changes
                    
                **/

                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                /// <summary>
                /// Called by a child with the name it was attached under. The parent sink is
                /// notified first, then the name is pushed to the field-change subject.
                /// Volatile.Read gives an acquire read, so a subject published on another thread is
                /// seen. While the field is still null, the name is simply dropped.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                /// <summary>
                /// Emits the names passed to OnChildChanged, for example "Name" after the name
                /// property changes. FieldChanges.Observe receives the subject field by reference,
                /// so it works on the same slot that OnChildChanged reads and Dispose completes.
                /// </summary>
                public IObservable<string> WhenFieldChanges =>
                    FieldChanges.Observe(ref __fieldChanges);

                /// <summary>
                /// Same events as WhenFieldChanges with the name discarded, for listeners that only
                /// need to know that something changed.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                /// <summary>
                /// Public views of the children. Callers see interfaces, while the entity keeps the
                /// concrete fields for map swaps, diffs and disposal.
                /// </summary>
                public IObservableProperty<Guid> Uuid { get => Uuid_; }
                public IObservableProperty<string?> Name { get => Name_; }
                public IKeyedList<Guid> GroupIdentifiersV2 { get => GroupIdentifiersV2_; }
            }
            internal sealed partial class BibleReference : IDisposable
            {
                /// <summary>
                /// BibleReference follows the same life cycle as Arrangement with six children;
                /// this returns the map all six are bound to.
                /// </summary>
                public LoroMap LoroMap
                {
                    get => _map;
                }
			    
                /// <summary>
                /// Repoints all six children in constructor order before disposing the previous
                /// map. The map is kept when the same instance is passed back in.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    BookIndex_.UpdateMap(_map);
                    BookName_.UpdateMap(_map);
                    ChapterRange_.UpdateMap(_map);
                    VerseRange_.UpdateMap(_map);
                    TranslationName_.UpdateMap(_map);
                    TranslationInternalAbbreviation_.UpdateMap(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, but forwards through each child's
                /// UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    BookIndex_.UpdateMapOnInternalMapUpdate(_map);
                    BookName_.UpdateMapOnInternalMapUpdate(_map);
                    ChapterRange_.UpdateMapOnInternalMapUpdate(_map);
                    VerseRange_.UpdateMapOnInternalMapUpdate(_map);
                    TranslationName_.UpdateMapOnInternalMapUpdate(_map);
                    TranslationInternalAbbreviation_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Writes every child into the given map, then disposes the replaced map unless it
                /// is the same instance.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    BookIndex_.WriteInto(_map);
                    BookName_.WriteInto(_map);
                    ChapterRange_.WriteInto(_map);
                    VerseRange_.WriteInto(_map);
                    TranslationName_.WriteInto(_map);
                    TranslationInternalAbbreviation_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

			    /// <summary>
			    /// Builds a BibleReference over a new empty map, with no parent.
			    /// </summary>
			    public BibleReference(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                public BibleReference(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    // BookIndex is an unsigned integer under "book_index". The two ranges use
                    // AtomicObservableProperty, which is handed the IntRange Deserialize and
                    // Serialize functions for converting between the map entry and an IntRange.
                    // The book name and both translation fields are optional strings.
                    BookIndex_ = new UintObservableProperty("book_index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    BookName_ = new OptionalStringObservableProperty("book_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ChapterRange_ = new AtomicObservableProperty<IntRange>("chapter_range", LoroMap, IntRangeExtension.Deserialize, IntRangeExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                    VerseRange_ = new AtomicObservableProperty<IntRange>("verse_range", LoroMap, IntRangeExtension.Deserialize, IntRangeExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                    TranslationName_ = new OptionalStringObservableProperty("translation_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    TranslationInternalAbbreviation_ = new OptionalStringObservableProperty("translation_internal_abbreviation", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    // These strings are what WhenFieldChanges emits. For example, a change to the
                    // verse range surfaces as "VerseRange".
                    BookIndex_.AttachChangeSink(this, "BookIndex");
                    BookName_.AttachChangeSink(this, "BookName");
                    ChapterRange_.AttachChangeSink(this, "ChapterRange");
                    VerseRange_.AttachChangeSink(this, "VerseRange");
                    TranslationName_.AttachChangeSink(this, "TranslationName");
                    TranslationInternalAbbreviation_.AttachChangeSink(this, "TranslationInternalAbbreviation");
                }

                public void Connect(IParent parent)
                {
                    BookIndex_.Connect(parent);
                    BookName_.Connect(parent);
                    ChapterRange_.Connect(parent);
                    VerseRange_.Connect(parent);
                    TranslationName_.Connect(parent);
                    TranslationInternalAbbreviation_.Connect(parent);
                }

                /// <summary>
                /// Same teardown order as the other entities. The map is disposed after all six
                /// children, and the field stream completes last.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    BookIndex_.Dispose();
                    BookName_.Dispose();
                    ChapterRange_.Dispose();
                    VerseRange_.Dispose();
                    TranslationName_.Dispose();
                    TranslationInternalAbbreviation_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                /// <summary>
                /// Fans the diff out to all six children in the order they were built.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    BookIndex_.OnDiff(path, diff);
                    BookName_.OnDiff(path, diff);
                    ChapterRange_.OnDiff(path, diff);
                    VerseRange_.OnDiff(path, diff);
                    TranslationName_.OnDiff(path, diff);
                    TranslationInternalAbbreviation_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                /// <summary>
                /// Only this entity's own set is released. None of its children is a complex
                /// property, so there is no cascade.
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
                
                /**

                    Child Changes
                    
                **/

                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges =>
                    FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                public IObservableProperty<uint> BookIndex { get => BookIndex_; }
                public IObservableProperty<string?> BookName { get => BookName_; }
                public IObservableProperty<IntRange> ChapterRange { get => ChapterRange_; }
                public IObservableProperty<IntRange> VerseRange { get => VerseRange_; }
                public IObservableProperty<string?> TranslationName { get => TranslationName_; }
                public IObservableProperty<string?> TranslationInternalAbbreviation { get => TranslationInternalAbbreviation_; }
            }
            internal sealed partial class Ralvavia : IDisposable
            {
                /// <summary>
                /// Ralvavia holds nine fields over one map: five optional strings (author, artist
                /// credits, song title, publisher, album), two unsigned integers, a bool and
                /// optional bytes for artwork.
                /// </summary>
                public LoroMap LoroMap
                {
                    get => _map;
                }
			    
                /// <summary>
                /// Repoints all nine children before disposing the old map. Passing the current map
                /// again leaves it undisposed.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Author_.UpdateMap(_map);
                    ArtistCredits_.UpdateMap(_map);
                    SongTitle_.UpdateMap(_map);
                    Publisher_.UpdateMap(_map);
                    CopyrightYear_.UpdateMap(_map);
                    SongNumber_.UpdateMap(_map);
                    Display_.UpdateMap(_map);
                    Album_.UpdateMap(_map);
                    Artwork_.UpdateMap(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Identical to UpdateMap apart from calling UpdateMapOnInternalMapUpdate on each
                /// child.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Author_.UpdateMapOnInternalMapUpdate(_map);
                    ArtistCredits_.UpdateMapOnInternalMapUpdate(_map);
                    SongTitle_.UpdateMapOnInternalMapUpdate(_map);
                    Publisher_.UpdateMapOnInternalMapUpdate(_map);
                    CopyrightYear_.UpdateMapOnInternalMapUpdate(_map);
                    SongNumber_.UpdateMapOnInternalMapUpdate(_map);
                    Display_.UpdateMapOnInternalMapUpdate(_map);
                    Album_.UpdateMapOnInternalMapUpdate(_map);
                    Artwork_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same pattern as UpdateMap, but each child writes itself into the new map.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Author_.WriteInto(_map);
                    ArtistCredits_.WriteInto(_map);
                    SongTitle_.WriteInto(_map);
                    Publisher_.WriteInto(_map);
                    CopyrightYear_.WriteInto(_map);
                    SongNumber_.WriteInto(_map);
                    Display_.WriteInto(_map);
                    Album_.WriteInto(_map);
                    Artwork_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

			    public Ralvavia(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                public Ralvavia(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Author_ = new OptionalStringObservableProperty("author", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ArtistCredits_ = new OptionalStringObservableProperty("artist_credits", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    SongTitle_ = new OptionalStringObservableProperty("song_title", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Publisher_ = new OptionalStringObservableProperty("publisher", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    CopyrightYear_ = new UintObservableProperty("copyright_year", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    SongNumber_ = new UintObservableProperty("song_number", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Display_ = new BoolObservableProperty("display", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Album_ = new OptionalStringObservableProperty("album", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Artwork_ = new OptionalBytesObservableProperty("artwork", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    // Each child reports under its public property name. For example, replacing
                    // the artwork makes WhenFieldChanges emit "Artwork".
                    Author_.AttachChangeSink(this, "Author");
                    ArtistCredits_.AttachChangeSink(this, "ArtistCredits");
                    SongTitle_.AttachChangeSink(this, "SongTitle");
                    Publisher_.AttachChangeSink(this, "Publisher");
                    CopyrightYear_.AttachChangeSink(this, "CopyrightYear");
                    SongNumber_.AttachChangeSink(this, "SongNumber");
                    Display_.AttachChangeSink(this, "Display");
                    Album_.AttachChangeSink(this, "Album");
                    Artwork_.AttachChangeSink(this, "Artwork");
                }

                public void Connect(IParent parent)
                {
                    Author_.Connect(parent);
                    ArtistCredits_.Connect(parent);
                    SongTitle_.Connect(parent);
                    Publisher_.Connect(parent);
                    CopyrightYear_.Connect(parent);
                    SongNumber_.Connect(parent);
                    Display_.Connect(parent);
                    Album_.Connect(parent);
                    Artwork_.Connect(parent);
                }

                /// <summary>
                /// Disposes the linked set, then all nine children, then the map, and completes the
                /// field stream last.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Author_.Dispose();
                    ArtistCredits_.Dispose();
                    SongTitle_.Dispose();
                    Publisher_.Dispose();
                    CopyrightYear_.Dispose();
                    SongNumber_.Dispose();
                    Display_.Dispose();
                    Album_.Dispose();
                    Artwork_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Author_.OnDiff(path, diff);
                    ArtistCredits_.OnDiff(path, diff);
                    SongTitle_.OnDiff(path, diff);
                    Publisher_.OnDiff(path, diff);
                    CopyrightYear_.OnDiff(path, diff);
                    SongNumber_.OnDiff(path, diff);
                    Display_.OnDiff(path, diff);
                    Album_.OnDiff(path, diff);
                    Artwork_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                /// <summary>
                /// Ralvavia's children are all scalar, so only its own linked-disposable set is
                /// released.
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
                
                /**

                    Child Changes
                    
                **/

                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges =>
                    FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                public IObservableProperty<string?> Author { get => Author_; }
                public IObservableProperty<string?> ArtistCredits { get => ArtistCredits_; }
                public IObservableProperty<string?> SongTitle { get => SongTitle_; }
                public IObservableProperty<string?> Publisher { get => Publisher_; }
                public IObservableProperty<uint> CopyrightYear { get => CopyrightYear_; }
                public IObservableProperty<uint> SongNumber { get => SongNumber_; }
                public IObservableProperty<bool> Display { get => Display_; }
                public IObservableProperty<string?> Album { get => Album_; }
                public IObservableProperty<byte[]?> Artwork { get => Artwork_; }
            }
            internal sealed partial class CueGroupPlacementNode : IDisposable
            {
                /// <summary>
                /// CueGroupPlacementNode pairs an id with an optional Kind union and can also be
                /// linked into a tree; this returns its current backing map.
                /// </summary>
                public LoroMap LoroMap
                {
                    get => _map;
                }
			    
                /// <summary>
                /// Repoints both the id and the Kind union at the new map before disposing the old
                /// one.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.UpdateMap(_map);
                    Kind_.UpdateMap(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Same as UpdateMap, forwarding through UpdateMapOnInternalMapUpdate.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    Kind_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                /// <summary>
                /// Writes the id and Kind into the new map, then disposes the previous map if it
                /// differs.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.WriteInto(_map);
                    Kind_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

			    public CueGroupPlacementNode(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// Kind is an OptionalUnionObservableProperty stored under the key "Kind". It is
                /// given a KindFactory that picks the Group or Cue variant from a map's "__tag"
                /// entry, and it can hold null. The tree link stays unset until ConnectToTree is
                /// called.
                /// </summary>
                public CueGroupPlacementNode(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Kind_ = new OptionalUnionObservableProperty<IPresentation.Types.ICueGroupPlacementNode.Types.IKind>("Kind", LoroMap, new IPresentation.Types.ICueGroupPlacementNode.Types.KindFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    Uuid_.AttachChangeSink(this, "Uuid");
                    Kind_.AttachChangeSink(this, "Kind");
                }

                public void Connect(IParent parent)
                {
                    Uuid_.Connect(parent);
                    Kind_.Connect(parent);
                }

                /// <summary>
                /// Disposes linked items, both children and the map, then completes the field
                /// stream. The tree link is left as it is.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Uuid_.Dispose();
                    Kind_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    Kind_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                /// <summary>
                /// After handling its own set, the node also tells Kind_ to release with the same
                /// reusable flag. This is because Kind_ is a complex property rather than a scalar.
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
                    Kind_.ReleaseLinkedDisposables(reusable);
                }
                
                /**

                    Child Changes
                    
                **/

                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges =>
                    FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                public IObservableProperty<Guid> Uuid { get => Uuid_; }
                public IComplexObservableProperty<IPresentation.Types.ICueGroupPlacementNode.Types.IKind?> Kind { get => Kind_; }
                /// <summary>
                /// Stores the tree context and this node's id as a pair. A later call replaces the
                /// link. The tree members below query the context on every access rather than
                /// caching its answers.
                /// </summary>
                public void ConnectToTree(ITreeNodeContext<IPresentation.Types.ICueGroupPlacementNode> context, TreeId id)
                {
                    _treeLink = (context, id);
                }

                /// <summary>
                /// Null until ConnectToTree has run. After that it asks the context for the parent
                /// of this node's id, which may itself be null.
                /// </summary>
                public IPresentation.Types.ICueGroupPlacementNode? TreeParent
                {
                    get
                    {
                        if (_treeLink is not { } link) return null;
                        return link.Context.ParentOf(link.Id);
                    }
                }

                /// <summary>
                /// Returns an empty array, not null, before the node is connected, so callers can
                /// enumerate without a check.
                /// </summary>
                public IReadOnlyList<IPresentation.Types.ICueGroupPlacementNode> TreeChildren
                {
                    get
                    {
                        if (_treeLink is not { } link) return Array.Empty<IPresentation.Types.ICueGroupPlacementNode>();
                        return link.Context.ChildrenOf(link.Id);
                    }
                }

                /// <summary>
                /// Before connection this is Observable.Empty, which completes at once without
                /// emitting. A subscription made before ConnectToTree therefore never sees later
                /// changes, even once the node is connected.
                /// </summary>
                public IObservable<IReadOnlyList<IPresentation.Types.ICueGroupPlacementNode>> WhenTreeChildrenChange
                {
                    get
                    {
                        if (_treeLink is not { } link) return Observable.Empty<IReadOnlyList<IPresentation.Types.ICueGroupPlacementNode>>();
                        return link.Context.WhenChildrenOfChange(link.Id);
                    }
                }
            }
            internal sealed partial class Music : IDisposable
            {
                /// <summary>
                /// Music holds two key-scale values over one map; this returns the current backing
                /// map.
                /// </summary>
                public LoroMap LoroMap
                {
                    get => _map;
                }
			    
                /// <summary>
                /// Repoints both key-scale children, then disposes the old map if it is a different
                /// instance.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Original_.UpdateMap(_map);
                    User_.UpdateMap(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Original_.UpdateMapOnInternalMapUpdate(_map);
                    User_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Original_.WriteInto(_map);
                    User_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

			    public Music(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// Both children are ComplexObservableProperty of IMusicKeyScale under "original"
                /// and "user". Unlike scalar properties, they also receive the ValuesFactory.
                /// </summary>
                public Music(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Original_ = new ComplexObservableProperty<IMusicKeyScale>("original", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    User_ = new ComplexObservableProperty<IMusicKeyScale>("user", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    Original_.AttachChangeSink(this, "Original");
                    User_.AttachChangeSink(this, "User");
                }

                public void Connect(IParent parent)
                {
                    Original_.Connect(parent);
                    User_.Connect(parent);
                }

                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Original_.Dispose();
                    User_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Original_.OnDiff(path, diff);
                    User_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                /// <summary>
                /// Releases this entity's own set, then cascades into Original_ and then User_ with
                /// the same flag.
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
                    Original_.ReleaseLinkedDisposables(reusable);
                    User_.ReleaseLinkedDisposables(reusable);
                }
                
                /**

                    Child Changes
                    
                **/

                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges =>
                    FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                public IComplexObservableProperty<IMusicKeyScale> Original { get => Original_; }
                public IComplexObservableProperty<IMusicKeyScale> User { get => User_; }
            }
            internal sealed partial class Timeline : IDisposable
            {
                /// <summary>
                /// Timeline holds playback settings and a collection of cues over one map; this
                /// returns the current backing map.
                /// </summary>
                public LoroMap LoroMap
                {
                    get => _map;
                }
			    
                /// <summary>
                /// Repoints the four scalar settings and the cue collection before disposing the
                /// replaced map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Duration_.UpdateMap(_map);
                    Loop_.UpdateMap(_map);
                    TimecodeEnable_.UpdateMap(_map);
                    TimecodeOffset_.UpdateMap(_map);
                    CuesV2_.UpdateMap(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Duration_.UpdateMapOnInternalMapUpdate(_map);
                    Loop_.UpdateMapOnInternalMapUpdate(_map);
                    TimecodeEnable_.UpdateMapOnInternalMapUpdate(_map);
                    TimecodeOffset_.UpdateMapOnInternalMapUpdate(_map);
                    CuesV2_.UpdateMapOnInternalMapUpdate(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Duration_.WriteInto(_map);
                    Loop_.WriteInto(_map);
                    TimecodeEnable_.WriteInto(_map);
                    TimecodeOffset_.WriteInto(_map);
                    CuesV2_.WriteInto(_map);
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }

			    public Timeline(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                {
                }

                /// <summary>
                /// Duration and TimecodeOffset are doubles, and Loop and TimecodeEnable are bools.
                /// CuesV2 is a MapCollection of cues under "cues_v2" and, like complex properties,
                /// is also given the ValuesFactory.
                /// </summary>
                public Timeline(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Duration_ = new DoubleObservableProperty("duration", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Loop_ = new BoolObservableProperty("loop", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    TimecodeEnable_ = new BoolObservableProperty("timecode_enable", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    TimecodeOffset_ = new DoubleObservableProperty("timecode_offset", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    CuesV2_ = new MapCollection<IPresentation.Types.ITimeline.Types.ICue>(LoroMap, "cues_v2", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    Duration_.AttachChangeSink(this, "Duration");
                    Loop_.AttachChangeSink(this, "Loop");
                    TimecodeEnable_.AttachChangeSink(this, "TimecodeEnable");
                    TimecodeOffset_.AttachChangeSink(this, "TimecodeOffset");
                    CuesV2_.AttachChangeSink(this, "CuesV2");
                }

                public void Connect(IParent parent)
                {
                    Duration_.Connect(parent);
                    Loop_.Connect(parent);
                    TimecodeEnable_.Connect(parent);
                    TimecodeOffset_.Connect(parent);
                    CuesV2_.Connect(parent);
                }

                /// <summary>
                /// Disposes the cue collection along with the scalar children before the map they
                /// share.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Duration_.Dispose();
                    Loop_.Dispose();
                    TimecodeEnable_.Dispose();
                    TimecodeOffset_.Dispose();
                    CuesV2_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }

                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Duration_.OnDiff(path, diff);
                    Loop_.OnDiff(path, diff);
                    TimecodeEnable_.OnDiff(path, diff);
                    TimecodeOffset_.OnDiff(path, diff);
                    CuesV2_.OnDiff(path, diff);
                }

                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                /// <summary>
                /// Handles this entity's own set, then passes the same flag on to the cue
                /// collection.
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
                    CuesV2_.ReleaseLinkedDisposables(reusable);
                }
                
                /**

                    Child Changes
                    
                **/

                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }

                public IObservable<string> WhenFieldChanges =>
                    FieldChanges.Observe(ref __fieldChanges);

                public IObservable<Unit> WhenChangeHappens =>
                    WhenFieldChanges.Select(_ => Unit.Default);

                public IObservableProperty<double> Duration { get => Duration_; }
                public IObservableProperty<bool> Loop { get => Loop_; }
                public IObservableProperty<bool> TimecodeEnable { get => TimecodeEnable_; }
                public IObservableProperty<double> TimecodeOffset { get => TimecodeOffset_; }
                public IComplexCollection<IPresentation.Types.ITimeline.Types.ICue> CuesV2 { get => CuesV2_; }
            }
            internal partial class SlideShowFactory
            {
			    /// <summary>
			    /// Keeps only the values factory and scheduler, which are passed to every variant
			    /// it creates.
			    /// </summary>
			    public SlideShowFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler) 
                { 
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                }

                /// <summary>
                /// Reads the string under "__tag" and picks the variant. Both "slide_show_duration"
                /// and "slide_show_duration__20" produce a SlideShowDuration bound to the given map
                /// and parent. Any other tag gives null, so callers must handle an unrecognized
                /// variant.
                /// </summary>
                public IPresentation.Types.ISlideShow? CreateInstance(LoroMap map, IParent? parent = null) => 
                map.Read("__tag", entry => entry.ToStringValue()) switch
                { 
                    "slide_show_duration"=> new ISlideShow.SlideShowDuration(_valuesFactory, _scheduler, map, parent), 
                    "slide_show_duration__20"=> new ISlideShow.SlideShowDuration(_valuesFactory, _scheduler, map, parent), 
                    _ => null,
                };
			    /// <summary>
			    /// The key that CreateInstance switches on and that CreateDefault's hook writes.
			    /// </summary>
			    public string SelectionKey => "__tag";
			    /// <summary>
			    /// Returns a SlideShowDuration over the map at once but does not tag the map yet.
			    /// The returned hook first runs the caller's hook, if any, and then inserts
			    /// "slide_show_duration". The tag therefore appears only when the caller invokes
			    /// updatedPreCommitHook.
			    /// </summary>
			    public IPresentation.Types.ISlideShow? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook) 
                {
                    updatedPreCommitHook = () => 
                    {
                        preCommitHook?.Invoke();
                        map.Insert("__tag", "slide_show_duration".ToLoroValueLike());
                    };
                    return new ISlideShow.SlideShowDuration(_valuesFactory, _scheduler, map, parent);
                }
            }
        }
    }
}
