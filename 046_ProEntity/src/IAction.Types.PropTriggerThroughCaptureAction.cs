/*
 * Wraps Loro maps in entity objects whose fields are observable properties built on the entity's
 * current map. Each entity holds one map and passes it to its properties when constructed, on
 * every map swap, and when connected to a parent. Each entity also keeps a CompositeDisposable of
 * linked disposables and a change sink, plus a field-change subject that is completed on Dispose.
 * Diffs are handed down to every property, and property changes come back up through
 * OnChildChanged. The factories read the "__tag" entry of a map to pick a concrete class, and
 * write that tag when they build a default. The capture Start and Stop wrappers hold one complex
 * property and pass nearly every call through to it.
 */
using System;
using System.Threading;

using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using static Pro.Entity.Extensions.LoroMapExtensions;

namespace Pro.Entity;

public partial interface IAction : IDisposable
{
    public partial class Types
    {
        public partial interface IActionTypeData : IDisposable
        {
            internal partial class PlaylistItem : IDisposable
            {
            }
            internal partial class Media : IDisposable
            {
            }
            internal partial class Slide : IDisposable
            {
            }
            internal partial class Timer : IDisposable
            {
            }
            internal partial class Clear : IDisposable
            {
            }
            internal partial class Stage : IDisposable
            {
            }
            internal partial class Prop : IDisposable
            {
            }
            internal partial class Message : IDisposable
            {
            }
            internal partial class Communication : IDisposable
            {
            }
            internal partial class PresentationDocument : IDisposable
            {
            }
            internal partial class ExternalPresentation : IDisposable
            {
            }
            internal partial class AudienceLook : IDisposable
            {
            }
            internal partial class AudioInput : IDisposable
            {
            }
            internal partial class SlideDestination : IDisposable
            {
            }
            internal partial class Macro : IDisposable
            {
            }
            internal partial class ClearGroup : IDisposable
            {
            }
            internal partial class Capture : IDisposable
            {
            }
        }
        public partial interface IPropType : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class PropTrigger : IDisposable
                {
                    /// <summary>
                    /// Tears down in a fixed order: linked disposables, then each property, then
                    /// the map exposed by LoroMap, and last the field-change subject. Subscribers
                    /// therefore get completion only after all field state has been released.
                    /// </summary>
                    public void Dispose()
                    {
                        // Dispose rather than Clear, so the composite stays disposed. Under Rx's
                        // CompositeDisposable rules, anything registered afterwards is disposed at
                        // once instead of being kept.
                        _linkedDisposables.Dispose();
                        AutoClearEnabled_.Dispose();
                        AutoClearFollowsPropDuration_.Dispose();
                        AutoClearDuration_.Dispose();
                        LoroMap.Dispose();
                        // Takes the subject field by ref so FieldChanges can complete whatever
                        // subject is stored there. After this, WhenFieldChanges subscribers
                        // receive OnCompleted.
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Passes the same path span and diff, unchanged, to all three properties in
                    /// turn. No filtering by path happens at this level.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        AutoClearEnabled_.OnDiff(path, diff);
                        AutoClearFollowsPropDuration_.OnDiff(path, diff);
                        AutoClearDuration_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Adds the disposable to this entity's composite through
                    /// LinkedDisposableEntry, so ReleaseLinkedDisposables or Dispose will release
                    /// it along with the others.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    /// <summary>
                    /// With reusable true, Clear disposes every registered item but keeps the
                    /// composite open for new registrations. With false, the composite itself is
                    /// disposed, so any later RegisterLinkedDisposable call disposes its argument
                    /// straight away.
                    /// </summary>
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                            _linkedDisposables.Clear();
                        else
                            _linkedDisposables.Dispose();
                    }

                    /// <summary>
                    /// Records the parent sink and the name this entity is reported under, so a
                    /// change inside this entity can be passed upward through __changeSink.Notify.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                    /// <summary>
                    /// Called by child properties that were attached with AttachChangeSink(this,
                    /// nameof(...)), as JumpToTime's constructor shows. The parent sink is notified
                    /// first, then the field name is pushed to local observers.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Volatile.Read gets the latest subject reference on any thread. If no
                        // subject has been stored yet, the null-conditional call skips the
                        // emission and the name is dropped.
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    /// <summary>
                    /// Throws away the field name and emits one Unit per field change. Three
                    /// changed fields give three Unit values.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<bool> AutoClearEnabled => AutoClearEnabled_;
                    public IObservableProperty<bool> AutoClearFollowsPropDuration => AutoClearFollowsPropDuration_;
                    public IObservableProperty<double> AutoClearDuration => AutoClearDuration_;
                }

