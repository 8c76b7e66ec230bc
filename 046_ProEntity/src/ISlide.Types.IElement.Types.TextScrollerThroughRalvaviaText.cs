using System;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.Factory;
using Pro.Entity.Collections;

namespace Pro.Entity
{
                    public partial interface ISlide : IDisposable
                    {
                        public partial class Types
                        {
                            public partial interface IElement : IDisposable
                            {
                                public partial class Types
                                {
                                    internal sealed partial class TextScroller : IDisposable
                                    {

                                        public TextScroller(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
                                            // The string is this property's key in the shared map.
                                            // Renaming it points the property at a different
                                            // entry, and values stored under the old key would no
                                            // longer be read.
                                            ShouldScroll_ = new Properties.BoolObservableProperty("should_scroll", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            ScrollRate_ = new Properties.DoubleObservableProperty("scroll_rate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            ShouldRepeat_ = new Properties.BoolObservableProperty("should_repeat", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            RepeatDistance_ = new Properties.DoubleObservableProperty("repeat_distance", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            ScrollingDirection_ = new Properties.EnumObservableProperty<ISlide.Types.IElement.Types.ITextScroller.Types.Direction>("scrolling_direction", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            StartsOffScreen_ = new Properties.BoolObservableProperty("starts_off_screen", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            FadeLeft_ = new Properties.DoubleObservableProperty("fade_left", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            FadeRight_ = new Properties.DoubleObservableProperty("fade_right", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Created after the properties. Nothing in the constructor registers a linked disposable,
        // so it only has to exist before the first RegisterLinkedDisposable call.
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        
                                            // The name given here is what OnChildChanged receives
                                            // and WhenFieldChanges publishes. It is the member
                                            // name, not the snake_case map key. Listeners that
                                            // match on these strings break if one side is renamed
                                            // without the other.
                                            ShouldScroll_.AttachChangeSink(this, "ShouldScroll");
                                            ScrollRate_.AttachChangeSink(this, "ScrollRate");
                                            ShouldRepeat_.AttachChangeSink(this, "ShouldRepeat");
                                            RepeatDistance_.AttachChangeSink(this, "RepeatDistance");
                                            ScrollingDirection_.AttachChangeSink(this, "ScrollingDirection");
                                            StartsOffScreen_.AttachChangeSink(this, "StartsOffScreen");
                                            FadeLeft_.AttachChangeSink(this, "FadeLeft");
                                            FadeRight_.AttachChangeSink(this, "FadeRight");
                                        }

                                        /// <summary>
                                        /// Connect passes the same parent to every property. It is
                                        /// the way to attach a parent after construction, since the
                                        /// two-argument constructor passes null.
                                        /// </summary>
                                        public void Connect(IParent parent)
                                        {
                                            ShouldScroll_.Connect(parent);
                                            ScrollRate_.Connect(parent);
                                            ShouldRepeat_.Connect(parent);
                                            RepeatDistance_.Connect(parent);
                                            ScrollingDirection_.Connect(parent);
                                            StartsOffScreen_.Connect(parent);
                                            FadeLeft_.Connect(parent);
                                            FadeRight_.Connect(parent);
                                        }

                                        public void Dispose()
                                        {
                                            // Linked disposables go first, then the properties,
                                            // then the map, and the field-change stream is
                                            // completed last. This way subscribers see completion
                                            // only after everything this object holds has been
                                            // released.
                                            _linkedDisposables.Dispose();
                                            ShouldScroll_.Dispose();
                                            ScrollRate_.Dispose();
                                            ShouldRepeat_.Dispose();
                                            RepeatDistance_.Dispose();
                                            ScrollingDirection_.Dispose();
                                            StartsOffScreen_.Dispose();
                                            FadeLeft_.Dispose();
                                            FadeRight_.Dispose();
                                            // This disposes the map this object reads through
                                            // LoroMap, so a map handed to the constructor must not
                                            // be disposed again by the caller.
                                            LoroMap.Dispose();
                                            // After this, WhenFieldChanges subscribers get
                                            // completion, and OnChildChanged publishes nothing
                                            // further here.
                                            FieldChanges.Complete(ref __fieldChanges);
                                        }
                                        /// <summary>
                                        /// Every property gets the same path and diff, with no
                                        /// filtering here. Whether a diff applies is left to each
                                        /// property.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            ShouldScroll_.OnDiff(path, diff);
                                            ScrollRate_.OnDiff(path, diff);
                                            ShouldRepeat_.OnDiff(path, diff);
                                            RepeatDistance_.OnDiff(path, diff);
                                            ScrollingDirection_.OnDiff(path, diff);
                                            StartsOffScreen_.OnDiff(path, diff);
                                            FadeLeft_.OnDiff(path, diff);
                                            FadeRight_.OnDiff(path, diff);
                                        }
                                        /// <summary>
                                        /// Registers a disposable tied to the current logical lifecycle of this object.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            // The returned handle comes from
                                            // LinkedDisposableEntry. The entry lives in
                                            // _linkedDisposables and is released when that
                                            // container is cleared or disposed.
                                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                        }

