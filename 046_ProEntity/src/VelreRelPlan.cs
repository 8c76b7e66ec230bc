/*
 * Holds a plan record as eight observable properties over one LoroMap: numeric and string forms of
 * the plan and parent ids, two titles, a date list string and an update timestamp. Each of the
 * three map-swap methods rebinds every property and then disposes the previous map if it is a
 * different object. Diffs are passed to every property, and changes come back through
 * OnChildChanged, which notifies the attached sink and publishes the field name. No property here
 * is complex, so ReleaseLinkedDisposables only handles this entity's own composite.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using System.Threading;
using System.Linq;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity
{
    internal sealed partial class VelreRelPlan : IDisposable
    {
        /// <summary>
        /// Returns the current _map, which the constructor reads right after assigning it.
        /// </summary>
        public Pro.Loro.LoroMap LoroMap => _map;
        /// <summary>
        /// Shared through ref with FieldChanges.Observe and FieldChanges.Complete; OnChildChanged
        /// publishes nothing while it is null.
        /// </summary>
        private Subject<string>? __fieldChanges;

        /// <summary>
        /// Rebinds all eight properties before disposing the old map, so none of them is left
        /// reading a disposed map; calling with the map already held disposes nothing.
        /// </summary>
        public void UpdateMap(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            PlanIdNum_.UpdateMap(_map);
            ParentIdNum_.UpdateMap(_map);
            SeriesTitle_.UpdateMap(_map);
            PlanTitle_.UpdateMap(_map);
            DateList_.UpdateMap(_map);
            UpdateDate_.UpdateMap(_map);
            PlanIdStr_.UpdateMap(_map);
            ParentIdStr_.UpdateMap(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Same swap-then-dispose order, with each property told through
        /// UpdateMapOnInternalMapUpdate.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            PlanIdNum_.UpdateMapOnInternalMapUpdate(_map);
            ParentIdNum_.UpdateMapOnInternalMapUpdate(_map);
            SeriesTitle_.UpdateMapOnInternalMapUpdate(_map);
            PlanTitle_.UpdateMapOnInternalMapUpdate(_map);
            DateList_.UpdateMapOnInternalMapUpdate(_map);
            UpdateDate_.UpdateMapOnInternalMapUpdate(_map);
            PlanIdStr_.UpdateMapOnInternalMapUpdate(_map);
            ParentIdStr_.UpdateMapOnInternalMapUpdate(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Besides writing each field into value, this makes value the current map and disposes the
        /// previous map when it differs, so later reads go through value.
        /// </summary>
        public void WriteInto(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            PlanIdNum_.WriteInto(_map);
            ParentIdNum_.WriteInto(_map);
            SeriesTitle_.WriteInto(_map);
            PlanTitle_.WriteInto(_map);
            DateList_.WriteInto(_map);
            UpdateDate_.WriteInto(_map);
            PlanIdStr_.WriteInto(_map);
            ParentIdStr_.WriteInto(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Starts with a new empty map and no parent; Dispose releases that map.
        /// </summary>
        public VelreRelPlan(
            Pro.Entity.ValuesFactory valuesFactory,
            Pro.Loro.IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), parent: null)
        {
        }

        public VelreRelPlan(
            Pro.Entity.ValuesFactory valuesFactory,
            Pro.Loro.IEntityScheduler scheduler,
            Pro.Loro.LoroMap values,
            Pro.Entity.IParent? parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            // Assigned before the properties are built, because each receives the map through
            // LoroMap.
            _map = values;
            // plan_id_num and plan_id_str are separate keys with separate properties, and nothing
            // in this entity keeps the numeric and string ids in step; the same holds for the
            // parent ids.
            PlanIdNum_ = new Pro.Entity.Properties.UintObservableProperty("plan_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            ParentIdNum_ = new Pro.Entity.Properties.UintObservableProperty("parent_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            SeriesTitle_ = new Pro.Entity.Properties.StringObservableProperty("series_title", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            PlanTitle_ = new Pro.Entity.Properties.StringObservableProperty("plan_title", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            // date_list is one plain string property, so no list structure inside it is parsed
            // here.
            DateList_ = new Pro.Entity.Properties.StringObservableProperty("date_list", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            // The timestamp is stored atomically and converted with TimestampExtension.Deserialize
            // and Serialize.
            UpdateDate_ = new Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp>("update_date", LoroMap, global::Pro.Entity.TimestampExtension.Deserialize, global::Pro.Entity.TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            PlanIdStr_ = new Pro.Entity.Properties.StringObservableProperty("plan_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            ParentIdStr_ = new Pro.Entity.Properties.StringObservableProperty("parent_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
            // Change names are the C# members, so a change to plan_id_num is reported as
            // PlanIdNum.
            PlanIdNum_.AttachChangeSink(this, "PlanIdNum");
            ParentIdNum_.AttachChangeSink(this, "ParentIdNum");
            SeriesTitle_.AttachChangeSink(this, "SeriesTitle");
            PlanTitle_.AttachChangeSink(this, "PlanTitle");
            DateList_.AttachChangeSink(this, "DateList");
            UpdateDate_.AttachChangeSink(this, "UpdateDate");
            PlanIdStr_.AttachChangeSink(this, "PlanIdStr");
            ParentIdStr_.AttachChangeSink(this, "ParentIdStr");
        }

        /// <summary>
        /// Passes the same parent to all eight properties, which received a null parent if the
        /// short constructor was used.
        /// </summary>
        public void Connect(Pro.Entity.IParent parent)
        {
            PlanIdNum_.Connect(parent);
            ParentIdNum_.Connect(parent);
            SeriesTitle_.Connect(parent);
            PlanTitle_.Connect(parent);
            DateList_.Connect(parent);
            UpdateDate_.Connect(parent);
            PlanIdStr_.Connect(parent);
            ParentIdStr_.Connect(parent);
        }

        /// <summary>
        /// Linked disposables go first, then each property, then the map, and the field-change
        /// subject last.
        /// </summary>
        public void Dispose()
        {
            _linkedDisposables.Dispose();
            PlanIdNum_.Dispose();
            ParentIdNum_.Dispose();
            SeriesTitle_.Dispose();
            PlanTitle_.Dispose();
            DateList_.Dispose();
            UpdateDate_.Dispose();
            PlanIdStr_.Dispose();
            ParentIdStr_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }

        /// <summary>
        /// No path check here; every property sees every diff.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            PlanIdNum_.OnDiff(path, diff);
            ParentIdNum_.OnDiff(path, diff);
            SeriesTitle_.OnDiff(path, diff);
            PlanTitle_.OnDiff(path, diff);
            DateList_.OnDiff(path, diff);
            UpdateDate_.OnDiff(path, diff);
            PlanIdStr_.OnDiff(path, diff);
            ParentIdStr_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);

        /// <summary>
        /// Clear disposes the registered items but keeps the composite open for new ones, while
        /// Dispose closes it for good; no property is forwarded the call.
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

        public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }

        /// <summary>
        /// Notifies the sink attached above first, then publishes the name; Volatile.Read gets the
        /// current subject reference even if another thread set it.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(in __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Maps each field name to one Unit, so each field change yields one event.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

        public Pro.Entity.Properties.IObservableProperty<uint> PlanIdNum => PlanIdNum_;

        public Pro.Entity.Properties.IObservableProperty<uint> ParentIdNum => ParentIdNum_;

        public Pro.Entity.Properties.IObservableProperty<string> SeriesTitle => SeriesTitle_;

        public Pro.Entity.Properties.IObservableProperty<string> PlanTitle => PlanTitle_;

        public Pro.Entity.Properties.IObservableProperty<string> DateList => DateList_;

        public Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.Timestamp> UpdateDate => UpdateDate_;

        public Pro.Entity.Properties.IObservableProperty<string> PlanIdStr => PlanIdStr_;

        public Pro.Entity.Properties.IObservableProperty<string> ParentIdStr => ParentIdStr_;

    }
}
