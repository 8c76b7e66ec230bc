/*
 * Wraps entries of a Loro document map in typed, observable objects nested inside the graphics
 * type hierarchy. Each wrapper holds a LoroMap and one inner observable property, or several in
 * LineFillMask's case, that reads and writes its key in that map. Map swaps, diffs, parent
 * connection, linked-disposable release and disposal go from the wrapper to that property. The
 * single-variant wrappers with an InitializeMap helper stamp a "__tag" entry into a fresh map, and
 * each one keys its inner property by that same tag string. Change notices go up through an
 * attached change sink, and in MediaFill and LineFillMask also through a per-field name stream.
 */
namespace Pro.Entity;

using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Extensions;
using Pro.Loro;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using System.Threading;

public partial interface IGraphics : IDisposable
{
    // Graphics.[2]: Types
    public partial class Types
    {
    }
}

public partial interface IGraphics : IDisposable
{
    // Graphics.[2]: Types
    public partial class Types
    {
        // Graphics.Text.[2]: Types
        public partial interface IText : IDisposable
        {
            // Graphics.Text.Types.[2]: Types
            public partial class Types
            {
                // Graphics.Text.Types.LineFillMask
                internal sealed partial class LineFillMask : ITypedContainer, IDisposable
                {
                    /// <summary>
                    /// Receives a child property's change notice. It tells the attached parent sink
                    /// first, then pushes the child's name to the field-change subject. If no
                    /// subject is stored yet, the `?.` drops the name and nothing is buffered for
                    /// later subscribers.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Volatile.Read makes sure this sees the latest subject reference stored
                        // in __fieldChanges, even when another thread wrote it.
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// The backing field is passed by reference to FieldChanges.Observe, so the
                    /// helper works on the same field that OnChildChanged reads before it emits.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges { get => FieldChanges.Observe(ref __fieldChanges); }

                    /// <summary>
                    /// Drops the field name and emits one Unit for each field-change notice. Three
                    /// changed fields give three Units.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    /// <summary>
                    /// Each public property only exposes its underscored backing property through
                    /// the read-only IObservableProperty view. Callers get the property object, not
                    /// a copy of its value.
                    /// </summary>
                    public IObservableProperty<bool> Enabled => Enabled_;
                    public IObservableProperty<double> HeightOffset => HeightOffset_;
                    public IObservableProperty<double> VerticalOffset => VerticalOffset_;
                    public IObservableProperty<ILineFillMask.Types.LineMaskStyle> MaskStyle => MaskStyle_;
                    public IObservableProperty<double> WidthOffset => WidthOffset_;
                    public IObservableProperty<double> HorizontalOffset => HorizontalOffset_;
                }

                // Graphics.Text.Types.MediaFill
                internal sealed partial class MediaFill : ITypedContainer, IDisposable
                {
                    // Implement interface ITypedContainer

                    public LoroMap LoroMap => _map;

                    /// <summary>
                    /// Swaps in a new backing map. The field is reassigned first and Media_ is
                    /// repointed next, so both refer to the new map before the old one is released.
                    /// Passing the map already held (same reference) skips disposal; disposing it
                    /// there would leave the wrapper on a disposed map.
                    /// </summary>
                    public void UpdateMap(LoroMap value)
                    {
                        var old = _map;
                        _map = value;
                        Media_.UpdateMap(_map);
                        // Reference equality, not value equality, decides disposal. A different
                        // map with equal contents still gets the old one disposed.
                        if (!ReferenceEquals(old, value)) old.Dispose();
                    }
                    /// <summary>
                    /// Same swap-then-dispose order as UpdateMap. Only the call made on Media_
                    /// differs, so the two paths can be told apart further down.
                    /// </summary>
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        var old = _map;
                        _map = value;
                        Media_.UpdateMapOnInternalMapUpdate(_map);
                        if (!ReferenceEquals(old, value)) old.Dispose();
                    }
                    /// <summary>
                    /// Same ownership handoff as UpdateMap. This wrapper takes the given map as its
                    /// own and disposes the previous one. Media_ is then asked to write into the
                    /// new map instead of being told to reload from it.
                    /// </summary>
                    public void WriteInto(LoroMap value)
                    {
                        var old = _map;
                        _map = value;
                        Media_.WriteInto(_map);
                        if (!ReferenceEquals(old, value)) old.Dispose();
                    }

