/*
 * Each nested class here wraps one ComplexObservableProperty for a single data link kind, keyed by
 * a snake_case name such as "alternate_fill", and owns the LoroMap that property works on. A
 * constructor either builds a fresh map tagged under "__tag" with that same name or adopts a map
 * passed in, then builds the property over it. Reads, Set calls, diffs, change streams, parent
 * connection and linked disposables are forwarded to that property. Map swaps store the new map,
 * pass it on, and dispose the old one unless it is the same instance. Dispose tears down the
 * property, then the map.
 */
using System;
using System.Reactive.Linq;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using Pro;
using Pro.Common;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;


namespace Pro.Entity
{
    public partial interface ISlide
    {
        public new partial class Types
        {
            public partial interface IElement
            {
                public new partial class Types
                {
                    public partial interface IDataLink
                    {
                        public new partial class Types
                        {
                            public partial interface IPropertyType
                            {
                                #region InternalProperties
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class PcoLive : IDisposable
                                {
                                    /// <summary>
                                    /// Forwards to the _PcoLive_ member declared in another part of
                                    /// this partial class; subscribers get exactly what that member
                                    /// emits, with no filtering or mapping added here.
                                    /// </summary>
                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive> WhenValueChanges => _PcoLive_.WhenValueChanges;

                                    /// <summary>
                                    /// Read-through getter: nothing is cached in this class, so
                                    /// each read reflects the wrapped member's state at that
                                    /// moment.
                                    /// </summary>
                                    public ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive Value => _PcoLive_.Value;

                                    /// <summary>
                                    /// Hands the value straight to the wrapped member; any null
                                    /// handling, validation or change notification is done there,
                                    /// not here.
                                    /// </summary>
                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive value)
                                    {
                                        _PcoLive_.Set(value);
                                    }
                                }
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class AlternateFill : IDisposable
                                {
                                    /// <summary>
                                    /// Returns the map this wrapper currently owns; after any of
                                    /// the three swap methods it is the map most recently passed
                                    /// in, and after Dispose it is the disposed map.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Replaces the backing map so that this wrapper and the
                                    /// wrapped property point at the same instance, and releases
                                    /// the map that was replaced.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        // The old reference is captured before the field is
                                        // overwritten so it can still be disposed after the
                                        // property has moved to the new map.
                                        var oldMap = _map;
                                        _map = value;
                                        // _map is assigned on the previous line, so anything
                                        // reading LoroMap during this forwarded call already sees
                                        // the new map.
                                        _AlternateFill_.UpdateMap(_map);
                                        // Disposal is skipped when the same instance comes back
                                        // in, or the property would be left on a disposed map.
                                        // Example: holding map A, UpdateMap(B) sets _map to B,
                                        // forwards B and disposes A; calling UpdateMap(B) again
                                        // forwards B and disposes nothing.
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same swap, forward and dispose sequence as UpdateMap; only
                                    /// the property method it calls differs, so the ownership rule
                                    /// for the passed map is the same.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _AlternateFill_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Also replaces the held map and disposes the old one; the map
                                    /// a caller passes in becomes owned by this wrapper and is
                                    /// disposed later by Dispose or by the next swap.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _AlternateFill_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }



                                    /// <summary>
                                    /// Builds the map used by the two-argument constructor; the
                                    /// "__tag" value is the same string later passed to the
                                    /// property as its name, so the two must be changed together.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "alternate_fill".ToLoroValueLike());
                                        return map;
                                    }

                                    /// <summary>
                                    /// Chains to the full constructor with a fresh tagged map and
                                    /// no parent; the new map is then owned and disposed by this
                                    /// instance.
                                    /// </summary>
                                    public AlternateFill(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory,scheduler, InitializeMap())
                                    {}
                                    /// <summary>
                                    /// The passed map is stored by reference, not copied, and is
                                    /// disposed by Dispose or by a later swap, so the caller hands
                                    /// over ownership; parent defaults to null and can be supplied
                                    /// afterwards through Connect.
                                    /// </summary>
                                    public AlternateFill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        // Must run before the property is built, because the next
                                        // statement passes the LoroMap getter, which reads _map;
                                        // swapping the two lines would hand the property null.
                                        _map = values;
                                        // valuesFactory is dereferenced here for its
                                        // ErrorReporter, so a null factory throws
                                        // NullReferenceException during construction.
                                        _AlternateFill_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>("alternate_fill", LoroMap, _valuesFactory, _scheduler,_valuesFactory.ErrorReporter, parent);
                                    }

                                    /// <summary>
                                    /// Lets an instance built without a parent be attached later;
                                    /// the parent goes unchanged to the wrapped property.
                                    /// </summary>
                                    public void Connect(IParent parent) { _AlternateFill_.Connect(parent); }
                                    /// <summary>
                                    /// The property is disposed before the map it was built over;
                                    /// the map is disposed through the getter, so it is whichever
                                    /// map the last swap installed.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _AlternateFill_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    /// <summary>
                                    /// path is a ReadOnlySpan, so it is valid only for the duration
                                    /// of this call; it is forwarded whole, with no prefix stripped
                                    /// at this level.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _AlternateFill_.OnDiff(path, diff);
                                    }

                                    /// <summary>
                                    /// The reusable flag is passed through unchanged; what it
                                    /// changes is decided by the wrapped property.
                                    /// </summary>
                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _AlternateFill_.ReleaseLinkedDisposables(reusable);
                                    }

                                    /// <summary>
                                    /// Registration goes to the property's current Value rather
                                    /// than the property itself, so a value must be present; with a
                                    /// null Value this call throws NullReferenceException.
                                    /// </summary>
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        return _AlternateFill_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens => _AlternateFill_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _AlternateFill_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// Skip(1) drops the first notification each subscriber gets
                                    /// from WhenChangeHappens, and every later one is reported as
                                    /// the single field name "Value", as this wrapper exposes only
                                    /// one field. Example: four notifications after subscribing
                                    /// yield "Value" three times.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _AlternateFill_.WhenChangeHappens
                                        .Skip(1)
                                        .Select(_ => "Value");


                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill> WhenValueChanges => _AlternateFill_.WhenValueChanges;

                                    /// <summary>
                                    /// Read-through to the wrapped property; there is no local copy
                                    /// to fall out of sync with the map.
                                    /// </summary>
                                    public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill Value => _AlternateFill_.Value;

                                    /// <summary>
                                    /// Writes through the property, which is the only path here
                                    /// that changes the stored value; this class adds no checks of
                                    /// its own.
                                    /// </summary>
                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill value)
                                    {
                                        _AlternateFill_.Set(value);
                                    }
                                }
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class VisibilityLink : IDisposable
                                {
                                    /// <summary>
                                    /// Same ownership model as AlternateFill: the getter exposes
                                    /// the map this wrapper currently holds and will dispose.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Stores the new map, forwards it to _VisibilityLink_, then
                                    /// disposes the previous map unless the caller passed back the
                                    /// same instance.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        // Forwarding uses the field just assigned, so the property
                                        // and this wrapper always end the call holding the same
                                        // map.
                                        _VisibilityLink_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Differs from UpdateMap only in the property method it calls;
                                    /// the caller's map is still adopted and the replaced one still
                                    /// disposed.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _VisibilityLink_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// The previous map is disposed after the property has been
                                    /// moved to the new one, never before, so the property is not
                                    /// left on a disposed map mid-call.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _VisibilityLink_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }



                                    /// <summary>
                                    /// Fresh map for the short constructor, tagged
                                    /// "visibility_link", matching the name given to the property
                                    /// below.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "visibility_link".ToLoroValueLike());
                                        return map;
                                    }