                                        /// <summary>
                                        /// Releases linked disposables. If reusable is true, the container is cleared for reuse.
                                        /// </summary>
                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            // Clear disposes the current entries but leaves the
                                            // composite usable, so later RegisterLinkedDisposable
                                            // calls are tracked again. Dispose is final, and
                                            // CompositeDisposable disposes any item added to it
                                            // after that at once.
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
                                        /// Registers the sink this object reports to, together with
                                        /// the name it is known by there. Every later child change
                                        /// is forwarded to that sink.
                                        /// </summary>
                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            __changeSink.Attach(sink, name);
                                        }

                                        /// <summary>
                                        /// Child properties call this with the name they were
                                        /// attached under. The parent sink is notified before the
                                        /// name is published on this object's own stream.
                                        /// </summary>
                                        public void OnChildChanged(string name)
                                        {
                                            __changeSink.Notify();
                                            // The subject field is read once with a volatile read,
                                            // so the null check and OnNext act on the same
                                            // instance even if FieldChanges.Complete or Observe,
                                            // which take the field by ref, change it in between.
                                            // When there is no subject, the name is not published.
                                            // The parent sink above has already been notified
                                            // either way.
                                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                        }
                                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                        /// <summary>
                                        /// The field name is dropped. One Unit is emitted per field
                                        /// change, and changes that arrive together are not merged.
                                        /// </summary>
                                        public IObservable<Unit> WhenChangeHappens => this.WhenFieldChanges.Select(_ => Unit.Default);

                                        public Properties.IObservableProperty<bool> ShouldScroll => ShouldScroll_;
                                        public Properties.IObservableProperty<double> ScrollRate => ScrollRate_;
                                        public Properties.IObservableProperty<bool> ShouldRepeat => ShouldRepeat_;
                                        public Properties.IObservableProperty<double> RepeatDistance => RepeatDistance_;
                                        public Properties.IObservableProperty<ISlide.Types.IElement.Types.ITextScroller.Types.Direction> ScrollingDirection => ScrollingDirection_;
                                        public Properties.IObservableProperty<bool> StartsOffScreen => StartsOffScreen_;
                                        public Properties.IObservableProperty<double> FadeLeft => FadeLeft_;
                                        public Properties.IObservableProperty<double> FadeRight => FadeRight_;

                                    }

                                    public partial interface IBuild : IDisposable
                                    {
                                        public partial class Types
                                        {
                                        }
                                    }
                                    internal sealed partial class Build : IDisposable
                                    {

                                    }
                                    internal sealed partial class ChildBuild : IDisposable
                                    {

                                    }
                                    public partial interface IDataLink : IDisposable
                                    {
                                        public partial class Types
                                        {
                                        }
                                    }
                                    internal sealed partial class DataLink : IDisposable
                                    {

                                    }
                                    public partial interface ITextScroller : IDisposable
                                    {
                                        public partial class Types
                                        {
                                        }
                                    }
                                    internal sealed partial class TextScroller : IDisposable
                                    {

                                    }
                                    public partial interface IDataLink : IDisposable
                                    {
                                        public partial class Types
                                        {
                                            internal sealed partial class AlternateElementFill : IDisposable
                                            {

