/*
 * Keeps the top-level list of playlists, which has no parent, and handles dragging, dropping,
 * moving, adding and removing of its items. Changes go through PlaylistHelper or Collection and
 * are recorded on an UndoStack unless the caller asks for a non-reversible change. Every change
 * ends in OnDataModified. It raises CollectionModified and then runs DataModifiedHook, which
 * subclasses override to react to changes. Each contained playlist's own DataModified event is
 * also wired to OnDataModified, so edits inside a playlist reach this collection's listeners.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Subjects;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Shared;

namespace ProPresenter.DO.Playlists
{
    public abstract partial class PlaylistCollectionBase<T> : ImmutableObservableCollection<IPlaylist<T>>, IDragDropTreeCollection<IPlaylist<T>> where T : ProPresenterCue
    {
        /// <summary>
        /// Event fires when elements are dragged out.
        /// </summary>
        public IObservable<IReadOnlyList<Guid>> WhenDraggedOut => _draggedOut;
        /// <summary>
        /// Subscribers receive the IDs of the dragged playlists through WhenDraggedOut.
        /// </summary>
        readonly Subject<IReadOnlyList<Guid>> _draggedOut = new Subject<IReadOnlyList<Guid>>();

        /*-------------------------------------------------------------------------------------------*/

        public IEnumerable<IPlaylist<T>> Children => this;

        /// <summary>
        /// A null parent marks this collection as the root of the playlist tree.
        /// </summary>
        public IPlaylist<T> Parent => null;

        public UndoStack UndoStack { get; }

        public event Action<string> LocationChanged;

        /*-------------------------------------------------------------------------------------------*/
        #region Events

        public event Action<PlaylistCollectionBase<T>> CollectionModified;

        #endregion
        /*-------------------------------------------------------------------------------------------*/

        protected PlaylistCollectionBase(UndoStack undoStack = null)
        {
            // A caller can share its own undo stack; otherwise this collection keeps a private
            // one.
            UndoStack = undoStack ?? new UndoStack();
        }
        /*-------------------------------------------------------------------------------------------*/

        public void DraggedFrom(IEnumerable<IPlaylist<T>> items)
        {
            var elements = items.ToArray();

            // The IDs are published before the helper changes Collection, so subscribers are
            // notified while the items are still in it.
            _draggedOut.OnNext(elements.Select(i => i.ID).ToArray());

            // The helper receives OnRemove and OnInsert as callbacks that edit Collection
            // directly.
            PlaylistHelper.DraggedFrom<T>(Collection, elements, UndoStack, OnRemove, OnRemove, OnInsert);
        }

        public void DroppedInto(IEnumerable<IPlaylist<T>> items, int index, bool isCopy)
        {
            PlaylistHelper.DroppedInto(Collection, index, items, UndoStack, null, OnRemove, OnDataModified);
        }

        public void MoveTo(IEnumerable<IPlaylist<T>> items, int index)
        {
            PlaylistHelper.MoveTo(Collection, index, items, UndoStack, OnDataModified);
        }

        protected void OnDataModified()
        {
            CollectionModified?.Invoke(this);
            DataModifiedHook();
        }

        protected virtual void DataModifiedHook()
        {
        }

        /*-------------------------------------------------------------------------------------------*/

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Handlers are detached from removed playlists so a playlist that leaves the
            // collection no longer raises this collection's events.
            e.OldItems?.OfType<IPlaylist<T>>().ForEach(p => p.DataModified -= OnDataModified);
            e.NewItems?.OfType<IPlaylist<T>>().ForEach(p => p.DataModified += OnDataModified);

            // Any add, remove or move therefore raises CollectionModified, even when the helper
            // already did.
            OnDataModified();
        }

        public void AddPlaylist(IPlaylist<T> playlist, GroupPlaylist<T> parent = null, int index = -1, bool isReversible = true)
        {
            if (parent == null)
            {
                // For a root insert, the index passes through the overridable
                // SanitizeInsertionIndex before Collection.InsertTo uses it.
                index = SanitizeInsertionIndex(index);
                // With isReversible false, undo is null, so no transaction is opened and null is
                // passed to InsertTo.
                var undo = isReversible ? UndoStack : null;
                using (undo?.Transaction(UndoActionTypes.AddNewPlaylist.ToAction(false), null, OnDataModified, true))
                {
                    Collection.InsertTo(new[] { playlist }, index, undo);
                }
                OnDataModified();
                return;
            }

            // A nested insert expands the group and leaves the index to the group's AddChild
            // without sanitizing it here.
            parent.IsExpanded = true;
            parent.AddChild(index, playlist, isReversible);
        }

        protected virtual int SanitizeInsertionIndex(int index)
        {
            return Collection.ClampIndexToCount(index);
        }

        public void RemovePlaylists(IEnumerable<IPlaylist<T>> playlists, bool isReversible = true)
        {
            var undo = isReversible ? UndoStack : null;
            using (undo?.Transaction(UndoActionTypes.RemovePlaylist.ToAction(false), null, OnDataModified, false))
            {
                Collection.RemoveItems(playlists, undo);
            }
            OnDataModified();
        }

        void OnInsert(int index, IPlaylist<T> playlist)
        {
            Collection.Insert(Collection.ClampIndexExclusive(index), playlist);
        }

        void OnRemove(IPlaylist<T> playlist)
        {
            Collection.Remove(playlist);
        }

        #region OCP

        public P GetTargetPlaylist<P>(P playlist) where P : Playlist<T>
        {
            // The lookup runs in order: the given playlist, then the first playlist of type P in
            // Collection, then GetNewPlaylist.
            var target = playlist ?? Collection.FirstOrDefaultOf<P>(null);
            if (target == null)
            {
                target = GetNewPlaylist<P>();
            }

            return target;
        }

        protected virtual P GetNewPlaylist<P>() where P : Playlist<T>
        {
            // In the base class this returns null, so GetTargetPlaylist can return null.
            return null;
        }

        #endregion

        protected void OnLocationChanged(string configPath)
        {
            LocationChanged?.Invoke(configPath);
        }

        internal void Save()
        {
            // Saving only runs the hook and does not raise CollectionModified.
            DataModifiedHook();
        }
    }
}