                                    public VisibilityLink(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory,scheduler, InitializeMap())
                                    {}
                                    /// <summary>
                                    /// Adopts values by reference; the parent argument goes
                                    /// straight to the property and may be null until Connect is
                                    /// called.
                                    /// </summary>
                                    public VisibilityLink(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        // Assigned before the property is created because the
                                        // property receives the LoroMap getter, which reads this
                                        // field.
                                        _map = values;
                                        _VisibilityLink_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>("visibility_link", LoroMap, _valuesFactory, _scheduler,_valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent) { _VisibilityLink_.Connect(parent); }
                                    public void Dispose()
                                    {
                                        // Tear-down order is property first, then the owned map,
                                        // mirroring construction in reverse.
                                        _VisibilityLink_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _VisibilityLink_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _VisibilityLink_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Depends on a non-null current Value, since the call is
                                        // made on the value object rather than on the property.
                                        return _VisibilityLink_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens => _VisibilityLink_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _VisibilityLink_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// The first change notification per subscription is discarded
                                    /// and each later one is named "Value"; with one field there is
                                    /// no other name to report.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _VisibilityLink_.WhenChangeHappens
                                        .Skip(1)
                                        .Select(_ => "Value");


                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink> WhenValueChanges => _VisibilityLink_.WhenValueChanges;

                                    public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink Value => _VisibilityLink_.Value;

                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink value)
                                    {
                                        _VisibilityLink_.Set(value);
                                    }
                                }
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class SlideText : IDisposable
                                {
                                    /// <summary>
                                    /// Exposes the owned map; callers should not dispose it
                                    /// themselves, as Dispose and the swap methods already do.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Replacing with the instance already held only re-forwards
                                    /// it; the reference check prevents disposing a map that is
                                    /// still in use.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _SlideText_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same rules as UpdateMap: adopt the new map, forward it,
                                    /// dispose the old one when it differs by reference.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _SlideText_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// The caller's map replaces the held one and is owned from
                                    /// here on; the old map is released last.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _SlideText_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }



                                    /// <summary>
                                    /// The "__tag" entry carries the same "slide_text" string used
                                    /// as the property name in the constructor.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "slide_text".ToLoroValueLike());
                                        return map;
                                    }