                                        public Pro.Loro.LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// Repoints this object and each of its properties at
                                        /// another map. UpdateMap, UpdateMapOnInternalMapUpdate and
                                        /// WriteInto share this shape and differ only in which
                                        /// method they call on each property.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            // Ownership moves with the map. From here on this
                                            // object disposes value, either in Dispose or on the
                                            // next swap, so the caller must not dispose it as
                                            // well.
                                            var oldMap = _map;
                                            _map = value;

                                            OtherElementUuid_.UpdateMap(_map);
                                            OtherElementName_.UpdateMap(_map);
                                    // The old map is disposed only when a different map is passed
                                    // in. Handing back the current map would otherwise dispose the
                                    // map the properties have just been pointed at. Both
                                    // properties are repointed before this check, so neither still
                                    // holds the old map when it is released.
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                        }

                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            OtherElementUuid_.UpdateMapOnInternalMapUpdate(_map);
                                            OtherElementName_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        /// <summary>
                                        /// Like UpdateMap, this makes value the current map and
                                        /// disposes the previous one. After writing, this object
                                        /// reads from the target map and owns it.
                                        /// </summary>
                                        public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            OtherElementUuid_.WriteInto(_map);
                                            OtherElementName_.WriteInto(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        /// <summary>
                                        /// The empty map created here belongs to the new object and
                                        /// is disposed with it. No parent is set until Connect.
                                        /// </summary>
                                        public AlternateElementFill(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, new LoroMap(), null) { }
                                        

                                        public AlternateElementFill(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            // _map must be set before any property is built,
                                            // because each property is handed LoroMap, which
                                            // returns _map.
                                            _map = values;
                                            OtherElementUuid_ = new Properties.OptionalGuidObservableProperty("other_element_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            OtherElementName_ = new Properties.OptionalStringObservableProperty("other_element_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        
                                            // Listeners receive "OtherElementUuid" and
                                            // "OtherElementName", not the map keys used above.
                                            OtherElementUuid_.AttachChangeSink(this, "OtherElementUuid");
                                            OtherElementName_.AttachChangeSink(this, "OtherElementName");
                                        }

                                        /// <summary>
                                        /// Both properties get the same parent. Objects made with
                                        /// the two-argument constructor have none until this is
                                        /// called.
                                        /// </summary>
                                        public void Connect(IParent parent)
                                        {
OtherElementUuid_.Connect(parent);
OtherElementName_.Connect(parent);
}
                        public void Dispose()
                        {
                                            _linkedDisposables.Dispose();
                                            OtherElementUuid_.Dispose();
                                            OtherElementName_.Dispose();
                // The map passed in at construction or by the last swap is owned by this object
                // and is released here, after both properties.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);

                                        }
                                        /// <summary>
                                        /// Both properties see every diff; nothing is filtered at
                                        /// this level.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            OtherElementUuid_.OnDiff(path, diff);
                                            OtherElementName_.OnDiff(path, diff);
                                        }
                                        /// <summary>
                                        /// Registers a disposable tied to the current logical lifecycle of this object.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                        }

                                        /// <summary>
                                        /// Releases linked disposables. If reusable is true, the container is cleared for reuse.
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

                                        public void OnChildChanged(string name)
                                        {
                                            __changeSink.Notify();
                                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                        }
                                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                        public IObservable<Unit> WhenChangeHappens => this.WhenFieldChanges.Select(_ => Unit.Default);

#if LEGACY_ENTITY_GENERATION // AlternateElementFill.cs declares these accessors with the class's interfaces
                                        public Properties.IObservableProperty<Guid?> OtherElementUuid => OtherElementUuid_;
                                        public Properties.IObservableProperty<string?> OtherElementName => OtherElementName_;
#endif

                            }

                                            internal sealed partial class AlternateElementText : IDisposable
                                            {

                                        public Pro.Loro.LoroMap LoroMap => _map;

                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            var oldMap = _map;
                                            _map = value;

