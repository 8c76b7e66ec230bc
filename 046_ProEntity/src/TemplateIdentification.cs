/*
 * Maps five scalar fields onto keys of a LoroMap: an optional Guid "uuid", a "name" string, a
 * required Guid "slide_uuid", a "slide_name" string and an unsigned "slide_index". Rebinding,
 * writing, connecting, diff routing and disposal are each forwarded to the five children in that
 * order, and the current map is disposed when a different instance replaces it. Children report
 * changes through OnChildChanged, which notifies the attached sink and publishes the reported name
 * on WhenFieldChanges.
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

namespace Pro.Entity
{
    internal sealed partial class TemplateIdentification : IDisposable
    {
        public LoroMap LoroMap => _map;

        /// <summary>
        /// All five children are moved to the new map before the old one is disposed, so none keeps
        /// a disposed map.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            Uuid_.UpdateMap(_map);
            Name_.UpdateMap(_map);
            SlideUuid_.UpdateMap(_map);
            SlideName_.UpdateMap(_map);
            SlideIndex_.UpdateMap(_map);

            // Re-passing the current instance leaves it alive; only a distinct replaced map is
            // disposed.
            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            Name_.UpdateMapOnInternalMapUpdate(_map);
            SlideUuid_.UpdateMapOnInternalMapUpdate(_map);
            SlideName_.UpdateMapOnInternalMapUpdate(_map);
            SlideIndex_.UpdateMapOnInternalMapUpdate(_map);

            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        /// <summary>
        /// Each child writes its value into value, which then becomes the object's map.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
            LoroMap prevMap = _map;
            _map = value;
            Uuid_.WriteInto(_map);
            Name_.WriteInto(_map);
            SlideUuid_.WriteInto(_map);
            SlideName_.WriteInto(_map);
            SlideIndex_.WriteInto(_map);

            if (!ReferenceEquals(prevMap, value))
            {
                prevMap.Dispose();
            }
        }

        public TemplateIdentification(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new LoroMap(), default)
        {
        }

        public TemplateIdentification(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = default)
        {
            this._valuesFactory = valuesFactory;
            this._scheduler = scheduler;
            // _map must be set first, since every child below receives it through the LoroMap
            // property.
            this._map = values;
            // Uuid is nullable (Guid?) while SlideUuid is a plain Guid, so only the template's own
            // id can be absent.
            Uuid_ = new OptionalGuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            SlideUuid_ = new GuidObservableProperty("slide_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            SlideName_ = new StringObservableProperty("slide_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            SlideIndex_ = new UintObservableProperty("slide_index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            _linkedDisposables = new CompositeDisposable();

            // Each child reports to this object under its public property name rather than its
            // snake_case map key.
            Uuid_.AttachChangeSink(this, "Uuid");
            Name_.AttachChangeSink(this, "Name");
            SlideUuid_.AttachChangeSink(this, "SlideUuid");
            SlideName_.AttachChangeSink(this, "SlideName");
            SlideIndex_.AttachChangeSink(this, "SlideIndex");
        }

        public void Connect(IParent parent)
        {
            Uuid_.Connect(parent);
            Name_.Connect(parent);
            SlideUuid_.Connect(parent);
            SlideName_.Connect(parent);
            SlideIndex_.Connect(parent);
        }

        /// <summary>
        /// Order: linked disposables, the five children, the map, then completion of the
        /// field-change stream.
        /// </summary>
        public void Dispose()
        {
            _linkedDisposables.Dispose();
            Uuid_.Dispose();
            Name_.Dispose();
            SlideUuid_.Dispose();
            SlideName_.Dispose();
            SlideIndex_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }

        /// <summary>
        /// Every child receives the same path and diff unchanged; nothing is filtered here.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Uuid_.OnDiff(path, diff);
            Name_.OnDiff(path, diff);
            SlideUuid_.OnDiff(path, diff);
            SlideName_.OnDiff(path, diff);
            SlideIndex_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
            return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// Only this object's composite is released; none of the scalar children is told.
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
        /// Sink notification happens first; a null stream reference means the name is not
        /// published.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

        public IObservableProperty<Guid?> Uuid => Uuid_;
        public IObservableProperty<string> Name => Name_;
        public IObservableProperty<Guid> SlideUuid => SlideUuid_;
        public IObservableProperty<string> SlideName => SlideName_;
        /// <summary>
        /// Being a uint, the slide index cannot be negative.
        /// </summary>
        public IObservableProperty<uint> SlideIndex => SlideIndex_;
    }
}