                                    public SlideText(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory,scheduler, InitializeMap())
                                    {}
                                    /// <summary>
                                    /// Both constructors end here; the two-argument one supplies a
                                    /// freshly tagged map and no parent.
                                    /// </summary>
                                    public SlideText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        // The property is handed the error reporter taken from the
                                        // values factory, so valuesFactory must not be null.
                                        _SlideText_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>("slide_text", LoroMap, _valuesFactory, _scheduler,_valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent) { _SlideText_.Connect(parent); }
                                    public void Dispose()
                                    {
                                        // Disposes the property before the map; after this call
                                        // LoroMap still returns the disposed map.
                                        _SlideText_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    /// <summary>
                                    /// Forwards the diff and its full path span unchanged; the span
                                    /// cannot be stored beyond this call.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _SlideText_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _SlideText_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Registration targets the current Value object, so a
                                        // value must already be set or loaded.
                                        return _SlideText_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens => _SlideText_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _SlideText_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// Subscribers see "Value" for every change notification except
                                    /// the first one each of them receives.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _SlideText_.WhenChangeHappens
                                        .Skip(1)
                                        .Select(_ => "Value");


                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText> WhenValueChanges => _SlideText_.WhenValueChanges;

                                    public ISlide.Types.IElement.Types.IDataLink.Types.ISlideText Value => _SlideText_.Value;

                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ISlideText value)
                                    {
                                        _SlideText_.Set(value);
                                    }
                                }
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class StageMessage : IDisposable
                                {
                                    /// <summary>
                                    /// Current owned map, replaced by any of the three swap methods
                                    /// and disposed by Dispose.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Worked case: holding map A and called with A, nothing is
                                    /// disposed; called with C, the property moves to C and A is
                                    /// disposed.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _StageMessage_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Identical swap and dispose logic to UpdateMap, routed to the
                                    /// property's UpdateMapOnInternalMapUpdate.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _StageMessage_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Adopts the passed map and disposes the one it replaces,
                                    /// unless both are the same instance.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _StageMessage_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }



                                    /// <summary>
                                    /// Tags the fresh map with "stage_message", the same string the
                                    /// property is constructed with.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "stage_message".ToLoroValueLike());
                                        return map;
                                    }