                                            OtherElementUuid_.UpdateMap(_map);
                                            OtherElementName_.UpdateMap(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                        }

                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            OtherElementUuid_.UpdateMapOnInternalMapUpdate(_map);
                                            OtherElementName_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            OtherElementUuid_.WriteInto(_map);
                                            OtherElementName_.WriteInto(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        /// <summary>
                                        /// The empty map created here belongs to the new object and
                                        /// is disposed with it. No parent is set until Connect.
                                        /// </summary>
                                        public AlternateElementText(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, new LoroMap(), null) { }
                                        

                                        public AlternateElementText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            // _map must be set before any property is built,
                                            // because each property is handed LoroMap, which
                                            // returns _map.
                                            _map = values;
                                            OtherElementUuid_ = new Properties.OptionalGuidObservableProperty("other_element_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            OtherElementName_ = new Properties.OptionalStringObservableProperty("other_element_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        
                                            OtherElementUuid_.AttachChangeSink(this, "OtherElementUuid");
                                            OtherElementName_.AttachChangeSink(this, "OtherElementName");
                                        }

                                        public void Connect(IParent parent)
                                        {
OtherElementUuid_.Connect(parent);
OtherElementName_.Connect(parent);
}
                        public void Dispose()
                        {
                                            _linkedDisposables.Dispose();
                                            OtherElementUuid_.Dispose();
                                            OtherElementName_.Dispose();
                // The map passed in at construction or by the last swap is owned by this object
                // and is released here, after both properties.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);

                                        }
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            OtherElementUuid_.OnDiff(path, diff);
                                            OtherElementName_.OnDiff(path, diff);
                                        }
                                        /// <summary>
                                        /// Registers a disposable tied to the current logical lifecycle of this object.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                        }

                                        /// <summary>
                                        /// Releases linked disposables. If reusable is true, the container is cleared for reuse.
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

                                        public void OnChildChanged(string name)
                                        {
                                            __changeSink.Notify();
                                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                        }
                                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                        public IObservable<Unit> WhenChangeHappens => this.WhenFieldChanges.Select(_ => Unit.Default);

                                        public Properties.IObservableProperty<Guid?> OtherElementUuid => OtherElementUuid_;
                                        public Properties.IObservableProperty<string?> OtherElementName => OtherElementName_;

                            }

                                            internal sealed partial class AudioCountdown : IDisposable
                                            {

                                        public Pro.Loro.LoroMap LoroMap => _map;

                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            var oldMap = _map;
                                            _map = value;