                    /// <summary>
                    /// Starts from a new, empty LoroMap with no parent. Unlike the single-variant
                    /// wrappers below, no "__tag" entry is written here.
                    /// </summary>
                    public MediaFill(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), null)
                    {
                    }
                    /// <summary>
                    /// The given map becomes owned by this object. It is disposed on the next swap
                    /// to a different map and in Dispose, so callers should not dispose it
                    /// themselves.
                    /// </summary>
                    public MediaFill(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler,
                        LoroMap values,
                        IParent? parent = default)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // LoroMap returns _map, so the assignment just above must come before this
                        // line; otherwise the property would be built over a null map. Media_
                        // reads and writes the "media" key of that map.
                        Media_ = new ComplexObservableProperty<IMedia>("media", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();

                        // Registers this object as Media_'s change sink under the name "Media".
                        // That is how a change in Media_ reaches OnChildChanged here with that
                        // name.
                        Media_.AttachChangeSink(this, nameof(Media));
                    }
                    /// <summary>
                    /// Only Media_ is connected. The wrapper itself keeps no reference to the
                    /// parent.
                    /// </summary>
                    public void Connect(IParent parent)
                    {
                        Media_.Connect(parent);
                    }

                    /// <summary>
                    /// Tears down in a fixed order: linked disposables first, then the inner
                    /// property, then the owned map, and the field-change stream last. Field-change
                    /// subscribers see completion only after everything else is released.
                    /// </summary>
                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Media_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }
                    /// <summary>
                    /// The diff path is forwarded as is. Matching path segments to the "media" key
                    /// is left to Media_.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Media_.OnDiff(path, diff);
                    }

                    /// <summary>
                    /// Adds the disposable to this object's own composite and returns the handle
                    /// that LinkedDisposableEntry.Register produces.
                    /// </summary>
                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    /// <summary>
                    /// With reusable set, CompositeDisposable.Clear disposes the registered items
                    /// but leaves the composite open for new registrations. Otherwise Dispose
                    /// closes it, and Rx then disposes anything added later right away. Either way
                    /// the same choice is passed on to Media_.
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
                        Media_.ReleaseLinkedDisposables(reusable);
                    }

                    /// <summary>
                    /// Records the parent sink and the name this object is known by. OnChildChanged
                    /// later calls __changeSink.Notify to pass changes up.
                    /// </summary>
                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    /// <summary>
                    /// Same notify-then-publish order as in LineFillMask. The parent sink hears of
                    /// the change before the field-change subscribers do.
                    /// </summary>
                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        Volatile.Read(in __fieldChanges)?.OnNext(name);
                    }

                    /// <summary>
                    /// Lazily shared stream of changed field names. Dispose completes it through
                    /// the same backing field.
                    /// </summary>
                    public IObservable<string> WhenFieldChanges { get => FieldChanges.Observe(ref __fieldChanges); }

                    /// <summary>
                    /// One Unit for each field-name notice. The names themselves are discarded.
                    /// </summary>
                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);


                    // Expose contained properties

                    public IComplexObservableProperty<IMedia> Media => Media_;
                }
            }
        }
 	}
}
// Graphics.[2]: BackgroundEffect
public partial interface IGraphics : IDisposable
{
    // [2]: Types
    public partial class Types
    {
        // BackgroundEffect.[2]: Types
        public partial interface IBackgroundEffect : IDisposable
        {
            // [2]: Types
            public partial class Types
            {
                internal sealed partial class BackgroundEffectBlur : ITypedContainer, IDisposable
        		{
        		}
                internal sealed partial class BackgroundEffectInvert : ITypedContainer, IDisposable
        		{
        		}
                // BackgroundEffectFactory.[2]: Effect Type
                public partial interface IEffectType : IDisposable
                {
                    // BackgroundBlur
                    internal partial class BackgroundBlur : ITypedContainer, IDisposable
                    {
                        // Implement interface ITypedContainer
                        
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Same swap-then-dispose handoff as in MediaFill. The inner property is
                        /// repointed to the new map before the old map is disposed, and the same
                        /// reference passed twice is kept alive.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _BackgroundBlur_.UpdateMap(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Same as UpdateMap, except the inner property is told the swap came from
                        /// an internal map update.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _BackgroundBlur_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Takes ownership of the target map like UpdateMap does, but asks the
                        /// inner property to write its state into that map.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _BackgroundBlur_.WriteInto(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Builds the map used when no map is supplied. Its "__tag" entry holds the
                        /// same string the inner property uses as its key.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();