                                    public StageMessage(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory,scheduler, InitializeMap())
                                    {}
                                    /// <summary>
                                    /// The given map is kept by reference and disposed by this
                                    /// wrapper later, so it must not be shared with an owner that
                                    /// also disposes it.
                                    /// </summary>
                                    public StageMessage(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        _StageMessage_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>("stage_message", LoroMap, _valuesFactory, _scheduler,_valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent) { _StageMessage_.Connect(parent); }
                                    public void Dispose()
                                    {
                                        // Property first, then map; the map disposed is whichever
                                        // one the last swap left in place.
                                        _StageMessage_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _StageMessage_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _StageMessage_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Fails with NullReferenceException when the property has
                                        // no current Value, because the call goes through Value.
                                        return _StageMessage_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens => _StageMessage_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _StageMessage_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// Skip(1) applies per subscription, so each new subscriber
                                    /// loses its own first notification, not just the first
                                    /// subscriber.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _StageMessage_.WhenChangeHappens
                                        .Skip(1)
                                        .Select(_ => "Value");


                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage> WhenValueChanges => _StageMessage_.WhenValueChanges;

                                    public ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage Value => _StageMessage_.Value;

                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage value)
                                    {
                                        _StageMessage_.Set(value);
                                    }
                                }
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class VideoCountdown : IDisposable
                                {
                                    /// <summary>
                                    /// Owned map for the video countdown property; swaps and
                                    /// Dispose are the only places it is released.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// New map first, then the property, then the old map is
                                    /// disposed if it is a different instance.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _VideoCountdown_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same swap rule as UpdateMap; only the forwarded method
                                    /// differs.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _VideoCountdown_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// The replaced map is disposed only after the property has
                                    /// taken the new one.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _VideoCountdown_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }



                                    /// <summary>
                                    /// The tag string "video_countdown" must stay equal to the
                                    /// property name passed in the constructor.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "video_countdown".ToLoroValueLike());
                                        return map;
                                    }

                                    public VideoCountdown(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory,scheduler, InitializeMap())
                                    {}
                                    /// <summary>
                                    /// parent may be null; Connect can attach it later. The map is
                                    /// adopted, not copied.
                                    /// </summary>
                                    public VideoCountdown(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        // Built from the LoroMap getter, which already returns
                                        // values because _map was assigned just before.
                                        _VideoCountdown_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>("video_countdown", LoroMap, _valuesFactory, _scheduler,_valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent) { _VideoCountdown_.Connect(parent); }
                                    public void Dispose()
                                    {
                                        // Releases the property before the owned map.
                                        _VideoCountdown_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _VideoCountdown_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _VideoCountdown_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Goes through the current Value, so it needs a non-null
                                        // value to register against.
                                        return _VideoCountdown_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens => _VideoCountdown_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _VideoCountdown_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// Reports "Value" for each change notification after the first
                                    /// per subscriber.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _VideoCountdown_.WhenChangeHappens
                                        .Skip(1)
                                        .Select(_ => "Value");


                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown> WhenValueChanges => _VideoCountdown_.WhenValueChanges;

                                    public ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown Value => _VideoCountdown_.Value;

                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown value)
                                    {
                                        _VideoCountdown_.Set(value);
                                    }
                                }
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class SlideImage : IDisposable
                                {
                                    /// <summary>
                                    /// Map currently owned by this wrapper and handed to
                                    /// _SlideImage_.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Adopts value, forwards it to the property, then disposes the
                                    /// old map when the reference differs.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _SlideImage_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same as UpdateMap apart from the property method called.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _SlideImage_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// After this call the caller's map is owned here and the old
                                    /// map is disposed unless identical.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _SlideImage_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }



                                    /// <summary>
                                    /// Fresh map tagged "slide_image", matching the property name
                                    /// below.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "slide_image".ToLoroValueLike());
                                        return map;
                                    }

