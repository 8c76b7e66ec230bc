/*
 * Three classes, Format, Parameters and ClearGroup, each keep a set of observable properties in
 * step with one LoroMap, with one property per map key such as "date_type" or "replacement_range".
 * The owning object holds the current map and hands it to every property at construction and
 * whenever the map is replaced, disposing a replaced map only after every property has switched to
 * the new one. Diffs and parent links travel downward through OnDiff and Connect. Change notices
 * travel upward: each property reports to its owner under a field name, and the owner passes the
 * notice to its own sink and to the WhenFieldChanges stream. Dispose tears down linked
 * disposables, properties, the map and the change stream in that order.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;

using System.Collections.Immutable;
using System.Linq;
using Pro.Loro;

namespace Pro.Entity
{
    public partial interface IClock : IDisposable
    {
        public partial class Types
        {
            public partial interface IFormat : IDisposable
            {
                public partial class Types
                {
                }
            }

            internal sealed partial class Format : IDisposable
            {
                /// <summary>
                /// Returns the current map. The constructors read it while building each property,
                /// so _map has to be assigned before the first property is created, or the
                /// properties would receive the default value of _map.
                /// </summary>
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Replaces the backing map and points every property at it through UpdateMap. The
                /// object owns whichever map it currently holds, because Dispose disposes LoroMap,
                /// so a caller passing a map hands over its disposal.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    // The previous map is captured before the swap so it can still be disposed
                    // once the properties have moved on.
                    var oldMap = _map;
                    // Assigned before the property calls, so LoroMap already returns the new map
                    // while the properties are being updated.
                    _map = value;
                    DateType_.UpdateMap(_map);
                    TimeFormat_.UpdateMap(_map);
                    MilitaryTimeEnabled_.UpdateMap(_map);
                    // When the same map is passed back in, nothing is disposed, so the live map is
                    // never released. Otherwise the previous map is disposed only after all three
                    // properties have switched.
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Same swap-then-dispose sequence as UpdateMap, except that each property receives
                /// UpdateMapOnInternalMapUpdate. Which per-property call runs depends only on which
                /// of the two methods the caller picks.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    DateType_.UpdateMapOnInternalMapUpdate(_map);
                    TimeFormat_.UpdateMapOnInternalMapUpdate(_map);
                    MilitaryTimeEnabled_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Same sequence again, calling WriteInto on each property with the new map. This
                /// method only orders the calls and disposes the previous map; what gets written is
                /// up to each property.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    DateType_.WriteInto(_map);
                    TimeFormat_.WriteInto(_map);
                    MilitaryTimeEnabled_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Starts from a fresh, empty LoroMap with no parent. That map becomes owned by the
                /// new instance and is disposed with it.
                /// </summary>
                public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, new LoroMap()) { }

                /// <summary>
                /// Every property is built with its map key, the current map, the scheduler and the
                /// error reporter taken from valuesFactory, so a null valuesFactory throws here.
                /// parent may be null; Connect can supply one after construction.
                /// </summary>
                public Format(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    DateType_ = new("date_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    TimeFormat_ = new("time_format", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    MilitaryTimeEnabled_ = new("military_time_enabled", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Created before the first AttachChangeSink call, so the object is fully built
                    // before any property can report to it.
                    _linkedDisposables = new CompositeDisposable();
                    // Each property reports to this object under its C# property name rather than
                    // its map key, for example "DateType" instead of "date_type"; that name is
                    // what WhenFieldChanges later emits.
                    DateType_.AttachChangeSink(this, "DateType");
                    TimeFormat_.AttachChangeSink(this, "TimeFormat");
                    MilitaryTimeEnabled_.AttachChangeSink(this, "MilitaryTimeEnabled");
                }
                /// <summary>
                /// Passes the same parent to every property, which lets an object built without a
                /// parent be linked to one afterwards.
                /// </summary>
                public void Connect(IParent parent)
                {
                    DateType_.Connect(parent);
                    TimeFormat_.Connect(parent);
                    MilitaryTimeEnabled_.Connect(parent);
                }
                /// <summary>
                /// Order matters. Linked disposables go first, while the properties and map are
                /// still alive. Then the properties are disposed, then the map they were bound to.
                /// Finally the field-change stream is ended through FieldChanges.Complete.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    DateType_.Dispose();
                    TimeFormat_.Dispose();
                    MilitaryTimeEnabled_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Every property receives the same path and diff. No key-based filtering happens
                /// at this level; any selection is left to the properties.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    DateType_.OnDiff(path, diff);
                    TimeFormat_.OnDiff(path, diff);
                    MilitaryTimeEnabled_.OnDiff(path, diff);
                }
                /// <summary>
                /// Adds the disposable to this object's CompositeDisposable through
                /// LinkedDisposableEntry.Register and returns the IDisposable that call produces.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// With reusable true, CompositeDisposable.Clear disposes and removes every
                /// registered item but leaves the composite open for new entries. With false,
                /// Dispose also closes it, and the composite then disposes anything added to it
                /// afterwards.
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
                /// <summary>
                /// Records the sink, and the name under which this object reports its own changes,
                /// so a containing object can treat it like any child property.
                /// </summary>
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }
                /// <summary>
                /// Called by a child property with the name it was attached under. The parent sink
                /// is notified first, and then the name is published. Volatile.Read fetches the
                /// current subject across threads, and the null check skips publishing when no
                /// subject exists.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }
                /// <summary>
                /// A stream of field names; for example, a change to the military time setting
                /// yields "MilitaryTimeEnabled".
                /// </summary>
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                /// <summary>
                /// The same notifications with the name dropped, for callers that only need to know
                /// that something changed.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => Unit.Default);
                public Properties.IObservableProperty<IClock.Types.IFormat.Types.DateFormatterStyle> DateType => DateType_;
                public Properties.IObservableProperty<IClock.Types.IFormat.Types.DateFormatterStyle> TimeFormat => TimeFormat_;
                public Properties.IObservableProperty<bool> MilitaryTimeEnabled => MilitaryTimeEnabled_;
            }
        }
    }
}
namespace Pro.Entity
{
    public partial interface ICommunicationCommand : IDisposable
    {
        public partial class Types
        {
            internal sealed partial class Parameters : IDisposable
            {
                public LoroMap LoroMap => _map;
                /// <summary>
                /// The same replace-and-dispose pattern as in Format, applied to the four
                /// properties Name, ReplacementRange, PossibleValues and Value.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Name_.UpdateMap(_map);
                    ReplacementRange_.UpdateMap(_map);
                    PossibleValues_.UpdateMap(_map);
                    Value_.UpdateMap(_map);
                    // The old map is disposed only after all four properties have switched to the
                    // new map.
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Same ordering as UpdateMap, with the internal-update call on each of the four
                /// properties.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    ReplacementRange_.UpdateMapOnInternalMapUpdate(_map);
                    PossibleValues_.UpdateMapOnInternalMapUpdate(_map);
                    Value_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// The WriteInto variant for the four properties. It ends by disposing the previous
                /// map when a different map was passed.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Name_.WriteInto(_map);
                    ReplacementRange_.WriteInto(_map);
                    PossibleValues_.WriteInto(_map);
                    Value_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Builds the object over its own new, empty map, which this instance then owns.
                /// </summary>
                public Parameters(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, new LoroMap()) { }

                /// <summary>
                /// The four properties use the keys "name", "replacement_range", "possible_values"
                /// and "value" in the map.
                /// </summary>
                public Parameters(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Name_ = new("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // IntRange is not stored directly. The property receives a deserialize
                    // function for values read from the map and a serialize function for values
                    // written to it, both delegating to IntRangeExtension. Both lambdas are
                    // static, so they capture no state.
                    ReplacementRange_ = new("replacement_range", LoroMap, static (values) => IntRangeExtension.Deserialize(values), static (value) => IntRangeExtension.Serialize(value), _scheduler, errorReporter: _valuesFactory.ErrorReporter, parent);
                    // PossibleValues is exposed as an ImmutableArray<string>, so readers cannot
                    // change the stored list through the array they receive.
                    PossibleValues_ = new("possible_values", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Value_ = new("value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    // Attached after all four properties and the composite exist; each property
                    // reports under its property name, for example "ReplacementRange".
                    Name_.AttachChangeSink(this, "Name");
                    ReplacementRange_.AttachChangeSink(this, "ReplacementRange");
                    PossibleValues_.AttachChangeSink(this, "PossibleValues");
                    Value_.AttachChangeSink(this, "Value");
                }
                /// <summary>
                /// Connects all four properties to the same parent.
                /// </summary>
                public void Connect(IParent parent)
                {
                    Name_.Connect(parent);
                    ReplacementRange_.Connect(parent);
                    PossibleValues_.Connect(parent);
                    Value_.Connect(parent);
                }
                /// <summary>
                /// Same teardown order as in Format: linked disposables, then the four properties,
                /// then the owned map, and last the change stream.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Name_.Dispose();
                    ReplacementRange_.Dispose();
                    PossibleValues_.Dispose();
                    Value_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Each diff goes to all four properties in declaration order.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Name_.OnDiff(path, diff);
                    ReplacementRange_.OnDiff(path, diff);
                    PossibleValues_.OnDiff(path, diff);
                    Value_.OnDiff(path, diff);
                }
                /// <summary>
                /// Registration goes into the same composite that ReleaseLinkedDisposables and
                /// Dispose later empty.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// Clear keeps the composite usable for later registrations, while Dispose closes
                /// it permanently.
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
                /// Notifies the parent sink first, then publishes the child's name, such as
                /// "Value", on WhenFieldChanges.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => Unit.Default);
                public Properties.IObservableProperty<string> Name => Name_;
                /// <summary>
                /// Consumers receive IntRange values that have already been converted through
                /// IntRangeExtension.
                /// </summary>
                public Properties.IObservableProperty<IntRange> ReplacementRange => ReplacementRange_;
                public Properties.IObservableProperty<ImmutableArray<string>> PossibleValues => PossibleValues_;
                public Properties.IObservableProperty<string> Value => Value_;
            }
        }
    }
}
namespace Pro.Entity
{
    public partial interface IClearGroupsDocument : IDisposable
    {
        public partial class Types
        {
            public partial interface IClearGroup : IDisposable
            {
                public partial class Types
                {

                }
            }

            internal sealed partial class ClearGroup : IDisposable
            {
                public LoroMap LoroMap => _map;
                /// <summary>
                /// Swaps the map for all ten properties. Each one is switched before the previous
                /// map is disposed, so none of them is left bound to a released map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.UpdateMap(_map);
                    Name_.UpdateMap(_map);
                    LayerTargets_.UpdateMap(_map);
                    IsHiddenInPreview_.UpdateMap(_map);
                    ImageData_.UpdateMap(_map);
                    ImageType_.UpdateMap(_map);
                    IsIconTinted_.UpdateMap(_map);
                    IconTintColor_.UpdateMap(_map);
                    TimelineTargets_.UpdateMap(_map);
                    ClearPresentationNextSlide_.UpdateMap(_map);
                    // Disposal happens only when a different map was passed, so re-passing the
                    // current map leaves it intact.
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Same ordering as UpdateMap, using the internal-update call on each of the ten
                /// properties.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    Name_.UpdateMapOnInternalMapUpdate(_map);
                    LayerTargets_.UpdateMapOnInternalMapUpdate(_map);
                    IsHiddenInPreview_.UpdateMapOnInternalMapUpdate(_map);
                    ImageData_.UpdateMapOnInternalMapUpdate(_map);
                    ImageType_.UpdateMapOnInternalMapUpdate(_map);
                    IsIconTinted_.UpdateMapOnInternalMapUpdate(_map);
                    IconTintColor_.UpdateMapOnInternalMapUpdate(_map);
                    TimelineTargets_.UpdateMapOnInternalMapUpdate(_map);
                    ClearPresentationNextSlide_.UpdateMapOnInternalMapUpdate(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Writes through each of the ten properties into the new map, then disposes the
                /// previous one if it differs.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    var oldMap = _map;
                    _map = value;
                    Uuid_.WriteInto(_map);
                    Name_.WriteInto(_map);
                    LayerTargets_.WriteInto(_map);
                    IsHiddenInPreview_.WriteInto(_map);
                    ImageData_.WriteInto(_map);
                    ImageType_.WriteInto(_map);
                    IsIconTinted_.WriteInto(_map);
                    IconTintColor_.WriteInto(_map);
                    TimelineTargets_.WriteInto(_map);
                    ClearPresentationNextSlide_.WriteInto(_map);
                    if (oldMap != value)
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Starts this object over a new, empty map with no parent.
                /// </summary>
                public ClearGroup(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    : this(valuesFactory, scheduler, new LoroMap()) { }

                /// <summary>
                /// Ten properties, keyed from "uuid" to "clear_presentation_next_slide". Most take
                /// the plain constructor; LayerTargets and IconTintColor also receive conversion
                /// functions.
                /// </summary>
                public ClearGroup(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    Uuid_ = new("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    Name_ = new("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Layer targets are an ImmutableArray of IAction.Types.ClearType, converted
                    // through ClearTypeExtension in both directions.
                    LayerTargets_ = new(
                        "layer_targets",
                        LoroMap,
                        static (values) => IAction.Types.ClearTypeExtension.Deserialize(values),
                        static (value) => IAction.Types.ClearTypeExtension.Serialize(value),
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent
                    );
                    IsHiddenInPreview_ = new("is_hidden_in_preview", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ImageData_ = new("image_data", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ImageType_ = new("image_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    IsIconTinted_ = new("is_icon_tinted", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Color values pass through ColorExtension.Deserialize when read and
                    // ColorExtension.Serialize when written.
                    IconTintColor_ = new(
                        "icon_tint_color",
                        LoroMap,
                        static (values) => ColorExtension.Deserialize(values),
                        static (value) => ColorExtension.Serialize(value),
                        _scheduler,
                        _valuesFactory.ErrorReporter,
                        parent
                    );
                    TimelineTargets_ = new("timeline_targets", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    ClearPresentationNextSlide_ = new("clear_presentation_next_slide", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                    // One attachment per property, each under the matching property name; for
                    // example, a change to the tint color is published as "IconTintColor".
                    Uuid_.AttachChangeSink(this, "Uuid");
                    Name_.AttachChangeSink(this, "Name");
                    LayerTargets_.AttachChangeSink(this, "LayerTargets");
                    IsHiddenInPreview_.AttachChangeSink(this, "IsHiddenInPreview");
                    ImageData_.AttachChangeSink(this, "ImageData");
                    ImageType_.AttachChangeSink(this, "ImageType");
                    IsIconTinted_.AttachChangeSink(this, "IsIconTinted");
                    IconTintColor_.AttachChangeSink(this, "IconTintColor");
                    TimelineTargets_.AttachChangeSink(this, "TimelineTargets");
                    ClearPresentationNextSlide_.AttachChangeSink(this, "ClearPresentationNextSlide");
                }
                /// <summary>
                /// Connects all ten properties to the same parent.
                /// </summary>
                public void Connect(IParent parent)
                {
                    Uuid_.Connect(parent);
                    Name_.Connect(parent);
                    LayerTargets_.Connect(parent);
                    IsHiddenInPreview_.Connect(parent);
                    ImageData_.Connect(parent);
                    ImageType_.Connect(parent);
                    IsIconTinted_.Connect(parent);
                    IconTintColor_.Connect(parent);
                    TimelineTargets_.Connect(parent);
                    ClearPresentationNextSlide_.Connect(parent);
                }
                /// <summary>
                /// Disposes the linked disposables, all ten properties, the owned map and finally
                /// the change stream, in the same order as the other two classes.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables.Dispose();
                    Uuid_.Dispose();
                    Name_.Dispose();
                    LayerTargets_.Dispose();
                    IsHiddenInPreview_.Dispose();
                    ImageData_.Dispose();
                    ImageType_.Dispose();
                    IsIconTinted_.Dispose();
                    IconTintColor_.Dispose();
                    TimelineTargets_.Dispose();
                    ClearPresentationNextSlide_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                /// <summary>
                /// Passes one diff to all ten properties, without filtering by key.
                /// </summary>
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                {
                    Uuid_.OnDiff(path, diff);
                    Name_.OnDiff(path, diff);
                    LayerTargets_.OnDiff(path, diff);
                    IsHiddenInPreview_.OnDiff(path, diff);
                    ImageData_.OnDiff(path, diff);
                    ImageType_.OnDiff(path, diff);
                    IsIconTinted_.OnDiff(path, diff);
                    IconTintColor_.OnDiff(path, diff);
                    TimelineTargets_.OnDiff(path, diff);
                    ClearPresentationNextSlide_.OnDiff(path, diff);
                }
                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                {
                    return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                }
                /// <summary>
                /// Clear keeps the composite open for reuse; Dispose closes it for good.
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
                /// Notifies the parent sink, then publishes the child's name on WhenFieldChanges.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    Volatile.Read(ref __fieldChanges)?.OnNext(name);
                }
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => Unit.Default);
                /// <summary>
                /// The uuid entry is exposed as a Guid.
                /// </summary>
                public Properties.IObservableProperty<Guid> Uuid => Uuid_;
                public Properties.IObservableProperty<string> Name => Name_;
                public Properties.IObservableProperty<ImmutableArray<IAction.Types.ClearType>> LayerTargets => LayerTargets_;
                public Properties.IObservableProperty<bool> IsHiddenInPreview => IsHiddenInPreview_;
                /// <summary>
                /// The byte array type is nullable, so readers have to handle a null value.
                /// </summary>
                public Properties.IObservableProperty<byte[]?> ImageData => ImageData_;
                public Properties.IObservableProperty<IClearGroupsDocument.Types.IClearGroup.Types.ImageType> ImageType => ImageType_;
                public Properties.IObservableProperty<bool> IsIconTinted => IsIconTinted_;
                public Properties.IObservableProperty<Color> IconTintColor => IconTintColor_;
                public Properties.IObservableProperty<ImmutableArray<IAction.Types.ContentDestination>> TimelineTargets => TimelineTargets_;
                public Properties.IObservableProperty<bool> ClearPresentationNextSlide => ClearPresentationNextSlide_;
            }
        }
    }
}