                            map.Insert("__tag", "backgroundBlur".ToLoroValueLike());

                            return map;
                        }

                        /// <summary>
                        /// A freshly created instance gets a tagged map from InitializeMap. The
                        /// four-argument constructor writes no tag and uses the given map as it
                        /// stands.
                        /// </summary>
                        public BackgroundBlur(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        /// <summary>
                        /// Unlike MediaFill, this type creates no composite of its own. Linked
                        /// disposables are handed to the inner value instead.
                        /// </summary>
                        public BackgroundBlur(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // Keyed "backgroundBlur", the same string written under "__tag" by
                            // InitializeMap.
                            _BackgroundBlur_ = new ComplexObservableProperty<IBackgroundEffectBlur>("backgroundBlur", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _BackgroundBlur_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the inner property before the owned map, the same order as
                        /// MediaFill. No field-change stream is kept here to complete.
                        /// </summary>
                        public void Dispose()
                        {
                            _BackgroundBlur_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _BackgroundBlur_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// There is no local composite, so release is left entirely to the inner
                        /// property.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _BackgroundBlur_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Registration goes to whatever object _BackgroundBlur_.Value holds at
                        /// call time. After a Set, new registrations go to the new value, not the
                        /// old one.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _BackgroundBlur_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Passes the inner property's change stream through unchanged.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _BackgroundBlur_.WhenChangeHappens;

                        /// <summary>
                        /// The sink is attached to the inner property, so its changes reach the
                        /// parent directly under the given name.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _BackgroundBlur_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Skip(1) drops the first emission of the inner change stream, and each
                        /// later emission becomes the field name "Value". If the inner stream emits
                        /// three times, subscribers receive "Value" twice.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _BackgroundBlur_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        /// <summary>
                        /// Value, its change stream and Set all delegate to the single inner
                        /// property, which holds the actual state.
                        /// </summary>
                        public IObservable<IBackgroundEffectBlur> WhenValueChanges => _BackgroundBlur_.WhenValueChanges;
                        public IBackgroundEffectBlur Value => _BackgroundBlur_.Value;

                        public void Set(IBackgroundEffectBlur value)
                        {
                            _BackgroundBlur_.Set(value);
                        }
                    }

                    // BackgroundInvert
                    internal partial class BackgroundInvert : ITypedContainer, IDisposable
                    {
                        // Implement interface ITypedContainer
                        
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Same map handoff as BackgroundBlur. The inner property is repointed
                        /// first, and the old map is disposed only if it is a different instance.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _BackgroundInvert_.UpdateMap(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Internal-update variant of the swap, with the same ownership rules.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _BackgroundInvert_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Writes the inner state into the new map, which this wrapper then owns.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _BackgroundInvert_.WriteInto(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Tags a fresh map with "backgroundInvert", matching the key given to the
                        /// inner property below.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();

                            map.Insert("__tag", "backgroundInvert".ToLoroValueLike());

                            return map;
                        }

                        /// <summary>
                        /// Tagged default map, no parent. The other constructor uses the given map
                        /// as it stands.
                        /// </summary>
                        public BackgroundInvert(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        /// <summary>
                        /// No local composite here; linked disposables live on the inner value.
                        /// </summary>
                        public BackgroundInvert(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // Keyed "backgroundInvert", the same string as the "__tag" value.
                            _BackgroundInvert_ = new ComplexObservableProperty<IBackgroundEffectInvert>("backgroundInvert", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _BackgroundInvert_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property first, then the owned map.
                        /// </summary>
                        public void Dispose()
                        {
                            _BackgroundInvert_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _BackgroundInvert_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is left to the inner property.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _BackgroundInvert_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // Registers on the current inner value, so a later Set moves where new
                            // registrations land.
                            return _BackgroundInvert_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Passes the inner property's change stream through unchanged.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _BackgroundInvert_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _BackgroundInvert_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Drops the first inner change emission and reports each later one as
                        /// "Value". Four inner emissions give three "Value" notices.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _BackgroundInvert_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<IBackgroundEffectInvert> WhenValueChanges => _BackgroundInvert_.WhenValueChanges;
                        public IBackgroundEffectInvert Value => _BackgroundInvert_.Value;

                        /// <summary>
                        /// Forwards to the inner property, which updates the map and raises the
                        /// change streams.
                        /// </summary>
                        public void Set(IBackgroundEffectInvert value)
                        {
                            _BackgroundInvert_.Set(value);
                        }
                    }

                }
                // EffectTypeFactory.[2]: Effect Type
                internal partial class EffectTypeFactory
                {
                }
            }
        }
    }
}
// Graphics.[2]: Element
public partial interface IGraphics : IDisposable
{
    // [2]: Types
    public partial class Types
    {
        // Element.[2]: Types
        public partial interface IElement : IDisposable
        {
            // [2]: Types
            public partial class Types
            {
                // Mask.[2]: Types
                public partial interface IMask : IDisposable
                {
                    // TextLineMask
                    internal partial class TextLineMask : ITypedContainer, IDisposable
                    {
                        // Implement interface ITypedContainer
                        
                        public LoroMap LoroMap => _map;

                        /// <summary>
                        /// Same swap-then-dispose handoff as the other single-variant wrappers. The
                        /// inner property is repointed before the old map is released.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _TextLineMask_.UpdateMap(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Internal-update swap; same ownership and same-reference rule as
                        /// UpdateMap.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _TextLineMask_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// The new map becomes owned here after the inner property writes into it.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _TextLineMask_.WriteInto(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Tags a fresh map with "text_line_mask", the same key the inner property
                        /// is built on.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();

                            map.Insert("__tag", "text_line_mask".ToLoroValueLike());

                            return map;
                        }

                        /// <summary>
                        /// Tagged default map and no parent. The other constructor writes no tag.
                        /// </summary>
                        public TextLineMask(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        /// <summary>
                        /// The inner value is typed as the text line-fill mask interface, so a mask
                        /// variant reuses that type rather than defining its own fields.
                        /// </summary>
                        public TextLineMask(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // Keyed "text_line_mask", the same string as the tag.
                            _TextLineMask_ = new ComplexObservableProperty<IText.Types.ILineFillMask>("text_line_mask", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _TextLineMask_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property first, then the owned map.
                        /// </summary>
                        public void Dispose()
                        {
                            _TextLineMask_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _TextLineMask_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is left to the inner property; no local composite exists.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _TextLineMask_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // Goes to the current inner value, so registrations follow whatever
                            // mask value is set at call time.
                            return _TextLineMask_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _TextLineMask_.WhenChangeHappens;

                        /// <summary>
                        /// The sink is attached directly to the inner property under the caller's
                        /// name.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _TextLineMask_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// The first inner change emission is skipped; every later one is reported
                        /// as "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _TextLineMask_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<IText.Types.ILineFillMask> WhenValueChanges => _TextLineMask_.WhenValueChanges;
                        public IText.Types.ILineFillMask Value => _TextLineMask_.Value;

                        /// <summary>
                        /// Forwards to the inner property, which updates the map and raises the
                        /// change streams.
                        /// </summary>
                        public void Set(IText.Types.ILineFillMask value)
                        {
                            _TextLineMask_.Set(value);
                        }
                    }
                }
                // MaskFactory.[2]: Mask Type
                internal partial class MaskFactory
                {
                }
            }
        }
    }
}
// Graphics.[2]: Fill
public partial interface IGraphics : IDisposable
{
    // [2]: Types
    public partial class Types
    {
        // Fill.[2]: Types
        public partial interface IFill : IDisposable
        {
            // [2]: Types
            public partial class Types
            {
                // FillType.[2]: Types
                public partial interface IFillType : IDisposable
                {
                    // Color
                    internal partial class Color : ITypedContainer, IDisposable
                    {
                        // Implement interface ITypedContainer
                        
                        public Pro.Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// Same map swap as the others. The atomic color property is repointed
                        /// before the old map is disposed, unless the same map is passed back.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Color_.UpdateMap(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Internal-update swap with the same ownership rule.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Color_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// The inner property writes into the new map, and this wrapper then owns
                        /// it.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Color_.WriteInto(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Tags a fresh map with "color", the same key the atomic property uses.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();

                            map.Insert("__tag", "color".ToLoroValueLike());

                            return map;
                        }

                        /// <summary>
                        /// Tagged default map and no parent. The other constructor writes no tag.
                        /// </summary>
                        public Color(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        /// <summary>
                        /// Unlike the other single-variant wrappers, Color keeps its own composite
                        /// of linked disposables. The composite is created before anything else.
                        /// </summary>
                        public Color(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = default)
                        {
                            _linkedDisposables = new CompositeDisposable();
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // An atomic property stores a plain value, so it is given
                            // ColorExtension's Deserialize and Serialize to convert between
                            // Entity.Color and the map entry, instead of the values factory.
                            _Color_ = new AtomicObservableProperty<Entity.Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _Color_.Connect(parent);
                        }

                        /// <summary>
                        /// Linked disposables go first, then the property, then the owned map.
                        /// </summary>
                        public void Dispose()
                        {
                            _linkedDisposables.Dispose();
                            _Color_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Color_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Only this object's own composite is affected; the atomic property is not
                        /// asked to release anything. Clear keeps the composite usable; Dispose
                        /// closes it for good.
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
                        /// Registers on this object's own composite rather than on the value. An
                        /// Entity.Color is a plain value and has no registration of its own here.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        }

                        /// <summary>
                        /// Passes the atomic property's change stream through unchanged.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Color_.WhenChangeHappens;

                        /// <summary>
                        /// The sink is attached directly to the atomic property under the caller's
                        /// name.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Color_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// The first inner change emission is skipped, and each later one becomes
                        /// "Value". Two color sets after subscription, with one initial emission,
                        /// give two "Value" notices.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Color_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<Entity.Color> WhenValueChanges => _Color_.WhenValueChanges;
                        public Entity.Color Value => _Color_.Value;

                        /// <summary>
                        /// Forwards to the atomic property, which serializes the color into the map
                        /// through ColorExtension.Serialize.
                        /// </summary>
                        public void Set(Entity.Color value)
                        {
                            _Color_.Set(value);
                        }
                    }

                    // Gradient
                    internal partial class Gradient : ITypedContainer, IDisposable
                    {
                        // Implement interface ITypedContainer
                        
                        public Pro.Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// Same swap-then-dispose handoff. The gradient property is repointed
                        /// before the old map is disposed.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Gradient_.UpdateMap(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Internal-update swap with the same ownership rule.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Gradient_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// The gradient property writes into the new map, which this wrapper then
                        /// owns.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Gradient_.WriteInto(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Tags a fresh map with "gradient", the same key used by the inner
                        /// property.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();

                            map.Insert("__tag", "gradient".ToLoroValueLike());

                            return map;
                        }

                        /// <summary>
                        /// Tagged default map and no parent. The other constructor writes no tag.
                        /// </summary>
                        public Gradient(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        /// <summary>
                        /// No local composite; linked disposables are registered on the gradient
                        /// value.
                        /// </summary>
                        public Gradient(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // Keyed "gradient", the same string as the "__tag" value.
                            _Gradient_ = new ComplexObservableProperty<IGraphics.Types.IGradient>("gradient", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _Gradient_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property first, then the owned map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Gradient_.Dispose();
                            LoroMap.Dispose();
                        }
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Gradient_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// Release is left to the gradient property.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Gradient_.ReleaseLinkedDisposables(reusable);
                        }

                        /// <summary>
                        /// Goes to the current gradient value, so a later Set changes where new
                        /// registrations land.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Gradient_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Passes the gradient property's change stream through unchanged.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => _Gradient_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Gradient_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// Skips the first inner change emission and reports each later one as
                        /// "Value".
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _Gradient_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<IGraphics.Types.IGradient> WhenValueChanges => _Gradient_.WhenValueChanges;
                        public IGraphics.Types.IGradient Value => _Gradient_.Value;

                        /// <summary>
                        /// Forwards to the gradient property, which holds the state and raises the
                        /// change streams.
                        /// </summary>
                        public void Set(IGraphics.Types.IGradient value)
                        {
                            _Gradient_.Set(value);
                        }
                    }

                    // Media
                    internal partial class Media : ITypedContainer, IDisposable
                    {
                        // Implement interface ITypedContainer
                        
                        public Pro.Loro.LoroMap LoroMap => _map;

                        /// <summary>
                        /// Same swap-then-dispose handoff. The media property is repointed before
                        /// the old map is released.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Media_.UpdateMap(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Internal-update swap with the same ownership rule.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Media_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// The media property writes into the new map, which this wrapper then
                        /// owns.
                        /// </summary>
                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var old = _map;
                            _map = value;
                            _Media_.WriteInto(_map);
                            if (!ReferenceEquals(old, value)) old.Dispose();
                        }
                        /// <summary>
                        /// Tags a fresh map with "media", the same key the inner property uses.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();

                            map.Insert("__tag", "media".ToLoroValueLike());

                            return map;
                        }

                        /// <summary>
                        /// Tagged default map and no parent, whereas the other constructor uses the
                        /// given map as it stands.
                        /// </summary>
                        public Media(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), null)
                        {
                        }
                        /// <summary>
                        /// Builds the single inner media property over the given map.
                        /// </summary>
                        public Media(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent? parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // global:: makes IMedia resolve from the root namespace rather than
                            // through the enclosing nested types, one of which this class, Media,
                            // belongs to.
                            _Media_ = new ComplexObservableProperty<global::Pro.Entity.IMedia>("media", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }
                        public void Connect(IParent parent)
                        {
                            _Media_.Connect(parent);
                        }

                        /// <summary>
                        /// Inner property first, then the owned map.
                        /// </summary>
                        public void Dispose()
                        {
                            _Media_.Dispose();
                            LoroMap.Dispose();
                        }
                        /// <summary>
                        /// The path is forwarded unchanged; the media property matches it against
                        /// its "media" key.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Media_.OnDiff(path, diff);
                        }

                        /// <summary>
                        /// This class keeps no composite, so the reusable flag is passed straight
                        /// to the media property.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Media_.ReleaseLinkedDisposables(reusable);
                        }
                    }

                }
            }
        }
    }
}