                                    public SlideImage(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory,scheduler, InitializeMap())
                                    {}
                                    /// <summary>
                                    /// Stores values by reference before building the property,
                                    /// which reads it through the LoroMap getter.
                                    /// </summary>
                                    public SlideImage(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        _SlideImage_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>("slide_image", LoroMap, _valuesFactory, _scheduler,_valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent) { _SlideImage_.Connect(parent); }
                                    public void Dispose()
                                    {
                                        // Property torn down first, then the owned map.
                                        _SlideImage_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _SlideImage_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _SlideImage_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Needs a current non-null Value, since registration is
                                        // made on the value object.
                                        return _SlideImage_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens => _SlideImage_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _SlideImage_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// First notification per subscription is dropped; each later
                                    /// one becomes "Value".
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _SlideImage_.WhenChangeHappens
                                        .Skip(1)
                                        .Select(_ => "Value");


                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage> WhenValueChanges => _SlideImage_.WhenValueChanges;

                                    public ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage Value => _SlideImage_.Value;

                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage value)
                                    {
                                        _SlideImage_.Set(value);
                                    }
                                }
                                // these properties encapsulate the LoroMap value so the LoroMap can be switched for a different container type.

                                internal partial class RalvaviaText : IDisposable
                                {
                                    /// <summary>
                                    /// Current map held for _RalvaviaText_; replaced by the swap
                                    /// methods and disposed by Dispose.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Stores the new map, forwards it, then disposes the previous
                                    /// one only if it is a different instance.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _RalvaviaText_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// Same swap, forward and dispose order as UpdateMap, with a
                                    /// different property method as target.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _RalvaviaText_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }

                                    /// <summary>
                                    /// The caller's map is adopted; the replaced map is released
                                    /// after the property has moved over.
                                    /// </summary>
                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _RalvaviaText_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }



                                    /// <summary>
                                    /// The "__tag" value matches the "ralvavia_text" name used in the
                                    /// constructor.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "ralvavia_text".ToLoroValueLike());
                                        return map;
                                    }

                                    public RalvaviaText(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory,scheduler, InitializeMap())
                                    {}
                                    /// <summary>
                                    /// The passed map is adopted by reference and disposed later by
                                    /// this wrapper; parent is optional and can be set through
                                    /// Connect.
                                    /// </summary>
                                    public RalvaviaText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        // The error reporter comes from valuesFactory, so a null
                                        // factory fails here.
                                        _RalvaviaText_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText>("ralvavia_text", LoroMap, _valuesFactory, _scheduler,_valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent) { _RalvaviaText_.Connect(parent); }
                                    public void Dispose()
                                    {
                                        // Disposes the property, then the map it was built over.
                                        _RalvaviaText_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
                                    {
                                        _RalvaviaText_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _RalvaviaText_.ReleaseLinkedDisposables(reusable);
                                    }

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                    {
                                        // Registration is made on the current Value, so that value
                                        // must not be null.
                                        return _RalvaviaText_.Value.RegisterLinkedDisposable(disposable);
                                    }

                                    public IObservable<Unit> WhenChangeHappens => _RalvaviaText_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _RalvaviaText_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// Each subscriber gets "Value" for every change notification
                                    /// after its first.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _RalvaviaText_.WhenChangeHappens
                                        .Skip(1)
                                        .Select(_ => "Value");


                                    public IObservable<ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText> WhenValueChanges => _RalvaviaText_.WhenValueChanges;

                                    public ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText Value => _RalvaviaText_.Value;

                                    public void Set(ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText value)
                                    {
                                        _RalvaviaText_.Set(value);
                                    }
                                }

                                #endregion
                                #region GroupProperties

                                internal partial class GroupName : IDisposable
                                {
                                    /// <summary>
                                    /// Exposes the map this group wrapper currently holds.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;

                                    /// <summary>
                                    /// Same swap rule as the wrappers above: store the new map,
                                    /// forward it to _GroupName_, and dispose the old map unless
                                    /// the same instance was passed back.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _GroupName_.UpdateMap(_map);
                                        // Skipped for an identical reference, so re-passing the
                                        // held map never disposes it.
                                        if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
                                    }
                                }

                                #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}