                internal partial class TriggerTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                {
                    /// <summary>
                    /// Picks the concrete class from the "__tag" string. The plain tag and its
                    /// suffixed form build the same class, for example "clear" and "clear__5" both
                    /// give Clear. Any other tag value gives null, so callers must handle a map
                    /// they cannot classify.
                    /// </summary>
                    public ITriggerType? CreateInstance(LoroMap map, IParent? parent = null)
                    {
                        var key = map.Read("__tag", static entry => entry.ToStringValue());
                        return key switch
                        {
                            "trigger" => new ITriggerType.Trigger(valuesFactory, scheduler, map, parent),
                            "trigger__4" => new ITriggerType.Trigger(valuesFactory, scheduler, map, parent),
                            "clear" => new ITriggerType.Clear(valuesFactory, scheduler, map, parent),
                            "clear__5" => new ITriggerType.Clear(valuesFactory, scheduler, map, parent),
                            _ => null
                        };
                    }

                    /// <summary>
                    /// Name of the discriminator entry that CreateInstance reads and
                    /// CreateDefault's hook writes. It has to match the literal used in both
                    /// places.
                    /// </summary>
                    public string SelectionKey => "__tag";
                    /// <summary>
                    /// Returns a Trigger at once, but the tag is only written when the returned
                    /// hook runs. The caller's own hook runs first and the tag insert second. If
                    /// updatedPreCommitHook is never invoked, the map carries no "trigger" tag, and
                    /// CreateInstance will not map it back to Trigger.
                    /// </summary>
                    public ITriggerType CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
                    {
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            // Writes the plain "trigger" form. CreateInstance accepts both it and
                            // "trigger__4" when reading.
                            map.Insert("__tag", "trigger".ToLoroValueLike());
                        };
                        return new ITriggerType.Trigger(valuesFactory, scheduler, map, parent);
                    }
                }
            }
        }

        public partial interface ISlideType : IDisposable
        {
            public partial class Types
            {
                internal partial class SlideFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                {
                    /// <summary>
                    /// Same tag dispatch as TriggerTypeFactory: "presentation" or "presentation__2"
                    /// give Presentation, "prop" or "prop__3" give Prop, and anything else gives
                    /// null.
                    /// </summary>
                    public ISlide? CreateInstance(
        LoroMap map,
        IParent? parent = null)
                    {
                        var key = map.Read("__tag", static entry => entry.ToStringValue());
                        return key switch
                        {
                            "presentation" => new ISlide.Presentation(valuesFactory, scheduler, map, parent),
                            "presentation__2" => new ISlide.Presentation(valuesFactory, scheduler, map, parent),
                            "prop" => new ISlide.Prop(valuesFactory, scheduler, map, parent),
                            "prop__3" => new ISlide.Prop(valuesFactory, scheduler, map, parent),
                            _ => null
                        };
                    }

                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Wraps the caller's hook so it runs before the "presentation" tag is
                    /// inserted. The Presentation object is built immediately, before the tag is in
                    /// the map.
                    /// </summary>
                    public ISlide CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
                    {
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "presentation".ToLoroValueLike());
                        };
                        return new ISlide.Presentation(valuesFactory, scheduler, map, parent);
                    }
                }
            }
        }
        public partial interface ITransportControlType : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class JumpToTime : IDisposable
                {
                    /// <summary>
                    /// Starts from a fresh, untagged LoroMap. This entity then owns that map and
                    /// disposes it on a map swap or on Dispose.
                    /// </summary>
                    public JumpToTime(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                    /// <summary>
                    /// _map must be assigned before Time_ is created, because the LoroMap getter
                    /// reads _map and passes it to the property. Attaching this entity as Time_'s
                    /// sink under nameof(Time) makes Time changes arrive at OnChildChanged as
                    /// "Time".
                    /// </summary>
                    public JumpToTime(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Time_ = new DoubleObservableProperty("time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();
                        Time_.AttachChangeSink(this, nameof(Time));
                    }
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Swaps in the new map, points Time_ at it, and only then disposes the old
                    /// map, so the property never holds a disposed map. Passing the map that is
                    /// already current re-forwards it but keeps it alive, because of the reference
                    /// check.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Time_.UpdateMap(_map);
                        if (oldMap != value)
                            oldMap.Dispose();
                    }
                    /// <summary>
                    /// Same swap as UpdateMap, but calls the property's
                    /// UpdateMapOnInternalMapUpdate variant instead of UpdateMap.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Time_.UpdateMapOnInternalMapUpdate(_map);
                        if (oldMap != value)
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Also adopts the given map as this entity's own map. After the call the
                    /// entity is bound to value, and the previous map is disposed unless it is the
                    /// same instance.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        Time_.WriteInto(_map);
                        if (oldMap != value)
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Only Time_ takes part in connecting, because it is the only property this
                    /// class has.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Time_.Connect(parent);
                    }

                    /// <summary>
                    /// Same teardown order as PropTrigger, with Time_ as the only property.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Time_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        // Time_ is the only receiver of diffs, so any diff that does not concern
                        // Time has no effect here.
                        Time_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                            _linkedDisposables.Clear();
                        else
                            _linkedDisposables.Dispose();
                    }

                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Exposes the property through its interface, so callers observe and read it
                    /// without reaching the concrete DoubleObservableProperty.
                    /// </summary>
                    public IObservableProperty<double> Time => Time_;
                }

                internal sealed partial class Pause : IDisposable
                {
                    /// <summary>
                    /// Pause has no fields, so its map is only stored, swapped and disposed. No
                    /// property ever reads it.
                    /// </summary>
                    public Pause(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                    public Pause(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _linkedDisposables = new CompositeDisposable();
                    }
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// With no properties to forward to, a map swap only replaces _map and disposes
                    /// the old map when it differs.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        if (oldMap != value)
                            oldMap.Dispose();
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        if (oldMap != value)
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Behaves exactly like UpdateMap here, since no property exists to write into
                    /// the new map.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        if (oldMap != value)
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Left empty because Pause has no child property that needs a parent.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                    }

                    /// <summary>
                    /// Disposes the composite, then the current map, then completes the
                    /// field-change subject, in the same order as the classes with properties.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Ignores every diff, since Pause has no fields that could change.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                            _linkedDisposables.Clear();
                        else
                            _linkedDisposables.Dispose();
                    }

                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                    /// <summary>
                    /// Nothing inside Pause calls this, because no property attaches to it. It
                    /// still notifies the parent sink and emits the name when called from outside.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                }

                internal sealed partial class Play : IDisposable
                {
                    /// <summary>
                    /// Play mirrors Pause: an untagged fresh map and no properties.
                    /// </summary>
                    public Play(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                    public Play(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _linkedDisposables = new CompositeDisposable();
                    }
                    public LoroMap LoroMap => _map;
                    /// <summary>
                    /// Swap-and-dispose with no properties to update. The reference check keeps the
                    /// map alive when the same instance is passed again.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        if (oldMap != value)
                            oldMap.Dispose();
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        if (oldMap != value)
                            oldMap.Dispose();
                    }

                    public void WriteInto(LoroMap value)
                    {
                        var oldMap = _map;
                        _map = value;
                        if (oldMap != value)
                            oldMap.Dispose();
                    }

                    /// <summary>
                    /// Empty because Play owns no properties to connect.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                    }

                    /// <summary>
                    /// Releases linked disposables, then the current map, then completes the
                    /// field-change stream.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Diffs are ignored because Play has no fields.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                            _linkedDisposables.Clear();
                        else
                            _linkedDisposables.Dispose();
                    }

                    public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                    /// <summary>
                    /// Kept so Play can act as an IChangeSink like its siblings. It forwards to the
                    /// parent sink and to any existing field-change subject.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }
                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                }
            }
        }
        public partial interface ICaptureType : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class CaptureStart : IDisposable
                {
                }
                internal sealed partial class CaptureStop : IDisposable
                {
                }
                public partial interface ICaptureAction : IDisposable
                {
                    internal partial class Start : IDisposable
                    {
                        /// <summary>
                        /// Unlike JumpToTime, which starts from an empty map, this map is
                        /// pre-tagged "start" by InitializeMap before the main constructor runs, so
                        /// a newly built Start already carries its discriminator.
                        /// </summary>
                        public Start(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "start".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Holds a single ComplexObservableProperty stored under the "start" key of
                        /// this map. No CompositeDisposable or change sink is created, so linked
                        /// disposables and change notifications go through the property instead.
                        /// </summary>
                        public Start(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Start_ = new ComplexObservableProperty<ICaptureType.Types.ICaptureStart>(
                                "start",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent);
                        }
                        public LoroMap LoroMap => _map;
                        /// <summary>
                        /// The property is moved to the new map before the old one is disposed.
                        /// Passing the current map again is harmless.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Start_.UpdateMap(_map);
                            if (oldMap != value)
                                oldMap.Dispose();
                        }
                        /// <summary>
                        /// Forwards to the property's UpdateMapOnInternalMapUpdate and then
                        /// disposes the replaced map if it differs.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Start_.UpdateMapOnInternalMapUpdate(_map);
                            if (oldMap != value)
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Adopts value as this wrapper's map and has the property write into it.
                        /// The old map is then disposed unless it is the same instance.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Start_.WriteInto(_map);
                            if (oldMap != value)
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Connects only the wrapped property, the sole child of this wrapper.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            _Start_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the property first and then the map it was reading from. There
                        /// is no local composite or subject to complete.
                        /// </summary>
                        public void Dispose()
                        {
                            _Start_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Every diff goes to the one wrapped property unchanged.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Start_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is handled by the property, but registration goes to its current
                        /// Value. A disposable registered here is therefore tied to whichever
                        /// ICaptureStart is current at the time of the call.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable) => _Start_.ReleaseLinkedDisposables(reusable);
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Start_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _Start_.WhenChangeHappens;

                        /// <summary>
                        /// Attaches the given sink directly to the wrapped property, so this
                        /// wrapper adds no notification step of its own.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Start_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Skip(1) drops the first WhenChangeHappens emission, and each later one
                        /// is reported as the field name "Value". For example, three emissions give
                        /// two "Value" names.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Start_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));
                        public IObservable<ICaptureType.Types.ICaptureStart> WhenValueChanges => _Start_.WhenValueChanges;
                        public ICaptureType.Types.ICaptureStart Value => _Start_.Value;

                        /// <summary>
                        /// Replaces the wrapped value through the property. Later registrations
                        /// through RegisterLinkedDisposable then go to the new value.
                        /// </summary>
                        public void Set(ICaptureType.Types.ICaptureStart value) => _Start_.Set(value);
                    }
                    internal partial class Stop : IDisposable
                    {
                        /// <summary>
                        /// Mirrors Start: the default map is pre-tagged "stop" so the new instance
                        /// carries its discriminator.
                        /// </summary>
                        public Stop(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "stop".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Wraps one ComplexObservableProperty stored under the "stop" key. The
                        /// property is created only after _map is set, because LoroMap reads _map.
                        /// </summary>
                        public Stop(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Stop_ = new ComplexObservableProperty<ICaptureType.Types.ICaptureStop>(
                                "stop",
                                LoroMap,
                                _valuesFactory,
                                _scheduler,
                                _valuesFactory.ErrorReporter,
                                parent);
                        }
                        public LoroMap LoroMap => _map;
                        /// <summary>
                        /// Points the property at the new map before disposing the old one. Passing
                        /// the same instance again keeps that map alive.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Stop_.UpdateMap(_map);
                            if (oldMap != value)
                                oldMap.Dispose();
                        }
                        /// <summary>
                        /// Same swap shape, using the property's UpdateMapOnInternalMapUpdate
                        /// variant.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Stop_.UpdateMapOnInternalMapUpdate(_map);
                            if (oldMap != value)
                                oldMap.Dispose();
                        }

                        /// <summary>
                        /// Binds this wrapper to value, has the property write into it, then
                        /// disposes the previous map if it differs.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            _Stop_.WriteInto(_map);
                            if (oldMap != value)
                                oldMap.Dispose();
                        }

                        public void Connect(IParent parent)
                        {
                            _Stop_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the wrapped property and then the map. No field-change subject
                        /// is completed here.
                        /// </summary>
                        public void Dispose()
                        {
                            _Stop_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Forwards every diff to the wrapped property.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Stop_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release goes through the property, while registration targets the
                        /// current Value, as in Start.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable) => _Stop_.ReleaseLinkedDisposables(reusable);
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Stop_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _Stop_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Stop_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Same Skip(1) rule as Start, using the literal "Value" instead of nameof.
                        /// Two emissions produce a single "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Stop_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                    }
                }
            }
        }
    }
}