                                            TimerFormat_.UpdateMap(_map);
                                            TimerFormatString_.UpdateMap(_map);
                                            ColorTriggers_.UpdateMap(_map);
                                            IgnoreLoopingAudio_.UpdateMap(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                        }

                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                                            TimerFormatString_.UpdateMapOnInternalMapUpdate(_map);
                                            ColorTriggers_.UpdateMapOnInternalMapUpdate(_map);
                                            IgnoreLoopingAudio_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            TimerFormat_.WriteInto(_map);
                                            TimerFormatString_.WriteInto(_map);
                                            ColorTriggers_.WriteInto(_map);
                                            IgnoreLoopingAudio_.WriteInto(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        /// <summary>
                                        /// The empty map created here belongs to the new object and
                                        /// is disposed with it. No parent is set until Connect.
                                        /// </summary>
                                        public AudioCountdown(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, new LoroMap(), null) { }
                                        

                                        public AudioCountdown(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            // _map must be set before the members below are built,
                                            // because each is handed LoroMap, which returns _map.
                                            _map = values;
                                            // The complex property also receives the values
                                            // factory, which the plain properties are not given.
                                            TimerFormat_ = new Properties.ComplexObservableProperty<ITimer.Types.IFormat>("timer_format", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            TimerFormatString_ = new Properties.StringObservableProperty("timer_format_string", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            // MapCollection takes the map before the key, the
                                            // reverse of the property constructors above. Swapping
                                            // the two arguments would not match this signature.
                                            ColorTriggers_ = new MapCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>(LoroMap, "color_triggers", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            IgnoreLoopingAudio_ = new Properties.BoolObservableProperty("ignore_looping_audio", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        
                                            // Each member reports under its member name.
                                            // ColorTriggers reports through the same sink as the
                                            // single-valued properties.
                                            TimerFormat_.AttachChangeSink(this, "TimerFormat");
                                            TimerFormatString_.AttachChangeSink(this, "TimerFormatString");
                                            ColorTriggers_.AttachChangeSink(this, "ColorTriggers");
                                            IgnoreLoopingAudio_.AttachChangeSink(this, "IgnoreLoopingAudio");
                                        }

                                        public void Connect(IParent parent)
                                        {
TimerFormat_.Connect(parent);
TimerFormatString_.Connect(parent);
ColorTriggers_.Connect(parent);
IgnoreLoopingAudio_.Connect(parent);
}
                        public void Dispose()
                        {
                                            _linkedDisposables.Dispose();
                                            TimerFormat_.Dispose();
                                            TimerFormatString_.Dispose();
                                            ColorTriggers_.Dispose();
                                            IgnoreLoopingAudio_.Dispose();
                // The map is released only after all four members that were built on it have been
                // disposed.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);

                                        }
                                        /// <summary>
                                        /// All four members, the collection included, get the same
                                        /// path and diff.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            TimerFormat_.OnDiff(path, diff);
                                            TimerFormatString_.OnDiff(path, diff);
                                            ColorTriggers_.OnDiff(path, diff);
                                            IgnoreLoopingAudio_.OnDiff(path, diff);
                                        }
                                        /// <summary>
                                        /// Registers a disposable tied to the current logical lifecycle of this object.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                        }

                                        /// <summary>
                                        /// Releases linked disposables. If reusable is true, the container is cleared for reuse.
                                        /// </summary>
                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            // Clear keeps the composite usable for later
                                            // registrations, while Dispose ends it.
                                            if (reusable)
                                            {
                                                _linkedDisposables.Clear();
                                            }
                                            else
                                            {
                                                _linkedDisposables.Dispose();
                                            }
                                            {
                                        // The release is passed on only to TimerFormat_ and
                                        // ColorTriggers_; the plain properties are not asked to
                                        // release anything. The same reusable flag goes down, so a
                                        // final release here is also a final release for both of
                                        // them.
                                        TimerFormat_.ReleaseLinkedDisposables(reusable);
                                            }
                                            {
                                        ColorTriggers_.ReleaseLinkedDisposables(reusable);
                                            }
                        }

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            __changeSink.Attach(sink, name);
                                        }

                                        public void OnChildChanged(string name)
                                        {
                                            __changeSink.Notify();
                                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                        }
                                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                        public IObservable<Unit> WhenChangeHappens => this.WhenFieldChanges.Select(_ => Unit.Default);

                                        public Properties.IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat => TimerFormat_;
                                        public Properties.IObservableProperty<string> TimerFormatString => TimerFormatString_;
                                        public IComplexCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers => ColorTriggers_;
                                        public Properties.IObservableProperty<bool> IgnoreLoopingAudio => IgnoreLoopingAudio_;

                            }

                                            internal sealed partial class AutoAdvanceTimeRemaining : IDisposable
                                            {

                                        public Pro.Loro.LoroMap LoroMap => _map;

                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            var oldMap = _map;
                                            _map = value;

                                            AutoAdvanceSource_.UpdateMap(_map);
                                            TimerFormat_.UpdateMap(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                        }

                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            AutoAdvanceSource_.UpdateMapOnInternalMapUpdate(_map);
                                            TimerFormat_.UpdateMapOnInternalMapUpdate(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                            AutoAdvanceSource_.WriteInto(_map);
                                            TimerFormat_.WriteInto(_map);
                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        /// <summary>
                                        /// The empty map created here belongs to the new object and
                                        /// is disposed with it. No parent is set until Connect.
                                        /// </summary>
                                        public AutoAdvanceTimeRemaining(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, new LoroMap(), null) { }
                                        

                                        public AutoAdvanceTimeRemaining(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            // _map must be set before the members below are built,
                                            // because each is handed LoroMap, which returns _map.
                                            _map = values;
                                            // The enum type is nested under
                                            // IAutoAdvanceTimeRemaining, not the type used by
                                            // TextScroller's direction.
                                            AutoAdvanceSource_ = new Properties.EnumObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource>("auto_advance_source", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                            TimerFormat_ = new Properties.ComplexObservableProperty<ITimer.Types.IFormat>("timer_format", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        
                                            AutoAdvanceSource_.AttachChangeSink(this, "AutoAdvanceSource");
                                            TimerFormat_.AttachChangeSink(this, "TimerFormat");
                                        }

                                        public void Connect(IParent parent)
                                        {
AutoAdvanceSource_.Connect(parent);
TimerFormat_.Connect(parent);
}
                        public void Dispose()
                        {
                                            _linkedDisposables.Dispose();
                                            AutoAdvanceSource_.Dispose();
                                            TimerFormat_.Dispose();
                // The map is released only after both members that were built on it have been
                // disposed.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);

                                        }
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                            AutoAdvanceSource_.OnDiff(path, diff);
                                            TimerFormat_.OnDiff(path, diff);
                                        }
                                        /// <summary>
                                        /// Registers a disposable tied to the current logical lifecycle of this object.
                                        /// </summary>
                                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                        {
                                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                                        }

                                        /// <summary>
                                        /// Releases linked disposables. If reusable is true, the container is cleared for reuse.
                                        /// </summary>
                                        public void ReleaseLinkedDisposables(bool reusable)
                                        {
                                            // Clear keeps the composite usable for later
                                            // registrations, while Dispose ends it.
                                            if (reusable)
                                            {
                                                _linkedDisposables.Clear();
                                            }
                                            else
                                            {
                                                _linkedDisposables.Dispose();
                                            }
                                            {
                                        // Only TimerFormat_ is passed the release here, with the
                                        // same reusable flag. A final release of this object is
                                        // therefore final for the timer format as well.
                                        TimerFormat_.ReleaseLinkedDisposables(reusable);
                                            }
                        }

                                        public void AttachChangeSink(IChangeSink sink, string name)
                                        {
                                            __changeSink.Attach(sink, name);
                                        }

                                        public void OnChildChanged(string name)
                                        {
                                            __changeSink.Notify();
                                            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                                        }
                                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                                        public IObservable<Unit> WhenChangeHappens => this.WhenFieldChanges.Select(_ => Unit.Default);

                                        public Properties.IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource> AutoAdvanceSource => AutoAdvanceSource_;
                                        public Properties.IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat => TimerFormat_;

                            }

                                            internal sealed partial class RalvaviaText : IDisposable
                                            {

                                        public Pro.Loro.LoroMap LoroMap => _map;

                                        /// <summary>
                                        /// RalvaviaText holds no properties, so a swap only changes
                                        /// which map this object owns. The previous map is still
                                        /// disposed unless the same map is passed back.
                                        /// </summary>
                                        public void UpdateMap(Pro.Loro.LoroMap value)
                                        {
                                            var oldMap = _map;
                                            _map = value;

                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                        }

                                        /// <summary>
                                        /// Same shape as UpdateMap, with no properties to repoint.
                                        /// </summary>
                                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        /// <summary>
                                        /// With no properties there is nothing to write, so this
                                        /// only takes ownership of value and releases the previous
                                        /// map.
                                        /// </summary>
                                        public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                            var oldMap = _map;
                                            _map = value;

                                    if (!ReferenceEquals(oldMap, value))
                                    {
                                        oldMap.Dispose();
                                    }
                                }

                                        /// <summary>
                                        /// The empty map created here belongs to the new object and
                                        /// is disposed with it.
                                        /// </summary>
                                        public RalvaviaText(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                                            : this(valuesFactory, scheduler, new LoroMap(), null) { }
                                        

                                        public RalvaviaText(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                        {
                                            _valuesFactory = valuesFactory;
                                            _scheduler = scheduler;
                                            _map = values;
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        
                                        }

                                        /// <summary>
                                        /// Nothing to connect, because RalvaviaText holds no
                                        /// properties.
                                        /// </summary>
                                        public void Connect(IParent parent)
                                        {
}
                        public void Dispose()
                        {
                                            _linkedDisposables.Dispose();
                // RalvaviaText has no properties, so the only things released are the linked
                // disposables and the owned map.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);

                                        }
                                        /// <summary>
                                        /// There are no properties to forward to, so every diff is
                                        /// ignored.
                                        /// </summary>
                                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                        {
                                        }
                            }

                                }
                            }

                        }
                    }
                        }
                    }
}
