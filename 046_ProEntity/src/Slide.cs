/*
 * Wraps one LoroMap as a slide record whose fields are child objects, each bound to a key of that
 * map: two map collections, a bool, two optional atomic values (colour and size), a Guid and a
 * Guid list. Most lifecycle calls fan out to the seven children in the same fixed order: rebinding
 * to a new map, writing into one, connecting a parent, routing diffs and disposing. Children
 * report changes back through OnChildChanged, which notifies the attached change sink and
 * publishes the reported name on WhenFieldChanges. The map held in _map is disposed whenever a
 * different instance replaces it.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System.Reactive;
using System.Threading;
using Pro.Loro;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity;
using System;
using static Pro.Entity.ISlide.Types;
using static Pro.Entity.IGraphics.Types;

namespace Pro.Entity
{
    internal sealed partial class Slide : IDisposable
    {
        /// <summary>
        /// Follows _map, so the value changes after UpdateMap, UpdateMapOnInternalMapUpdate or
        /// WriteInto.
        /// </summary>
        public LoroMap LoroMap => _map;

        /// <summary>
        /// Children are pointed at the new map before the old one is disposed, so none of them is
        /// left holding a disposed map.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            Elements_.UpdateMap(_map);
            Guidelines_.UpdateMap(_map);
            DrawsBackgroundColor_.UpdateMap(_map);
            BackgroundColor_.UpdateMap(_map);
            Size_.UpdateMap(_map);
            Uuid_.UpdateMap(_map);
            ElementBuildOrderV2_.UpdateMap(_map);

            // Passing the map already in use must not dispose it, because it stays live; only a
            // different, replaced map is released.
            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        /// <summary>
        /// Same swap and disposal rule as UpdateMap, but each child gets its
        /// UpdateMapOnInternalMapUpdate call instead.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            Elements_.UpdateMapOnInternalMapUpdate(_map);
            Guidelines_.UpdateMapOnInternalMapUpdate(_map);
            DrawsBackgroundColor_.UpdateMapOnInternalMapUpdate(_map);
            BackgroundColor_.UpdateMapOnInternalMapUpdate(_map);
            Size_.UpdateMapOnInternalMapUpdate(_map);
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            ElementBuildOrderV2_.UpdateMapOnInternalMapUpdate(_map);

            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        /// <summary>
        /// Each child writes its state into value, which then becomes the slide's map; the previous
        /// map is disposed if it differs.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            Elements_.WriteInto(_map);
            Guidelines_.WriteInto(_map);
            DrawsBackgroundColor_.WriteInto(_map);
            BackgroundColor_.WriteInto(_map);
            Size_.WriteInto(_map);
            Uuid_.WriteInto(_map);
            ElementBuildOrderV2_.WriteInto(_map);

            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        /// <summary>
        /// The fresh LoroMap created here becomes the slide's map and is disposed along with it.
        /// </summary>
        public Slide(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap(), default)
        {
        }

        public Slide(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
        {
            // _map must be set before the children are built, because they receive it through the
            // LoroMap property.
            this._valuesFactory = valuesFactory;
            this._scheduler = scheduler;
            this._map = values;
            // The strings passed here ("elements", "guidelines" and so on) are the map keys,
            // distinct from the PascalCase names used for change notifications below.
            Elements_ = new MapCollection<ISlide.Types.IElement>(LoroMap, "elements", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            Guidelines_ = new MapCollection<IAlignmentGuide>(LoroMap, "guidelines", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            DrawsBackgroundColor_ = new BoolObservableProperty("draws_background_color", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            BackgroundColor_ = new OptionalAtomicObservableProperty<Color>("background_color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
            Size_ = new OptionalAtomicObservableProperty<Size>("size", LoroMap, SizeExtension.Deserialize, SizeExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
            Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            ElementBuildOrderV2_ = new GuidCollection(LoroMap, "element_build_order_v2", _scheduler, _valuesFactory.ErrorReporter, parent);
            _linkedDisposables = new CompositeDisposable();

            // The slide becomes each child's change sink, labelled with the public property name.
            Elements_.AttachChangeSink(this, "Elements");
            Guidelines_.AttachChangeSink(this, "Guidelines");
            DrawsBackgroundColor_.AttachChangeSink(this, "DrawsBackgroundColor");
            BackgroundColor_.AttachChangeSink(this, "BackgroundColor");
            Size_.AttachChangeSink(this, "Size");
            Uuid_.AttachChangeSink(this, "Uuid");
            ElementBuildOrderV2_.AttachChangeSink(this, "ElementBuildOrderV2");
        }

        public void Connect(IParent parent)
        {
            Elements_.Connect(parent);
            Guidelines_.Connect(parent);
            DrawsBackgroundColor_.Connect(parent);
            BackgroundColor_.Connect(parent);
            Size_.Connect(parent);
            Uuid_.Connect(parent);
            ElementBuildOrderV2_.Connect(parent);
        }

        /// <summary>
        /// Order: linked disposables, then children, then the map they were bound to, and last
        /// completion of the field-change stream so subscribers see it end.
        /// </summary>
        public void Dispose()
        {
            _linkedDisposables.Dispose();
            Elements_.Dispose();
            Guidelines_.Dispose();
            DrawsBackgroundColor_.Dispose();
            BackgroundColor_.Dispose();
            Size_.Dispose();
            Uuid_.Dispose();
            ElementBuildOrderV2_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }

        /// <summary>
        /// The same path and diff go unchanged to all seven children; the slide does no filtering
        /// itself.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Elements_.OnDiff(path, diff);
            Guidelines_.OnDiff(path, diff);
            DrawsBackgroundColor_.OnDiff(path, diff);
            BackgroundColor_.OnDiff(path, diff);
            Size_.OnDiff(path, diff);
            Uuid_.OnDiff(path, diff);
            ElementBuildOrderV2_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// Clear disposes the entries but leaves the composite usable; Dispose closes it, and Rx
        /// disposes later additions at once. Only the two collections are told, not the scalar
        /// properties.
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
            Elements_.ReleaseLinkedDisposables(reusable);
            Guidelines_.ReleaseLinkedDisposables(reusable);
        }

        public void AttachChangeSink(IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }
        /// <summary>
        /// The sink is notified first; Volatile.Read takes a fresh copy of the stream reference,
        /// and when it is null the name is not published.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
        /// <summary>
        /// Emits one Unit per field change; a Size change yields both "Size" and Unit.Default.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

        public IComplexCollection<ISlide.Types.IElement> Elements => Elements_;
        public IComplexCollection<IAlignmentGuide> Guidelines => Guidelines_;
        public IObservableProperty<bool> DrawsBackgroundColor => DrawsBackgroundColor_;
        public IObservableProperty<Color> BackgroundColor => BackgroundColor_;
        public IObservableProperty<Size> Size => Size_;
        public IObservableProperty<Guid> Uuid => Uuid_;
        public IKeyedList<Guid> ElementBuildOrderV2 => ElementBuildOrderV2_;
    }
}
