/*
 * Extends ObservableCollection with batch add, insert, remove and move operations that raise one
 * notification per batch instead of one per item. Each batch sets _deferNotification, so the
 * per-item events from Add, Insert and Remove are swallowed in OnCollectionChanged. It then clears
 * the flag and calls OnObservableCollectionChanged, which sends the detailed batch arguments to
 * ObservableCollectionChanged and then a Reset through CollectionChanged. IsHandled keeps that
 * Reset from reaching ObservableCollectionChanged a second time. Single changes made outside a
 * batch reach both events with their ordinary arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.BO.Common
{
    public class RVObservableCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
        /// <summary>
        /// True only while OnObservableCollectionChanged forwards its Reset, so that Reset goes to
        /// CollectionChanged alone.
        /// </summary>
        private bool IsHandled;
        public RVObservableCollection() { }

        public RVObservableCollection(IEnumerable<T> collection): base(collection) { }

        public RVObservableCollection(List<T> list) : base(list) { }

        public event NotifyCollectionChangedEventHandler ObservableCollectionChanged;

        /// <summary>
        /// While true, both notification methods raise nothing; each batch method sets it first and
        /// clears it just before its single notification.
        /// </summary>
        private bool _deferNotification;

        public void ShuffleItem(T item, int index = -1)
        {
            _deferNotification = true;
            Remove(item);
            if ((index >= 0) && (index < Count))
                Insert(index, item);
            else
                Add(item);

            _deferNotification = false;
            // This goes through OnCollectionChanged, so both events see a Reset rather than the
            // suppressed Remove and Insert.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void AddRange(IEnumerable<T> collection)
        {
            _deferNotification = true;
            foreach (var i in collection)
                Add(i);

            _deferNotification = false;
            OnObservableCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new List<T>(collection)));
        }

        public void InsertRange(int index, IEnumerable<T> collection)
        {
            if (collection != null)
            {
                _deferNotification = true;
                foreach (var i in collection)
                {
                    // Incrementing index keeps the items in source order: inserting x, y at 1 into
                    // [a, b] gives [a, x, y, b].
                    Insert(index, i);
                    index++;
                }

                _deferNotification = false;
                OnObservableCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new List<T>(collection)));
            }
        }

        public void InsertRange(T afterThisItem, IEnumerable<T> collection)
        {
            if (collection != null)
            {
                _deferNotification = true;
                // For [a, b, c] with afterThisItem b, index is 2, and inserting x, y gives [a, b,
                // x, y, c]; a missing item makes IndexOf return -1, so index becomes 0 and falls
                // back to Count.
                int index = this.IndexOf(afterThisItem) + 1; // insert AFTER the last one
                if (index <= 0) // if the "afterThisItem" is not found or the item is at the end of the list, insert at the end
                    index = this.Count;

                foreach (var i in collection)
                {
                    Insert(index, i);
                    index++;
                }

                _deferNotification = false;
                OnObservableCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new List<T>(collection)));
            }
        }

        public void RemoveRange(IEnumerable<T> collection)
        {
            // A null or empty input raises no notification at all.
            if ((collection != null) && (collection.Count() > 0))
            {
                _deferNotification = true;
                foreach (var i in collection)
                    Remove(i);

                _deferNotification = false;
                OnObservableCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new List<T>(collection)));
            }
        }

        public void MoveRange(T afterT, IEnumerable<T> collection)
        {
            if (collection != null)
            {
                _deferNotification = true;
                int old = collection.Any() ? IndexOf(collection.First()) : -1;
                // afterT is skipped in both loops, so it stays where it is even if it is listed
                // among the moved items.
                foreach (var i in collection)
                    if (!i.Equals(afterT))
                        Remove(i);

                int index = 0;
                // A null afterT moves the items to the front.
                if (afterT != null)
                {
                    index = this.IndexOf(afterT) + 1; // insert AFTER the last one
                    if (index <= 0) // if the "afterT" is not found or the item is at the end of the list, insert at the end
                        index = this.Count;
                }
                
                int start = index;
                // Trace: [a, b, c, d] with afterT d and items a, b gives old 0; removal leaves [c,
                // d], index becomes 2, and the result is [c, d, a, b] with start 2.
                foreach (var i in collection)
                {
                    if (!i.Equals(afterT))
                    {
                        InsertItem(index, i);
                        index++;
                    }
                }

                // index now points at the first inserted item.
                index = start;

                _deferNotification = false;
                OnObservableCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, new List<T>(collection), index, old));
            }
        }

        protected void OnObservableCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!_deferNotification)
            {
                var handler = ObservableCollectionChanged;

                if (handler != null)
                    handler(this, e);

                IsHandled = true;
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                IsHandled = false;
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!_deferNotification)
            {
                if (!IsHandled)
                {
                    var handler = ObservableCollectionChanged;

                    if (handler != null)
                        handler(this, e);
                }

                base.OnCollectionChanged(e);
            }
        }

        public void ReplaceItem(int index, T item)
        {
            SetItem(index, item);
        }

        public void Sort<TResult>(Func<T, TResult> expression, ListSortDirection sortDirection)
        {
            switch(sortDirection)
            {
                case ListSortDirection.Ascending:
                    Sort(Items.OrderBy(expression));
                    break;

                case ListSortDirection.Descending:
                    Sort(Items.OrderByDescending(expression));
                    break;

                default:
                    break;
            }
        }

        private void Sort(IEnumerable<T> items)
        {
            // The sorted order is copied to a list so that each item's target index can be looked
            // up; each Move raises its own CollectionChanged because no deferral is set.
            var itemList = items.ToList();
            foreach (T item in itemList)
            {
                Move(IndexOf(item), itemList.IndexOf(item));
            }
        }

        public void Clear()
        {
            // The items are copied first because RemoveRange removes from this collection while it
            // enumerates its argument. This method hides the base Clear rather than overriding it,
            // so a call through an ObservableCollection reference runs the base version.
            var itemsToBeCleared = new List<T>(this);
            RemoveRange(itemsToBeCleared);
        }
    }
}
