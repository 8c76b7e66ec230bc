/*
 * Holds a media action's playback markers as an observable list kept in Timestamp order, with undo
 * support and two-way synchronization to an entity collection. Inserting and removing go through
 * attach and detach steps that subscribe or unsubscribe each marker's DataModified and
 * TimestampChanged events, so edits to a marker surface as DataModified and timestamp edits
 * re-sort the list. The UndoStack must be assigned for changes to be recorded; while it is null,
 * edits apply without undo entries. Protobuf serialization, cut/paste and action-repository
 * insertion reuse the same insert and remove paths, while drag and drop is rejected.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using ActionProto = Pro.SerializationInterop.RVProtoData.Action;
using PlaybackMarkerProto = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.PlaybackMarker;
using ProPresenter.DO.Settings;
using Pro.Common.Dispatcher;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Actions
{
    public class PlaybackMarkerCollection : ImmutableObservableCollection<IPlaybackMarker>, IDragDropNotifyEnumerableChanged<IPlaybackMarker>, IActionRepoContainer
    {
        #region Binding
        public static ObjectBinder<PlaybackMarkerCollection, IComplexCollection<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>> CreateBinder(
            IUiScheduler scheduler,
            IEntityFactory entityFactory,
            IActionBinderFactory actionBinderFactory,
            PlaybackMarkerCollection left,
            IComplexCollection<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker> right)
        {
            var binder = new ObjectBinder<PlaybackMarkerCollection, IComplexCollection<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>>(left, right);
            // Markers and entities are matched by marker ID against the entity's Uuid; a marker
            // with no match gets a new entity from the factory, bound to it and filled from the
            // marker.
            binder.Bind(
                m => m.Collection.WhenCollectionChanges(),
                e => e.WhenCollectionChanges,
                (l, r) => r.SynchronizeFrom(l, (m, e) => m.ID == e.Uuid.Value, m =>
                    {
                        var entity = entityFactory.Create<Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker>();
                        var binder = m.Bind(scheduler, actionBinderFactory, entityFactory, entity);
                        // Registers the per-item binder with the entity as a linked disposable.
                        entity.RegisterLinkedDisposable(binder);
                        binder.InitializeRightFromLeft();
                        return entity;
                    }),
                (r, l) => CollectionHelper.SynchronizeTo(r.Items, l.Collection, (e, m) => m.ID == e.Uuid.Value, (e, i) =>
                    {
                        var marker = new PlaybackMarker(null);
                        var binder = marker.Bind(scheduler, actionBinderFactory, entityFactory, e);
                        e.RegisterLinkedDisposable(binder);
                        binder.InitializeLeftFromRight();
                        // Inserted with isReversible false, so markers created from entity-side
                        // changes add no undo entries.
                        l.InsertMarker(marker, i, false);
                    }, l.Collection.Move, i => l.DetachMarker(l[i])),
                null,
                scheduler.Scheduler);
            return binder;
        }
        #endregion

        private UndoStack _undoStack;
        private readonly IApp _app;

        public PlaybackMarkerCollection(IApp app)
        {
            _app = app;
        }

        #region Undo
        public UndoStack UndoStack
        {
            get { return _undoStack; }
            set
            {
                // Pushes the new stack to every current marker so that their own edits land on the
                // same stack.
                _undoStack = value;
                this.ForEach(a => a.UndoStack = _undoStack);
            }
        }
        #endregion

        #region Undoable data modification
        public event Action DataModified;
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Every change to the list, including sort moves, is reported as DataModified.
            this.OnDataModified();
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }
        #endregion

        #region Markers
        public void AddMarker(IPlaybackMarker marker)
        {
            this.InsertMarker(marker, Collection.Count);
            this.SortMarkers();
        }

        public void AddMarkers(IEnumerable<IPlaybackMarker> markers)
        {
            this.InsertMarkers(markers, Collection.Count);
            this.SortMarkers();
        }

        public void InsertMarkers(IEnumerable<IPlaybackMarker> markers, int index)
        {
            if (markers == null)
            {
                return;
            }

            UndoStack?.BeginCommit(UndoActionTypes.AddPlaybackMarker.ToAction());
            // Each marker goes to the next slot, so markers passed in keep their order: three
            // markers at index 2 land at 2, 3 and 4. The per-marker commits are grouped under one
            // AddPlaybackMarker commit.
            markers.ForEach(m => InsertMarker(m, index++));
            UndoStack?.EndCommit();
        }

        public void InsertMarker(IPlaybackMarker marker, int index, bool isReversible = true)
        {
            // A marker without a color gets the application's next playback marker color before it
            // is attached.
            if (marker.Color == default)
            {
                marker.Color = _app.GetNextPlaybackMarkerColor();
            }

            AttachMarker();

            if (isReversible)
            {
                // Undo removes the marker; redo runs the local attach again with the same captured
                // index.
                UndoStack?.Commit(UndoActionTypes.AddPlaybackMarker.ToAction(), () => RemoveMarker(marker), AttachMarker);
            }

            void AttachMarker()
            {
                marker.DataModified += OnDataModified;
                marker.TimestampChanged += SortMarkers;
                marker.UndoStack = UndoStack;
                // The index is clamped, so an index beyond the end still inserts.
                Collection.Insert(Collection.ClampIndexExclusive(index), marker);
            }
        }

        public void RemoveMarker(IPlaybackMarker marker) => RemoveMarkers(marker.ToEnumerable());

        public void RemoveMarkers(IEnumerable<IPlaybackMarker> markers)
        {
            using var @transaction = UndoStack?.Transaction(UndoActionTypes.RemovePlaybackMarker.ToAction());
            // Distinct keeps a duplicate marker from being removed twice. The removal helper
            // receives the undo stack with both the index-based attach and the detach routines.
            Collection.RemoveItems(markers.Distinct(), UndoStack, AttachMarker, DetachMarker);
        }

        /// <summary>
        /// Unlike the local attach in InsertMarker, this one inserts at the exact index and leaves
        /// the marker's UndoStack as it is.
        /// </summary>
        private void AttachMarker(int index, IPlaybackMarker marker)
        {
            marker.DataModified += OnDataModified;
            marker.TimestampChanged += SortMarkers;
            Collection.Insert(index, marker);
        }

        private void DetachMarker(IPlaybackMarker marker)
        {
            marker.DataModified -= OnDataModified;
            marker.TimestampChanged -= SortMarkers;
            Collection.Remove(marker);
        }

        private void SortMarkers()
        {
            // Reorders in place through Collection.Move, comparing Timestamp values. It runs after
            // every add and on each marker's TimestampChanged.
            Collection.SelectionSort((lhs, rhs) => lhs.Timestamp > rhs.Timestamp, Collection.Move);
        }
        #endregion

        #region Proto
        public void Serialize(ActionProto.Types.MediaType mediaAction)
        {
            // Markers are written in their current list order.
            mediaAction.Markers.AddRange(Collection.Select(m => m.Serialize()));
        }

        public void Deserialize(ActionProto.Types.MediaType mediaAction, ApplicationData applicationData)
        {
            // Markers are matched to proto entries by ID against the proto Uuid. New ones are
            // added through AddMarker, so they are sorted and, when an UndoStack is set, recorded
            // for undo.
            Collection.DeserializeCollection(mediaAction.Markers, (m, p) => m.ID == p.Uuid.ToGuid(), _ => new PlaybackMarker(null) { UndoStack = UndoStack }, m => AddMarker(m), RemoveMarker, (m, p) =>
            {
                // Unsubscribes during the update so that applying the proto to an existing marker
                // does not raise DataModified, then resubscribes.
                m.DataModified -= OnDataModified;
                m.Deserialize(p, applicationData);
                m.DataModified += OnDataModified;
            });
        }
        #endregion

        #region IDragDropCollection<PlaybackMarker>
        public void DraggedFrom(IEnumerable<IPlaybackMarker> items)
        {
            // Drag and drop is not supported on this collection; each of these members throws.
            throw new NotSupportedException();
        }

        public void DroppedInto(IEnumerable<IPlaybackMarker> items, int index, bool isCopy)
        {
            throw new NotSupportedException();
        }

        public void MoveTo(IEnumerable<IPlaybackMarker> items, int index)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region ICutPasteCollection
        public void CutFrom(IEnumerable<IPlaybackMarker> items)
        {
            // ToArray takes a snapshot first, so the sequence is not re-enumerated while the
            // collection changes.
            this.RemoveMarkers(items.ToArray());
        }

        public void PasteInto(IEnumerable<IPlaybackMarker> items, int index)
        {
            this.InsertMarkers(items.ToArray(), index);
        }
        #endregion

        #region IActionRepoContainer
        public void Insert(IEnumerable<IActionRepository> newRepos, IActionRepository repo, bool insertBefore)
        {
            if (newRepos == null)
            {
                return;
            }

            // The target index follows the anchor marker, one past it when inserting after: an
            // anchor at 3 with insertBefore false gives 4. A non-marker anchor appends at the end.
            var index = repo is PlaybackMarker marker ? this.IndexOf(marker) + (insertBefore ? 0 : 1) : Count;
            // Only PlaybackMarker instances are inserted; other repositories are ignored. The sort
            // that follows sets the final positions by timestamp.
            this.InsertMarkers(newRepos.OfType<PlaybackMarker>(), index);
            this.SortMarkers();
        }
        #endregion
    }
}
