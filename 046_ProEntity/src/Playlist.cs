/*
 * Keeps a playlist's id, name and two optional union values as four observable properties bound to
 * one LoroMap held in _map. Swapping the map rebinds all four before the old map is disposed, and
 * only when it is a different object. Diffs reach every property, and changes come back through
 * OnChildChanged to the attached sink and the WhenFieldChanges stream.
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
    internal sealed partial class Playlist : IDisposable
    {
        public Pro.Loro.LoroMap LoroMap => _map;
        /// <summary>
        /// Stays null until FieldChanges.Observe is given it by ref; OnChildChanged publishes only
        /// when it is set.
        /// </summary>
        private Subject<string>? __fieldChanges;

        /// <summary>
        /// Rebinds Uuid, Name, ChildrenType and LinkData before disposing the old map, so no
        /// property is left on a disposed map; passing the map already held disposes nothing.
        /// </summary>
        public void UpdateMap(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            Uuid_.UpdateMap(_map);
            Name_.UpdateMap(_map);
            ChildrenType_.UpdateMap(_map);
            LinkData_.UpdateMap(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Same order as UpdateMap, with each property told through UpdateMapOnInternalMapUpdate.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            Name_.UpdateMapOnInternalMapUpdate(_map);
            ChildrenType_.UpdateMapOnInternalMapUpdate(_map);
            LinkData_.UpdateMapOnInternalMapUpdate(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Writing also switches the entity to value and disposes the previous map when it differs,
        /// so the caller's map becomes the live one.
        /// </summary>
        public void WriteInto(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            Uuid_.WriteInto(_map);
            Name_.WriteInto(_map);
            ChildrenType_.WriteInto(_map);
            LinkData_.WriteInto(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Creates a fresh empty map with no parent; the entity disposes it later.
        /// </summary>
        public Playlist(
            Pro.Entity.ValuesFactory valuesFactory,
            Pro.Loro.IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), parent: null)
        {
        }

        public Playlist(
            Pro.Entity.ValuesFactory valuesFactory,
            Pro.Loro.IEntityScheduler scheduler,
            Pro.Loro.LoroMap values,
            Pro.Entity.IParent? parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            // Set before the properties are built, since each reads it through LoroMap.
            _map = values;
            // The uuid key holds a Guid value.
            Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            Name_ = new Pro.Entity.Properties.StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            // Each union gets its own factory built from the same values factory and scheduler;
            // the keys ChildrenType and LinkData are capitalised, unlike uuid and name.
            ChildrenType_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylist.Types.IChildrenType>("ChildrenType", LoroMap, new global::Pro.Entity.IPlaylist.Types.ChildrenTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            LinkData_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylist.Types.ILinkData>("LinkData", LoroMap, new global::Pro.Entity.IPlaylist.Types.LinkDataFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
            // Change names match the C# members, so WhenFieldChanges emits Uuid rather than the
            // key uuid.
            Uuid_.AttachChangeSink(this, "Uuid");
            Name_.AttachChangeSink(this, "Name");
            ChildrenType_.AttachChangeSink(this, "ChildrenType");
            LinkData_.AttachChangeSink(this, "LinkData");
        }

        public void Connect(Pro.Entity.IParent parent)
        {
            Uuid_.Connect(parent);
            Name_.Connect(parent);
            ChildrenType_.Connect(parent);
            LinkData_.Connect(parent);
        }

        /// <summary>
        /// Linked disposables first, then the properties, then their map, and the field-change
        /// subject last.
        /// </summary>
        public void Dispose()
        {
            _linkedDisposables.Dispose();
            Uuid_.Dispose();
            Name_.Dispose();
            ChildrenType_.Dispose();
            LinkData_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }

        /// <summary>
        /// All four properties get every diff; filtering is left to them.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Uuid_.OnDiff(path, diff);
            Name_.OnDiff(path, diff);
            ChildrenType_.OnDiff(path, diff);
            LinkData_.OnDiff(path, diff);
        }

        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);

        /// <summary>
        /// Clear empties the composite and keeps it usable, while Dispose closes it; afterwards
        /// only the two union properties are forwarded the call.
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
            ChildrenType_.ReleaseLinkedDisposables(reusable);
            LinkData_.ReleaseLinkedDisposables(reusable);
        }

        public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }

        /// <summary>
        /// Notifies the upward sink, then publishes the name if the subject exists.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(in __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// One Unit per field change, with the name discarded.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

        public Pro.Entity.Properties.IObservableProperty<global::System.Guid> Uuid => Uuid_;

        public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;

        public Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IChildrenType> ChildrenType => ChildrenType_;

        public Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.ILinkData> LinkData => LinkData_;

    }
}
