using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

using Pro.Entity.Collections;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IPlaylistTemplate : IDisposable
{
    public partial class Types
    {
        /// <summary>
        /// Represents a template used for creating and managing playlist items. Provides access to template properties such as name and playlist items, and manages underlying data mapping and change notifications.
        /// </summary>
        /// <remarks>
        /// Use the Template class to encapsulate and manipulate playlist data structures, including updating, writing, and disposing of underlying mappings. Template instances support change tracking and property observation, which enables reactive programming patterns when modifying playlist contents. The class is internal and is not intended for direct instantiation outside internal APIs.
        /// </remarks>
        internal sealed partial class Template : IDisposable
        {
            /// <summary>
            /// Gets the internal data structure representing the current mapping for this instance.
            /// </summary>
            public LoroMap                                    LoroMap             => _map;
            /// <summary>
            /// Moves this template and both fields onto another map and takes ownership of it. The
            /// map it replaces is disposed.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                var previous = _map;
                _map = value;

                Name_.UpdateMap(_map);
                PlaylistItems_.UpdateMap(_map);

                // The old map is disposed only after both fields point at the new one. When the
                // same map is passed in again, it stays alive because it is still in use.
                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Same swap-and-dispose order as UpdateMap, but the fields are told the change came
            /// from an internal map update.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                var previous = _map;
                _map = value;

                Name_.UpdateMapOnInternalMapUpdate(_map);
                PlaylistItems_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Has the fields write their current values into the given map, which then becomes
            /// this template's map.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                var previous = _map;
                _map = value;

                Name_.WriteInto(_map);
                PlaylistItems_.WriteInto(_map);

                if (!ReferenceEquals(previous, value))
                {
                    previous.Dispose();
                }
            }

            /// <summary>
            /// Starts from a fresh, empty map with no parent.
            /// </summary>
            public Template(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), null)
            { }
            public Template(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler     = scheduler;
                _map           = values;

                // _map must already be set, because this.LoroMap reads it.
                Name_ = new StringObservableProperty("name", this.LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                PlaylistItems_ = new MapCollection<IPlaylistItem>(LoroMap, "playlist_items", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();
                // nameof keeps the reported field names in step with the property names if those
                // are renamed.
                Name_.AttachChangeSink(this, nameof(Name));
                PlaylistItems_.AttachChangeSink(this, nameof(PlaylistItems));
            }

            public void Connect(IParent parent)
            {
                Name_.Connect(parent);
                PlaylistItems_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables go first, then the fields, then the map they read from.
                // Field-change subscribers are completed last.
                _linkedDisposables.Dispose();
                Name_.Dispose();
                PlaylistItems_.Dispose();

                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Name_.OnDiff(path, diff);
                PlaylistItems_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // CompositeDisposable.Clear disposes the registered items but leaves the composite
                // usable for new registrations. Dispose also makes any later registration be
                // disposed at once.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                PlaylistItems_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

            public void OnChildChanged(string name)
            {
                // The parent sink is notified even when no one observes WhenFieldChanges.
                // Field-change events go out only once the subject exists.
                __changeSink.Notify();
                __fieldChanges?.OnNext(name);
            }

            /// <summary>
            /// Gets an observable sequence that emits the name of a field whenever the value of any field of this
            /// entity changes.
            /// </summary>
            /// <remarks>Subscribe to this observable to receive updates when any field of the entity is
            /// modified. Each notification carries the name of the changed field. The sequence completes when the
            /// entity is disposed.</remarks>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Gets an observable sequence that signals when a change occurs.
            /// </summary>
            /// <remarks>The sequence emits a notification each time a field of the entity changes, without
            /// telling which field changed.</remarks>
            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            #region Interface implementation

            /// <summary>
            /// Gets an observable property representing the name associated with this instance.
            /// </summary>
            public IObservableProperty<string>         Name                           => Name_;

            public IComplexCollection<IPlaylistItem> PlaylistItems                    => PlaylistItems_;
            #endregion Interface implementation
        }
    }
}
