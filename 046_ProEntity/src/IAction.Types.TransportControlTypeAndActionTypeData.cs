/*
 * Models an action's type as a tagged union stored in Loro maps. ActionTypeDataFactory reads a
 * map's "__tag" entry and builds the matching IActionTypeData case. When it has to supply a
 * default, it returns a PlaylistItem and defers writing the tag to a pre-commit hook. Each case
 * class owns the map it was built on and one ComplexObservableProperty keyed by its tag name;
 * PlaylistItem, Media and Slide forward connection, diffs, disposal, change sinks and linked
 * disposables to that property. Every map swap stores the new map, re-points any child property to
 * it, and only then disposes the old map unless it is the same instance. TransportControlType
 * keeps its own linked-disposable set and a field-change stream that OnChildChanged feeds and
 * Dispose ends.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
namespace Pro.Entity
{
    public partial interface IAction : IDisposable
    {
        public partial class Types
        {
            internal sealed partial class TransportControlType : IDisposable
            {
                /// <summary>
                /// Replaces the backing map, then disposes the previous one. The reference check
                /// matters: if the caller passes the current map again, disposing it would leave
                /// _map pointing at a disposed map.
                /// </summary>
                public void UpdateMap(LoroMap value)
                {
                    LoroMap oldMap = _map;
                    _map = value;
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Runs the same store-then-dispose sequence as UpdateMap; in this class the two
                /// entry points behave identically.
                /// </summary>
                public void UpdateMapOnInternalMapUpdate(LoroMap value)
                {
                    LoroMap oldMap = _map;
                    _map = value;
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Only adopts the given map and disposes the old one. This code copies nothing
                /// from the old map into the new one, so the new map holds whatever the caller put
                /// there.
                /// </summary>
                public void WriteInto(LoroMap value)
                {
                    LoroMap oldMap = _map;
                    _map = value;
                    if (!ReferenceEquals(oldMap, value))
                    {
                        oldMap.Dispose();
                    }
                }
                /// <summary>
                /// Builds over a new empty LoroMap with no parent. Unlike the IActionTypeData case
                /// constructors, it inserts no "__tag" entry.
                /// </summary>
                public TransportControlType(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null) { }
                /// <summary>
                /// The parent argument is not used by this constructor. The composite is created
                /// here so the linked-disposable methods below can dereference it without a null
                /// check.
                /// </summary>
                public TransportControlType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                    _linkedDisposables = new CompositeDisposable();
                }
                public void Connect(IParent parent) { }
                /// <summary>
                /// Tears down in a fixed order: registered linked disposables first, then the
                /// backing map, then the shared __fieldChanges slot is passed to
                /// FieldChanges.Complete.
                /// </summary>
                public void Dispose()
                {
                    _linkedDisposables!.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) { }
                /// <summary>
                /// Adds the disposable to _linkedDisposables through LinkedDisposableEntry.Register
                /// and returns the handle that helper produces.
                /// </summary>
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables!, disposable);
                /// <summary>
                /// Offers two ways to drop registrations: when reusable is true, the composite
                /// stays open for new registrations; otherwise the composite itself is ended.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable)
                {
                    if (reusable)
                    {
                        // CompositeDisposable.Clear disposes every registered item and empties the
                        // set, but the set stays usable, so later RegisterLinkedDisposable calls
                        // still work.
                        _linkedDisposables!.Clear();
                        return;
                    }

                    // A disposed CompositeDisposable disposes anything added later right away.
                    // Registrations made after a non-reusable release therefore do not stay alive.
                    _linkedDisposables!.Dispose();
                }
                /// <summary>
                /// Hands the sink and name to the __changeSink helper; OnChildChanged later calls
                /// that helper's Notify.
                /// </summary>
                public void AttachChangeSink(IChangeSink sink, string name)
                {
                    __changeSink.Attach(sink, name);
                }

                /// <summary>
                /// Propagates a change in two steps: the attached sink is notified first, then the
                /// field name is pushed to local subscribers.
                /// </summary>
                public void OnChildChanged(string name)
                {
                    __changeSink.Notify();
                    // __fieldChanges can be null, and the ?. then skips the push. Volatile.Read
                    // ensures a reference published by another thread is seen.
                    Volatile.Read(in __fieldChanges)?.OnNext(name);
                }

                /// <summary>
                /// Passes the backing field by ref to FieldChanges.Observe, so this stream shares
                /// its slot with OnChildChanged and Dispose.
                /// </summary>
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                /// <summary>
                /// Discards the field name and keeps one Unit per field event; for example,
                /// OnChildChanged("x") yields a single Unit here.
                /// </summary>
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            }
            internal partial class ActionTypeDataFactory
            {
                /// <summary>
                /// Keeps the values factory and scheduler so that every case built by
                /// CreateInstance and CreateDefault receives the same pair.
                /// </summary>
                public ActionTypeDataFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                }
                /// <summary>
                /// Dispatches on the map's "__tag" string. Each case class is reachable by its
                /// plain tag and by one suffixed alias, so "media" and "media__20" both produce a
                /// Media over this same map. Any other value yields null rather than throwing, and
                /// callers must handle that. The map reference is handed to the new instance as its
                /// backing map.
                /// </summary>
                public IAction.Types.IActionTypeData? CreateInstance(LoroMap map, IParent? parent = null)
                {
                    // The static lambda turns the raw entry into a string with ToStringValue. The
                    // switch compares strings exactly, so any spelling or case difference falls to
                    // the null arm.
                    return map.Read("__tag", static entry => entry.ToStringValue()) switch
                    {
                        "playlist_item" => new IAction.Types.IActionTypeData.PlaylistItem(_valuesFactory, _scheduler, map, parent),
                        "playlist_item__17" => new IAction.Types.IActionTypeData.PlaylistItem(_valuesFactory, _scheduler, map, parent),
                        "media" => new IAction.Types.IActionTypeData.Media(_valuesFactory, _scheduler, map, parent),
                        "media__20" => new IAction.Types.IActionTypeData.Media(_valuesFactory, _scheduler, map, parent),
                        "slide" => new IAction.Types.IActionTypeData.Slide(_valuesFactory, _scheduler, map, parent),
                        "slide__23" => new IAction.Types.IActionTypeData.Slide(_valuesFactory, _scheduler, map, parent),
                        "timer" => new IAction.Types.IActionTypeData.Timer(_valuesFactory, _scheduler, map, parent),
                        "timer__25" => new IAction.Types.IActionTypeData.Timer(_valuesFactory, _scheduler, map, parent),
                        "clear" => new IAction.Types.IActionTypeData.Clear(_valuesFactory, _scheduler, map, parent),
                        "clear__26" => new IAction.Types.IActionTypeData.Clear(_valuesFactory, _scheduler, map, parent),
                        "stage" => new IAction.Types.IActionTypeData.Stage(_valuesFactory, _scheduler, map, parent),
                        "stage__27" => new IAction.Types.IActionTypeData.Stage(_valuesFactory, _scheduler, map, parent),
                        "prop" => new IAction.Types.IActionTypeData.Prop(_valuesFactory, _scheduler, map, parent),
                        "prop__28" => new IAction.Types.IActionTypeData.Prop(_valuesFactory, _scheduler, map, parent),
                        "message" => new IAction.Types.IActionTypeData.Message(_valuesFactory, _scheduler, map, parent),
                        "message__30" => new IAction.Types.IActionTypeData.Message(_valuesFactory, _scheduler, map, parent),
                        "communication" => new IAction.Types.IActionTypeData.Communication(_valuesFactory, _scheduler, map, parent),
                        "communication__32" => new IAction.Types.IActionTypeData.Communication(_valuesFactory, _scheduler, map, parent),
                        "presentation_document" => new IAction.Types.IActionTypeData.PresentationDocument(_valuesFactory, _scheduler, map, parent),
                        "presentation_document__34" => new IAction.Types.IActionTypeData.PresentationDocument(_valuesFactory, _scheduler, map, parent),
                        "external_presentation" => new IAction.Types.IActionTypeData.ExternalPresentation(_valuesFactory, _scheduler, map, parent),
                        "external_presentation__36" => new IAction.Types.IActionTypeData.ExternalPresentation(_valuesFactory, _scheduler, map, parent),
                        "audience_look" => new IAction.Types.IActionTypeData.AudienceLook(_valuesFactory, _scheduler, map, parent),
                        "audience_look__37" => new IAction.Types.IActionTypeData.AudienceLook(_valuesFactory, _scheduler, map, parent),
                        "audio_input" => new IAction.Types.IActionTypeData.AudioInput(_valuesFactory, _scheduler, map, parent),
                        "audio_input__38" => new IAction.Types.IActionTypeData.AudioInput(_valuesFactory, _scheduler, map, parent),
                        "slide_destination" => new IAction.Types.IActionTypeData.SlideDestination(_valuesFactory, _scheduler, map, parent),
                        "slide_destination__39" => new IAction.Types.IActionTypeData.SlideDestination(_valuesFactory, _scheduler, map, parent),
                        "macro" => new IAction.Types.IActionTypeData.Macro(_valuesFactory, _scheduler, map, parent),
                        "macro__40" => new IAction.Types.IActionTypeData.Macro(_valuesFactory, _scheduler, map, parent),
                        "clear_group" => new IAction.Types.IActionTypeData.ClearGroup(_valuesFactory, _scheduler, map, parent),
                        "clear_group__41" => new IAction.Types.IActionTypeData.ClearGroup(_valuesFactory, _scheduler, map, parent),
                        "capture" => new IAction.Types.IActionTypeData.Capture(_valuesFactory, _scheduler, map, parent),
                        "capture__43" => new IAction.Types.IActionTypeData.Capture(_valuesFactory, _scheduler, map, parent),
                        _ => null,
                    };
                }
                /// <summary>
                /// Names the map key that selects the case. It is the same key CreateInstance reads
                /// and that CreateDefault and the InitializeMap helpers write.
                /// </summary>
                public string SelectionKey => "__tag";
                /// <summary>
                /// Returns the PlaylistItem at once but defers the "__tag" write into
                /// updatedPreCommitHook. That hook runs the caller's preCommitHook first and only
                /// then inserts "playlist_item". Until the caller invokes it, this method has
                /// written nothing to the map.
                /// </summary>
                public IAction.Types.IActionTypeData CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
                {
                    updatedPreCommitHook = () =>
                    {
                        preCommitHook?.Invoke();
                        // Writes the plain tag rather than a suffixed alias; CreateInstance maps
                        // either form back to PlaylistItem.
                        map.Insert("__tag", "playlist_item".ToLoroValueLike());
                    };
                    return new IAction.Types.IActionTypeData.PlaylistItem(_valuesFactory, _scheduler, map, parent);
                }
            }
            internal sealed partial class AudienceLookType : IDisposable
            {
            }
            internal sealed partial class AudioInputType : IDisposable
            {
            }
            public partial interface ICaptureType : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class CaptureType : IDisposable
            {
            }
            internal sealed partial class ClearGroupType : IDisposable
            {
            }
            public partial record ClearType
            {
                public partial class Types
                {
                }
            }
            public partial interface ICommunicationType : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class CommunicationType : IDisposable
            {
            }
            internal sealed partial class DocumentType : IDisposable
            {
            }
            internal sealed partial class ExternalPresentationType : IDisposable
            {
            }
            internal sealed partial class Label : IDisposable
            {
            }
            internal sealed partial class MacroType : IDisposable
            {
            }
            internal sealed partial class MaskType : IDisposable
            {
            }
            public partial interface IMediaType : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class MediaType : IDisposable
            {
            }
            internal sealed partial class MessageType : IDisposable
            {
            }
            internal sealed partial class MultiScreenType : IDisposable
            {
            }
            internal sealed partial class PlaylistItemType : IDisposable
            {
            }
            public partial interface IPropType : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class PropType : IDisposable
            {
            }
            internal sealed partial class SlideDestinationType : IDisposable
            {
            }
            public partial interface ISlideType : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class SlideType : IDisposable
            {
            }
            public partial interface IStageLayoutType : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class StageLayoutType : IDisposable
            {
            }
            public partial interface ITimerType : IDisposable
            {
                public partial class Types
                {
                }
            }
            internal sealed partial class TimerType : IDisposable
            {
            }
            public partial interface ITransportControlType : IDisposable
            {
                public partial class Types
                {
                }
            }
            /// <summary>Type of the action item</summary>
            public partial interface IActionTypeData : IDisposable
            {
                internal partial class PlaylistItem : IDisposable
                {
                    /// <summary>
                    /// Exposes the current backing map, which UpdateMap,
                    /// UpdateMapOnInternalMapUpdate and WriteInto can each swap.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Stores the new map and gives the child property the same map before the old
                    /// one is disposed, so the property is moved off the old map first. Passing the
                    /// current map again skips the disposal.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _PlaylistItem_.UpdateMap(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Follows the same order as UpdateMap but calls the child's
                    /// UpdateMapOnInternalMapUpdate, so the property learns which kind of update
                    /// caused the swap.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _PlaylistItem_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Adopts the target map and calls the child property's WriteInto on it. What
                    /// gets written is decided by ComplexObservableProperty; this level only swaps
                    /// and disposes.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _PlaylistItem_.WriteInto(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Produces a fresh map already tagged "playlist_item", so an instance from the
                    /// short constructor is recognised by CreateInstance immediately.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        LoroMap map = new LoroMap();
                        map.Insert("__tag", "playlist_item".ToLoroValueLike());
                        return map;
                    }
                    public PlaylistItem(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) { }
                    /// <summary>
                    /// _map must be assigned before the property is built, because the LoroMap
                    /// getter passed to it simply returns _map; building the property first would
                    /// hand it the unassigned field. The property key "playlist_item" is the same
                    /// text as the tag, and errors go to the factory's ErrorReporter.
                    /// </summary>
                    public PlaylistItem(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _PlaylistItem_ = new ComplexObservableProperty<IPlaylistItemType>("playlist_item", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    }
                    /// <summary>
                    /// Delegates parent wiring entirely to the child property; this class keeps no
                    /// parent of its own.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        _PlaylistItem_.Connect(parent);
                    }
                    /// <summary>
                    /// Disposes the child property before the backing map it was built on.
                    /// </summary>
                    public void Dispose()
                    {
                        _PlaylistItem_.Dispose();
                        LoroMap.Dispose();
                    }
                    /// <summary>
                    /// Passes every diff to the child property unchanged, with no path filtering at
                    /// this level.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _PlaylistItem_.OnDiff(path, diff);
                    }
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        _PlaylistItem_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Registers through Value, not the property, so the disposable goes to
                    /// whichever IPlaylistItemType instance Value returns at call time.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return _PlaylistItem_.Value.RegisterLinkedDisposable(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens => _PlaylistItem_.WhenChangeHappens;
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        _PlaylistItem_.AttachChangeSink(sink, name);
                    }

                    /// <summary>
                    /// Skips the first WhenChangeHappens emission and reports each later one as the
                    /// field "Value". For emissions A, B and C, subscribers see "Value" twice, for
                    /// B and C.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => _PlaylistItem_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                    public IObservable<IPlaylistItemType> WhenValueChanges => _PlaylistItem_.WhenValueChanges;
                    public IPlaylistItemType Value => _PlaylistItem_.Value;
                    /// <summary>
                    /// Delegates to the property's Set; this class keeps no copy of the value.
                    /// </summary>
                    public void Set(IPlaylistItemType value)
                    {
                        _PlaylistItem_.Set(value);
                    }
                }
                internal partial class Media : IDisposable
                {
                    /// <summary>
                    /// Returns the Media case's current backing map; the three swap methods below
                    /// replace it.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Uses the same order as PlaylistItem.UpdateMap: store the map, re-point
                    /// _Media_, then dispose the old map unless the caller passed the same
                    /// instance.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Media_.UpdateMap(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Forwards to _Media_.UpdateMapOnInternalMapUpdate between the store and the
                    /// conditional dispose.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Media_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// After the swap, _Media_ writes into the new map. The previous map is
                    /// disposed, so anything still holding it must stop using it.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Media_.WriteInto(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Builds a fresh map tagged "media", which matches one of CreateInstance's
                    /// arms.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        LoroMap map = new LoroMap();
                        map.Insert("__tag", "media".ToLoroValueLike());
                        return map;
                    }
                    public Media(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) { }
                    /// <summary>
                    /// _map is set before _Media_ is created because the property reads it through
                    /// the LoroMap getter. The property key "media" equals the tag value.
                    /// </summary>
                    public Media(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _Media_ = new ComplexObservableProperty<IMediaType>("media", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    }
                    public void Connect(IParent parent)
                    {
                        _Media_.Connect(parent);
                    }
                    /// <summary>
                    /// Disposes _Media_ before the map it reads from.
                    /// </summary>
                    public void Dispose()
                    {
                        _Media_.Dispose();
                        LoroMap.Dispose();
                    }
                    /// <summary>
                    /// Routes diffs straight to _Media_.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _Media_.OnDiff(path, diff);
                    }
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        _Media_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Registers with the current IMediaType returned by _Media_.Value, not with
                    /// the property wrapper.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return _Media_.Value.RegisterLinkedDisposable(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens => _Media_.WhenChangeHappens;
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        _Media_.AttachChangeSink(sink, name);
                    }

                    /// <summary>
                    /// The first WhenChangeHappens item is dropped by Skip(1); each later one
                    /// surfaces as "Value".
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => _Media_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                    public IObservable<IMediaType> WhenValueChanges => _Media_.WhenValueChanges;
                    public IMediaType Value => _Media_.Value;
                    public void Set(IMediaType value)
                    {
                        _Media_.Set(value);
                    }
                }
                internal partial class Slide : IDisposable
                {
                    /// <summary>
                    /// Returns the Slide case's current backing map.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Stores the new map, hands it to _Slide_, and then disposes the old one. A
                    /// same-instance call keeps the map alive.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Slide_.UpdateMap(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Uses the same swap as UpdateMap, but the child receives
                    /// UpdateMapOnInternalMapUpdate.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Slide_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Lets _Slide_ write into the adopted map, then releases the old map when it
                    /// differs.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Slide_.WriteInto(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Creates a map tagged "slide" so that a freshly constructed Slide round-trips
                    /// through CreateInstance.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        LoroMap map = new LoroMap();
                        map.Insert("__tag", "slide".ToLoroValueLike());
                        return map;
                    }
                    /// <summary>
                    /// Short constructor: builds a "slide"-tagged map and passes no parent.
                    /// </summary>
                    public Slide(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) { }
                    /// <summary>
                    /// Assigns the fields before constructing _Slide_, since the property is given
                    /// the map through the LoroMap getter; its key "slide" equals the tag.
                    /// </summary>
                    public Slide(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _Slide_ = new ComplexObservableProperty<ISlideType>("slide", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    }
                    public void Connect(IParent parent)
                    {
                        _Slide_.Connect(parent);
                    }
                    /// <summary>
                    /// Disposes the property first, then the backing map.
                    /// </summary>
                    public void Dispose()
                    {
                        _Slide_.Dispose();
                        LoroMap.Dispose();
                    }
                    /// <summary>
                    /// Passes diffs through to _Slide_ with no filtering here.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _Slide_.OnDiff(path, diff);
                    }
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        _Slide_.ReleaseLinkedDisposables(reusable);
                    }
                    /// <summary>
                    /// Registers the disposable with whichever ISlideType is the current value.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return _Slide_.Value.RegisterLinkedDisposable(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens => _Slide_.WhenChangeHappens;
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        _Slide_.AttachChangeSink(sink, name);
                    }

                    /// <summary>
                    /// Ignores the first change emission and names every later one "Value".
                    /// </summary>
                    public IObservable<string> WhenFieldChanges => _Slide_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                    public IObservable<ISlideType> WhenValueChanges => _Slide_.WhenValueChanges;
                    public ISlideType Value => _Slide_.Value;
                    public void Set(ISlideType value)
                    {
                        _Slide_.Set(value);
                    }
                }
                internal partial class Timer : IDisposable
                {
                    /// <summary>
                    /// Returns the Timer case's current backing map.
                    /// </summary>
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Stores the new map, re-points _Timer_, and disposes the old map only when a
                    /// different instance was passed.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Timer_.UpdateMap(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Mirrors UpdateMap but forwards the internal-update variant to _Timer_.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Timer_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Asks _Timer_ to write into the new map before the previous map is disposed.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        LoroMap oldMap = _map;
                        _map = value;
                        _Timer_.WriteInto(_map);
                        if (!ReferenceEquals(oldMap, value))
                        {
                            oldMap.Dispose();
                        }
                    }
                    /// <summary>
                    /// Builds a fresh map tagged "timer", one of the values CreateInstance
                    /// dispatches on.
                    /// </summary>
                    private static LoroMap InitializeMap()
                    {
                        LoroMap map = new LoroMap();
                        map.Insert("__tag", "timer".ToLoroValueLike());
                        return map;
                    }
                    public Timer(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) { }
                    /// <summary>
                    /// _map is assigned before _Timer_ is built because the property receives the
                    /// map through the LoroMap getter; the key "timer" equals the tag.
                    /// </summary>
                    public Timer(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _Timer_ = new ComplexObservableProperty<ITimerType>("timer", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    }
                }
            }
        }
    }
}
