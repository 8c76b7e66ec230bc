/*
 * Builds and keeps in sync text-attribute entities and shape-data unions, all stored in Loro maps.
 * The factories read a map's "__tag" entry to choose which variant wrapper to build. They can also
 * return a wrapper at once and defer writing its default tag to a chained pre-commit hook. Each
 * value-object class holds one LoroMap and passes map swaps, write-through, diff delivery, parent
 * connection and disposal on to the field properties built over that map. Changes travel back up
 * through OnChildChanged, which notifies the owning sink and emits the field name to local
 * subscribers. A static extension turns a plain dictionary into a shape-data variant by its tag,
 * and its default is a rounded rectangle.
 */
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace Pro.Entity;

// ---------------------------------------------------------------------------
// IGraphics.Types
// ---------------------------------------------------------------------------
public partial interface IGraphics : IDisposable
{
    public partial class Types
    {
        // ---------------------------------------------------------------------------
        // IText (root)
        // ---------------------------------------------------------------------------
        public partial interface IText : IDisposable
        {
            public partial class Types
            {
                // ---------------------------------------------------------------------------
                // IText.Types.IAlternateText (root)
                // ---------------------------------------------------------------------------
                public partial interface IAlternateText : IDisposable
                {
                    public partial class Types
                    {
                        internal partial class ContentTypeFactory
                        {
                            /// <summary>
                            /// Stores the values factory and scheduler unchanged; both
                            /// CreateInstance and CreateDefault pass them straight into each
                            /// PlainText they construct, so every content wrapper from one factory
                            /// shares the same scheduler and error reporter source.
                            /// </summary>
                            public ContentTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                            }
                            /// <summary>
                            /// Reads the "__tag" entry as a string and switches on it. For example,
                            /// a map whose tag is "plain_text" or "plain_text__2" yields a
                            /// PlainText wrapped around that same map and parent. Any other string
                            /// falls to the discard arm and returns null, so callers must check the
                            /// result before using it. No data is copied; the wrapper reads and
                            /// writes the map it is given.
                            /// </summary>
                            public IContentType CreateInstance(LoroMap map, IParent? parent = null)
                            {
                                // The lambda is static, so it captures nothing and only converts
                                // the stored entry to its string form for the switch below.
                                return map.Read(
                                    "__tag",
                                    static entry => entry.ToStringValue()) switch
                                {
                                    "plain_text" => new IContentType.PlainText(_valuesFactory, _scheduler, map, parent),
                                    "plain_text__2" => new IContentType.PlainText(_valuesFactory, _scheduler, map, parent),
                                    _ => null
                                };
                            }
                            /// <summary>
                            /// This is the same key that CreateInstance reads and CreateDefault's
                            /// hook writes. Code that selects a variant by this key and the
                            /// factory's own read and write paths must agree on it, or a
                            /// default-created entry would not be recognised when read back.
                            /// </summary>
                            public string SelectionKey
                            {
                                get
                                {
                                    return "__tag";
                                }
                            }
                            /// <summary>
                            /// Returns the PlainText wrapper at once but does not touch the map
                            /// yet. Writing the tag is deferred into updatedPreCommitHook, which
                            /// the caller must run before committing; until then the map has no
                            /// "plain_text" tag for CreateInstance to match. The incoming hook is
                            /// folded into the new one, so chained calls build one hook that
                            /// performs all pending writes.
                            /// </summary>
                            public IContentType CreateDefault(LoroMap map, Action? preCommitHook, IParent parent, out Action? updatedPreCommitHook)
                            {
                                // Local copy of the earlier hook that the second lambda captures;
                                // the null test below decides whether any earlier hook needs
                                // calling at all.
                                var accumulatedHook1 = preCommitHook;
                                // Worked cases: with preCommitHook null, the result only inserts
                                // "__tag" = "plain_text". With an existing hook H, the result runs
                                // H and then inserts the tag. Feeding this result into another
                                // CreateDefault wraps it again, so the hooks run in the order they
                                // were added.
                                updatedPreCommitHook = accumulatedHook1 is null
                                    ? () =>
                                    {
                                        map.Insert("__tag", "plain_text".ToLoroValueLike());
                                    }
                                    : () =>
                                    {
                                        // The earlier hook runs first, so any writes it makes land
                                        // in the document before this content's tag.
                                        accumulatedHook1();
                                        map.Insert("__tag", "plain_text".ToLoroValueLike());
                                    };
                                // The wrapper is bound to the map as it is now; its tag appears
                                // only once the returned hook has run.
                                return new IContentType.PlainText(_valuesFactory, _scheduler, map, parent);
                            }
                        }
                    }
                }
                // ---------------------------------------------------------------------------
                // IText.Types.IAttributes (root)
                // ---------------------------------------------------------------------------
                public partial interface IAttributes : IDisposable
                {
                    public partial class Types
                    {
                        // ---------------------------------------------------------------------------
                        // IText.Types.IAttributes.Types.ICustomAttribute (value object — inline class)
                        // ---------------------------------------------------------------------------
                        internal sealed partial class CustomAttribute : IDisposable
                        {
                            /// <summary>
                            /// Exposes whichever map is current. UpdateMap,
                            /// UpdateMapOnInternalMapUpdate and WriteInto replace it, so holders
                            /// should read this again after those calls rather than keep a
                            /// reference.
                            /// </summary>
                            public LoroMap LoroMap
                            {
                                get
                                {
                                    return _map;
                                }
                            }
                            /// <summary>
                            /// Swaps the backing map in three steps. It stores the new map, hands
                            /// it to both properties, and only then disposes the old map. Because
                            /// the properties are moved first, none of them is still bound to the
                            /// old map when it is disposed. This entity now owns value and will
                            /// dispose it in Dispose.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Range_.UpdateMap(_map);
                                Attribute_.UpdateMap(_map);
                                // The cast to object forces a reference comparison, so an
                                // overloaded operator on LoroMap cannot affect it. Passing the map
                                // already held, as in UpdateMap(LoroMap), disposes nothing;
                                // without this check the live map would be disposed while still in
                                // use.
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Same swap-then-dispose order as UpdateMap. The only visible
                            /// difference is that each property receives
                            /// UpdateMapOnInternalMapUpdate, so any difference in behaviour lies in
                            /// the properties' own handling.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Range_.UpdateMapOnInternalMapUpdate(_map);
                                Attribute_.UpdateMapOnInternalMapUpdate(_map);
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Rebinds to value and asks each property to write its current state
                            /// into it, copying the entity's data into the target map. Afterwards
                            /// the entity is bound to value and owns it, and the previous map is
                            /// disposed unless it is the same instance.
                            /// </summary>
                            public void WriteInto(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Range_.WriteInto(_map);
                                Attribute_.WriteInto(_map);
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Creates a detached entity over a fresh empty LoroMap with no parent.
                            /// The entity owns that map and disposes it with itself. Connect can
                            /// supply a parent later.
                            /// </summary>
                            public CustomAttribute(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new LoroMap(), null)
                            {
                            }
                            /// <summary>
                            /// The main constructor. The map is stored first, and each property is
                            /// then built over it with the shared scheduler, error reporter and
                            /// optional parent. Change sinks are attached last, once every property
                            /// exists.
                            /// </summary>
                            public CustomAttribute(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                // This must come before the property constructors, because they
                                // receive LoroMap, which reads this field.
                                _map = values;
                                // Stored under the "range" key; IntRangeExtension converts between
                                // the stored form and IntRange in both directions.
                                Range_ = new AtomicObservableProperty<IntRange>("range", LoroMap, IntRangeExtension.Deserialize, IntRangeExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                                // An optional union stored under "Attribute". When the stored
                                // value is read, the AttributeFactory built here with the same
                                // dependencies chooses which variant is produced.
                                Attribute_ = new OptionalUnionObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute>("Attribute", LoroMap, new IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.AttributeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                                // Starts empty; it collects entries added through
                                // RegisterLinkedDisposable and is cleared or disposed by
                                // ReleaseLinkedDisposables and Dispose.
                                _linkedDisposables = [];
                                // Wire sub-properties and collections into the change-sink tree.
                                Range_.AttachChangeSink(this, "Range");
                                // Each property gets this entity as its sink under the public
                                // property's name, which is the same string OnChildChanged takes
                                // and WhenFieldChanges emits.
                                Attribute_.AttachChangeSink(this, "Attribute");
                            }
                            /// <summary>
                            /// Passes the parent to both properties. This matters mainly for
                            /// entities built by the two-argument constructor, whose properties
                            /// start with a null parent.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                Range_.Connect(parent);
                                Attribute_.Connect(parent);
                            }
                            /// <summary>
                            /// Teardown order: linked disposables first, then both properties, then
                            /// the backing map they were built over, and the field-change subject
                            /// last. Disposing the map before the properties would leave them
                            /// briefly bound to a disposed map.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                Range_.Dispose();
                                Attribute_.Dispose();
                                LoroMap.Dispose();
                                // Passed by ref so the helper can complete and update the shared
                                // field that WhenFieldChanges and OnChildChanged both read.
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// Every diff is offered to both properties with the same path; each
                            /// property decides whether the path concerns it.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                Range_.OnDiff(path, diff);
                                Attribute_.OnDiff(path, diff);
                            }
                            /// <summary>
                            /// Ties an outside resource to this entity's lifetime. Dispose disposes
                            /// the whole collection, and the returned handle comes from
                            /// LinkedDisposableEntry.Register.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// If reusable is true, the collection is cleared and stays usable for
                            /// new registrations; otherwise the collection itself is disposed. The
                            /// same flag then goes to Attribute_, the one property here that takes
                            /// ReleaseLinkedDisposables; Range_ is not called.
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
                                Attribute_.ReleaseLinkedDisposables(reusable);
                            }
                            // ---- IChangeSink ----
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                // Records the sink and name this entity reports to, so changes
                                // from its own properties can move further up the tree.
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Runs whenever an attached property reports a change. The owning sink
                            /// is notified first, and the field name is then pushed to local
                            /// subscribers.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                // Volatile.Read picks up the most recently published subject
                                // without a lock. If nothing has created a subject, the result is
                                // null and the null-conditional call skips the emit.
                                Volatile.Read(in __fieldChanges)?.OnNext(name);
                            }
                            // ---- ChangeNotifier ----
                            /// <summary>When any field of this entity changes, emits the name of the field that changed.</summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>When any field of this entity changes, emits Unit.</summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            /// <summary>
                            /// Returns the internal property itself, so reads, writes and
                            /// subscriptions through it act directly on the backing map.
                            /// </summary>
                            public IObservableProperty<IntRange> Range
                            {
                                get
                                {
                                    return Range_;
                                }
                            }
                            /// <summary>
                            /// Exposed as a complex property, because the attribute value is a
                            /// union whose variant can change.
                            /// </summary>
                            public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute> Attribute
                            {
                                get
                                {
                                    return Attribute_;
                                }
                            }
                        }
                        // ---------------------------------------------------------------------------
                        // IText.Types.IAttributes.Types.IParagraph (value object — inline class)
                        // ---------------------------------------------------------------------------
                        internal sealed partial class Paragraph : IDisposable
                        {
                            /// <summary>
                            /// The current backing map; it is replaced by the three map-swapping
                            /// methods below, so it should be read again after any of them.
                            /// </summary>
                            public LoroMap LoroMap
                            {
                                get
                                {
                                    return _map;
                                }
                            }
                            /// <summary>
                            /// Moves all fourteen properties and collections to the new map, then
                            /// disposes the old map if it is a different instance. The order
                            /// matches the constructor, so a field added there must also be added
                            /// here and in the two methods that follow.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Alignment_.UpdateMap(_map);
                                FirstLineHeadIndent_.UpdateMap(_map);
                                HeadIndent_.UpdateMap(_map);
                                TailIndent_.UpdateMap(_map);
                                LineHeightMultiple_.UpdateMap(_map);
                                MaximumLineHeight_.UpdateMap(_map);
                                MinimumLineHeight_.UpdateMap(_map);
                                LineSpacing_.UpdateMap(_map);
                                ParagraphSpacing_.UpdateMap(_map);
                                ParagraphSpacingBefore_.UpdateMap(_map);
                                TabStops_.UpdateMap(_map);
                                DefaultTabInterval_.UpdateMap(_map);
                                TextList_.UpdateMap(_map);
                                TextLists_.UpdateMap(_map);
                                // A reference comparison through the object cast; passing in the
                                // current map leaves it undisposed.
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Same rebinding as UpdateMap, but each member receives
                            /// UpdateMapOnInternalMapUpdate. The old map is disposed only after
                            /// every member has moved off it.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Alignment_.UpdateMapOnInternalMapUpdate(_map);
                                FirstLineHeadIndent_.UpdateMapOnInternalMapUpdate(_map);
                                HeadIndent_.UpdateMapOnInternalMapUpdate(_map);
                                TailIndent_.UpdateMapOnInternalMapUpdate(_map);
                                LineHeightMultiple_.UpdateMapOnInternalMapUpdate(_map);
                                MaximumLineHeight_.UpdateMapOnInternalMapUpdate(_map);
                                MinimumLineHeight_.UpdateMapOnInternalMapUpdate(_map);
                                LineSpacing_.UpdateMapOnInternalMapUpdate(_map);
                                ParagraphSpacing_.UpdateMapOnInternalMapUpdate(_map);
                                ParagraphSpacingBefore_.UpdateMapOnInternalMapUpdate(_map);
                                TabStops_.UpdateMapOnInternalMapUpdate(_map);
                                DefaultTabInterval_.UpdateMapOnInternalMapUpdate(_map);
                                TextList_.UpdateMapOnInternalMapUpdate(_map);
                                TextLists_.UpdateMapOnInternalMapUpdate(_map);
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Each member writes its present value into the target map, copying
                            /// the whole paragraph there. The entity then owns the target, and the
                            /// former map is disposed unless it is the same object.
                            /// </summary>
                            public void WriteInto(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Alignment_.WriteInto(_map);
                                FirstLineHeadIndent_.WriteInto(_map);
                                HeadIndent_.WriteInto(_map);
                                TailIndent_.WriteInto(_map);
                                LineHeightMultiple_.WriteInto(_map);
                                MaximumLineHeight_.WriteInto(_map);
                                MinimumLineHeight_.WriteInto(_map);
                                LineSpacing_.WriteInto(_map);
                                ParagraphSpacing_.WriteInto(_map);
                                ParagraphSpacingBefore_.WriteInto(_map);
                                TabStops_.WriteInto(_map);
                                DefaultTabInterval_.WriteInto(_map);
                                TextList_.WriteInto(_map);
                                TextLists_.WriteInto(_map);
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// A detached paragraph over a new empty map with no parent; Connect
                            /// can attach a parent later.
                            /// </summary>
                            public Paragraph(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new LoroMap(), null)
                            {
                            }
                            /// <summary>
                            /// Builds every field over the same map with the shared scheduler,
                            /// error reporter and parent. Scalars are stored under snake_case keys,
                            /// with "alignment" as an enum and the rest as doubles. Tab stops and
                            /// text lists are keyed collections, and text_list is an optional
                            /// nested entity.
                            /// </summary>
                            public Paragraph(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                // Assigned before any member is constructed, because each
                                // constructor receives LoroMap, which reads this field.
                                _map = values;
                                Alignment_ = new EnumObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("alignment", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                FirstLineHeadIndent_ = new DoubleObservableProperty("first_line_head_indent", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                HeadIndent_ = new DoubleObservableProperty("head_indent", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                TailIndent_ = new DoubleObservableProperty("tail_indent", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                LineHeightMultiple_ = new DoubleObservableProperty("line_height_multiple", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                MaximumLineHeight_ = new DoubleObservableProperty("maximum_line_height", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                MinimumLineHeight_ = new DoubleObservableProperty("minimum_line_height", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                LineSpacing_ = new DoubleObservableProperty("line_spacing", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                ParagraphSpacing_ = new DoubleObservableProperty("paragraph_spacing", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                ParagraphSpacingBefore_ = new DoubleObservableProperty("paragraph_spacing_before", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                // MapCollection takes the map before the key ("tab_stops"), the
                                // reverse of the property constructors, which take the key first.
                                // It also receives the values factory so it can build its entries.
                                TabStops_ = new MapCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop>(LoroMap, "tab_stops", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                DefaultTabInterval_ = new DoubleObservableProperty("default_tab_interval", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                // An optional complex property under "text_list"; it takes the
                                // values factory, which it needs to build its nested entity.
                                TextList_ = new OptionalComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>("text_list", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                // A second keyed collection, under "text_lists", that holds the
                                // same element type as TextList_.
                                TextLists_ = new MapCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>(LoroMap, "text_lists", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                // Starts empty and is filled through RegisterLinkedDisposable.
                                _linkedDisposables = [];
                                // Wire sub-properties and collections into the change-sink tree.
                                Alignment_.AttachChangeSink(this, "Alignment");
                                FirstLineHeadIndent_.AttachChangeSink(this, "FirstLineHeadIndent");
                                HeadIndent_.AttachChangeSink(this, "HeadIndent");
                                TailIndent_.AttachChangeSink(this, "TailIndent");
                                LineHeightMultiple_.AttachChangeSink(this, "LineHeightMultiple");
                                MaximumLineHeight_.AttachChangeSink(this, "MaximumLineHeight");
                                MinimumLineHeight_.AttachChangeSink(this, "MinimumLineHeight");
                                LineSpacing_.AttachChangeSink(this, "LineSpacing");
                                ParagraphSpacing_.AttachChangeSink(this, "ParagraphSpacing");
                                ParagraphSpacingBefore_.AttachChangeSink(this, "ParagraphSpacingBefore");
                                TabStops_.AttachChangeSink(this, "TabStops");
                                DefaultTabInterval_.AttachChangeSink(this, "DefaultTabInterval");
                                TextList_.AttachChangeSink(this, "TextList");
                                // The names given here match the public property names, so a
                                // change to, for example, the text lists collection is reported
                                // under "TextLists".
                                TextLists_.AttachChangeSink(this, "TextLists");
                            }
                            /// <summary>
                            /// Passes the parent to all fourteen members in constructor order; this
                            /// is needed after the two-argument constructor, which leaves every
                            /// member without a parent.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                Alignment_.Connect(parent);
                                FirstLineHeadIndent_.Connect(parent);
                                HeadIndent_.Connect(parent);
                                TailIndent_.Connect(parent);
                                LineHeightMultiple_.Connect(parent);
                                MaximumLineHeight_.Connect(parent);
                                MinimumLineHeight_.Connect(parent);
                                LineSpacing_.Connect(parent);
                                ParagraphSpacing_.Connect(parent);
                                ParagraphSpacingBefore_.Connect(parent);
                                TabStops_.Connect(parent);
                                DefaultTabInterval_.Connect(parent);
                                TextList_.Connect(parent);
                                TextLists_.Connect(parent);
                            }
                            /// <summary>
                            /// Disposes linked resources, then each member, then the backing map,
                            /// and completes the field-change subject last. The members are
                            /// disposed before the map they are bound to.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                Alignment_.Dispose();
                                FirstLineHeadIndent_.Dispose();
                                HeadIndent_.Dispose();
                                TailIndent_.Dispose();
                                LineHeightMultiple_.Dispose();
                                MaximumLineHeight_.Dispose();
                                MinimumLineHeight_.Dispose();
                                LineSpacing_.Dispose();
                                ParagraphSpacing_.Dispose();
                                ParagraphSpacingBefore_.Dispose();
                                TabStops_.Dispose();
                                DefaultTabInterval_.Dispose();
                                TextList_.Dispose();
                                TextLists_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// Each diff goes to all fourteen members with the same path; each
                            /// member checks for itself whether the path concerns it.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                Alignment_.OnDiff(path, diff);
                                FirstLineHeadIndent_.OnDiff(path, diff);
                                HeadIndent_.OnDiff(path, diff);
                                TailIndent_.OnDiff(path, diff);
                                LineHeightMultiple_.OnDiff(path, diff);
                                MaximumLineHeight_.OnDiff(path, diff);
                                MinimumLineHeight_.OnDiff(path, diff);
                                LineSpacing_.OnDiff(path, diff);
                                ParagraphSpacing_.OnDiff(path, diff);
                                ParagraphSpacingBefore_.OnDiff(path, diff);
                                TabStops_.OnDiff(path, diff);
                                DefaultTabInterval_.OnDiff(path, diff);
                                TextList_.OnDiff(path, diff);
                                TextLists_.OnDiff(path, diff);
                            }
                            /// <summary>
                            /// Registers an outside disposable whose lifetime follows this
                            /// paragraph; Dispose disposes the whole collection.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Clears or disposes this entity's own collection depending on
                            /// reusable. The flag is then passed to the two collections and the
                            /// nested text list, the only members here that take
                            /// ReleaseLinkedDisposables. The scalar and enum properties are not
                            /// called.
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
                                TabStops_.ReleaseLinkedDisposables(reusable);
                                TextList_.ReleaseLinkedDisposables(reusable);
                                TextLists_.ReleaseLinkedDisposables(reusable);
                            }
                            // ---- IChangeSink ----
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                // Stores the parent sink and this entity's name in it, so changes
                                // from the members can move further up the tree.
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Notifies the parent sink, then emits the member's name to local
                            /// subscribers.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                // Volatile.Read takes the latest subject without locking; a null
                                // subject means nobody has observed this entity, so the emit is
                                // skipped.
                                Volatile.Read(in __fieldChanges)?.OnNext(name);
                            }
                            // ---- ChangeNotifier ----
                            /// <summary>When any field of this entity changes, emits the name of the field that changed.</summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>When any field of this entity changes, emits Unit.</summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            /// <summary>
                            /// Each getter below returns the internal member itself, so all reads,
                            /// writes and subscriptions act on the shared backing map.
                            /// </summary>
                            public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.Alignment> Alignment
                            {
                                get
                                {
                                    return Alignment_;
                                }
                            }
                            public IObservableProperty<double> FirstLineHeadIndent
                            {
                                get
                                {
                                    return FirstLineHeadIndent_;
                                }
                            }
                            public IObservableProperty<double> HeadIndent
                            {
                                get
                                {
                                    return HeadIndent_;
                                }
                            }
                            public IObservableProperty<double> TailIndent
                            {
                                get
                                {
                                    return TailIndent_;
                                }
                            }
                            public IObservableProperty<double> LineHeightMultiple
                            {
                                get
                                {
                                    return LineHeightMultiple_;
                                }
                            }
                            public IObservableProperty<double> MaximumLineHeight
                            {
                                get
                                {
                                    return MaximumLineHeight_;
                                }
                            }
                            public IObservableProperty<double> MinimumLineHeight
                            {
                                get
                                {
                                    return MinimumLineHeight_;
                                }
                            }
                            public IObservableProperty<double> LineSpacing
                            {
                                get
                                {
                                    return LineSpacing_;
                                }
                            }
                            public IObservableProperty<double> ParagraphSpacing
                            {
                                get
                                {
                                    return ParagraphSpacing_;
                                }
                            }
                            public IObservableProperty<double> ParagraphSpacingBefore
                            {
                                get
                                {
                                    return ParagraphSpacingBefore_;
                                }
                            }
                            /// <summary>
                            /// A keyed collection rather than a single value; entries are added and
                            /// removed through the collection, not by replacing the property.
                            /// </summary>
                            public IComplexCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> TabStops
                            {
                                get
                                {
                                    return TabStops_;
                                }
                            }
                            public IObservableProperty<double> DefaultTabInterval
                            {
                                get
                                {
                                    return DefaultTabInterval_;
                                }
                            }
                            /// <summary>
                            /// Optional, so it may hold no nested entity; compare with TextLists,
                            /// which holds any number of entries of the same type.
                            /// </summary>
                            public IComplexObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextList
                            {
                                get
                                {
                                    return TextList_;
                                }
                            }
                            public IComplexCollection<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextLists
                            {
                                get
                                {
                                    return TextLists_;
                                }
                            }
                        }
                        // ---------------------------------------------------------------------------
                        // IText.Types.IAttributes.Types.IUnderline (value object — inline class)
                        // ---------------------------------------------------------------------------
                        internal sealed partial class Underline : IDisposable
                        {
                            /// <summary>
                            /// The current backing map, replaced by the three map-swapping methods;
                            /// read it again after any of them.
                            /// </summary>
                            public LoroMap LoroMap
                            {
                                get
                                {
                                    return _map;
                                }
                            }
                            /// <summary>
                            /// Rebinds the style, pattern and by-word properties to the new map,
                            /// then disposes the old one if it is a different instance. The entity
                            /// owns value from here on.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Style_.UpdateMap(_map);
                                Pattern_.UpdateMap(_map);
                                ByWord_.UpdateMap(_map);
                                // Reference comparison via object, so re-binding to the same map
                                // keeps it alive.
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Same swap-then-dispose order as UpdateMap, using each property's
                            /// UpdateMapOnInternalMapUpdate instead.
                            /// </summary>
                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Style_.UpdateMapOnInternalMapUpdate(_map);
                                Pattern_.UpdateMapOnInternalMapUpdate(_map);
                                ByWord_.UpdateMapOnInternalMapUpdate(_map);
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// Each property writes its current value into the target, and the
                            /// entity then stays bound to it. The old map is disposed afterwards,
                            /// unless it is the target itself.
                            /// </summary>
                            public void WriteInto(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                Style_.WriteInto(_map);
                                Pattern_.WriteInto(_map);
                                ByWord_.WriteInto(_map);
                                if ((object)oldMap != value)
                                {
                                    oldMap.Dispose();
                                }
                            }
                            /// <summary>
                            /// A detached underline over a new empty map with no parent; Connect
                            /// can supply the parent later.
                            /// </summary>
                            public Underline(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                                : this(valuesFactory, scheduler, new LoroMap(), null)
                            {
                            }
                            /// <summary>
                            /// Stores the map first, then builds two enum properties and one bool
                            /// property over it, under "style", "pattern" and "by_word", all
                            /// sharing the scheduler, error reporter and parent.
                            /// </summary>
                            public Underline(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                // This must come before the property constructors, which receive
                                // LoroMap, which reads this field.
                                _map = values;
                                Style_ = new EnumObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style>("style", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                Pattern_ = new EnumObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern>("pattern", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                ByWord_ = new BoolObservableProperty("by_word", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                // Empty until RegisterLinkedDisposable adds to it.
                                _linkedDisposables = [];
                                // Wire sub-properties and collections into the change-sink tree.
                                Style_.AttachChangeSink(this, "Style");
                                Pattern_.AttachChangeSink(this, "Pattern");
                                // Each property reports to this entity under its public name,
                                // which OnChildChanged receives and WhenFieldChanges emits.
                                ByWord_.AttachChangeSink(this, "ByWord");
                            }
                            /// <summary>
                            /// Passes the parent to all three properties, in the same order as the
                            /// constructor.
                            /// </summary>
                            public void Connect(IParent parent)
                            {
                                Style_.Connect(parent);
                                Pattern_.Connect(parent);
                                ByWord_.Connect(parent);
                            }
                            /// <summary>
                            /// Tears down linked resources, then the three properties, then the map
                            /// they were bound to, and completes the field-change subject last.
                            /// </summary>
                            public void Dispose()
                            {
                                _linkedDisposables.Dispose();
                                Style_.Dispose();
                                Pattern_.Dispose();
                                ByWord_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }
                            /// <summary>
                            /// The diff is offered to all three properties; each one decides
                            /// whether the path concerns it.
                            /// </summary>
                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                Style_.OnDiff(path, diff);
                                Pattern_.OnDiff(path, diff);
                                ByWord_.OnDiff(path, diff);
                            }
                            /// <summary>
                            /// Links an outside disposable to this entity; the collection is
                            /// disposed along with the entity.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }
                            /// <summary>
                            /// Unlike the other two entity classes, this one passes the call to no
                            /// member, because all three of its properties are simple enum or bool
                            /// properties. Only the entity's own collection is cleared or disposed.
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
                            // ---- IChangeSink ----
                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                // Records the parent sink and name used to report changes upward.
                                __changeSink.Attach(sink, name);
                            }
                            /// <summary>
                            /// Notifies the parent sink first, then emits the field name.
                            /// </summary>
                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                // A null subject means nothing is subscribed yet, so the emit is
                                // skipped; Volatile.Read sees the latest published subject without
                                // a lock.
                                Volatile.Read(in __fieldChanges)?.OnNext(name);
                            }
                            // ---- ChangeNotifier ----
                            /// <summary>When any field of this entity changes, emits the name of the field that changed.</summary>
                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                            /// <summary>When any field of this entity changes, emits Unit.</summary>
                            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            /// <summary>
                            /// This getter and the two after it return the internal properties
                            /// directly, so changes through them act on the backing map.
                            /// </summary>
                            public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style> Style
                            {
                                get
                                {
                                    return Style_;
                                }
                            }
                            public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern> Pattern
                            {
                                get
                                {
                                    return Pattern_;
                                }
                            }
                            public IObservableProperty<bool> ByWord
                            {
                                get
                                {
                                    return ByWord_;
                                }
                            }
                        }
                        // ---------------------------------------------------------------------------
                        // IText.Types.IAttributes.Types.IFill (root)
                        // ---------------------------------------------------------------------------
                        internal partial class FillFactory
                        {
                            /// <summary>
                            /// Only stores the values factory and scheduler.
                            /// </summary>
                            public FillFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                            }
                        }
                    }
                }
            }
        }
    }
}
// ---------------------------------------------------------------------------
// IPath (root)
// ---------------------------------------------------------------------------
public partial interface IGraphics : IDisposable
{
    public partial class Types
    {
        public partial interface IPath : IDisposable
        {
            public partial class Types
            {
                public partial record Shape
                {
                    public partial class Types
                    {
                        /// <summary>
                        /// Converts between plain dictionaries and the AdditionalData union, and
                        /// supplies a default variant for new shapes.
                        /// </summary>
                        internal static class AdditionalDataExtension
                        {
                            /// <summary>
                            /// Picks a variant from the "__tag" entry and deserializes its payload
                            /// from the nested map under the variant's base name. For example, a
                            /// map with "__tag" = "star" and a "star" entry yields a Star built
                            /// from that entry. A tag with no case returns null, so callers must
                            /// check the result.
                            /// </summary>
                            internal static IGraphics.Types.IPath.Types.Shape.Types.AdditionalData Deserialize(Dictionary<string, LoroValue> map)
                            {
                                // The parameter is replaced by its key-normalized copy, so the tag
                                // lookup and every nested GetMap below read the normalized keys.
                                map = map.WithCompatibleKeys();
                                switch (map.GetString("__tag"))
                                {
                                    case "rounded_rectangle":
                                        {
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.RoundedRectangle(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangleExtension.Deserialize(map.GetMap("rounded_rectangle")));
                                        }
                                    // A suffixed tag produces the same variant as its plain form
                                    // and reads the payload from the same "rounded_rectangle" key.
                                    // The polygon, star and arrow pairs below follow the same
                                    // pattern.
                                    case "rounded_rectangle__2":
                                        {
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.RoundedRectangle(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangleExtension.Deserialize(map.GetMap("rounded_rectangle")));
                                        }
                                    case "polygon":
                                        {
                                            // Polygon payloads are read from the "polygon" key for
                                            // both tag spellings.
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Polygon(IGraphics.Types.IPath.Types.Shape.Types.PolygonExtension.Deserialize(map.GetMap("polygon")));
                                        }
                                    case "polygon__3":
                                        {
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Polygon(IGraphics.Types.IPath.Types.Shape.Types.PolygonExtension.Deserialize(map.GetMap("polygon")));
                                        }
                                    case "star":
                                        {
                                            // Star payloads are read from the "star" key for both
                                            // tag spellings.
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Star(IGraphics.Types.IPath.Types.Shape.Types.StarExtension.Deserialize(map.GetMap("star")));
                                        }
                                    case "star__4":
                                        {
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Star(IGraphics.Types.IPath.Types.Shape.Types.StarExtension.Deserialize(map.GetMap("star")));
                                        }
                                    case "arrow":
                                        {
                                            // Arrow payloads are read from the "arrow" key for
                                            // both tag spellings.
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Arrow(IGraphics.Types.IPath.Types.Shape.Types.ArrowExtension.Deserialize(map.GetMap("arrow")));
                                        }
                                    case "arrow__5":
                                        {
                                            return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.Arrow(IGraphics.Types.IPath.Types.Shape.Types.ArrowExtension.Deserialize(map.GetMap("arrow")));
                                        }
                                }
                                // Reached only when no case matched, including any tag spelling
                                // that has no case above.
                                return null;
                            }
                            /// <summary>
                            /// The default union value is a rounded rectangle whose payload comes
                            /// from RoundedRectangleExtension.CreateDefault.
                            /// </summary>
                            internal static IGraphics.Types.IPath.Types.Shape.Types.AdditionalData CreateDefault()
                            {
                                return new IGraphics.Types.IPath.Types.Shape.Types.AdditionalData.RoundedRectangle(IGraphics.Types.IPath.Types.Shape.Types.RoundedRectangleExtension.CreateDefault());
                            }
                            /// <summary>
                            /// Serializes this union variant to Loro-compatible form.
                            /// Public to support efficient direct-write serialization (avoids double LoroValue conversion).
                            /// </summary>
                            public static LoroValue Serialize(IGraphics.Types.IPath.Types.Shape.Types.AdditionalData instance)
                            {
                                // Delegates to the variant's own Serialize. A null instance throws
                                // NullReferenceException here, so a null returned by Deserialize
                                // must not be passed in.
                                return instance.Serialize();
                            }
                        }
                    }
                }
            }
        }
    }
}
