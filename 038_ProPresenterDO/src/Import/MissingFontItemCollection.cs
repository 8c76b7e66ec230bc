/*
 * Holds the missing-font view models and raises DataModified after every add, insert or removal,
 * and whenever any held item raises PropertyChanged. Items are subscribed to PropertyChanged as
 * they come in and unsubscribed as they leave, so the collection owns that subscription for each
 * item it holds. Add keeps the list sorted by FontName, while Insert places items at a given
 * position without sorting.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;

namespace ProPresenter.DO.Import
{
    public class MissingFontItemCollection : ImmutableObservableCollection<IMissingFontItemVM>, IMissingFontItemCollection
    {
        public event System.Action<IMissingFontItemCollection>? DataModified;

        public void Add(IMissingFontItemVM fontItem)
        {
            Add([fontItem]);
        }

        public void Add(IEnumerable<IMissingFontItemVM> fontItems)
        {
            AddSorted(fontItems);
        }

        public void Insert(int index, IMissingFontItemVM fontItem)
        {
            Insert(index, [fontItem]);
        }

        public void Insert(int index, IEnumerable<IMissingFontItemVM> fontItems)
        {
            OnInsertFontItems(index, fontItems);
        }

        public void Remove(IMissingFontItemVM fontItem)
        {
            Remove([fontItem]);
        }

        public void Remove(IEnumerable<IMissingFontItemVM> fontItems)
        {
            OnRemoveFontItems(fontItems);
        }

        public void Clear()
        {
            // Passing Collection itself works because OnRemoveFontItems copies it with ToArray
            // before removing anything.
            Remove(Collection);
        }

        private void AddSorted(IEnumerable<IMissingFontItemVM> fontItems)
        {
            var newItems = fontItems.ToArray();
            foreach (var fontItem in newItems)
            {
                SetupFontItem(fontItem);
            }

            // The whole list is rebuilt rather than inserted into in place. Existing and new items
            // are merged and ordered by FontName ignoring case, and OrderBy is stable, so items
            // with equal names keep their earlier order.
            var allItems = Collection.Concat(newItems).OrderBy(f => f.FontName, System.StringComparer.OrdinalIgnoreCase).ToArray();
            Collection.Clear();
            foreach (var item in allItems)
            {
                Collection.Add(item);
            }

            OnDataModified();
        }

        private void OnInsertFontItems(int index, IEnumerable<IMissingFontItemVM> fontItems)
        {
            index = Collection.ClampIndexExclusive(index);
            var newItems = fontItems.ToArray();
            foreach (var fontItem in newItems)
            {
                SetupFontItem(fontItem);
            }
            // Inserting backwards at one fixed index leaves the new items in their given order:
            // inserting [A, B] at 2 places B at 2, then A at 2, giving A, B.
            for (var i = newItems.Length - 1; i >= 0; --i)
            {
                Collection.Insert(index, newItems[i]);
            }

            OnDataModified();
        }

        private void OnRemoveFontItems(IEnumerable<IMissingFontItemVM> fontItems)
        {
            var removed = fontItems.ToArray();
            var removedSet = new HashSet<IMissingFontItemVM>(removed);
            // Removal is all-or-nothing: if any item is not held, nothing is removed, unsubscribed
            // or reported.
            if (!removed.All(item => Collection.Contains(item)))
            {
                return;
            }

            foreach (var fontItem in removed)
            {
                TearDownFontItem(fontItem);
            }

            // Walking backwards keeps the indices of unvisited items valid as RemoveAt shifts
            // later entries, and every occurrence of a removed item is dropped.
            for (var i = Collection.Count - 1; i >= 0; --i)
            {
                if (removedSet.Contains(Collection[i]))
                {
                    Collection.RemoveAt(i);
                }
            }

            OnDataModified();
        }

        private void OnDataModified()
        {
            DataModified?.Invoke(this);
        }

        private void SetupFontItem(IMissingFontItemVM fontItem)
        {
            fontItem.PropertyChanged += OnFontItemPropertyChanged;
        }

        private void OnFontItemPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnDataModified();
        }

        private void TearDownFontItem(IMissingFontItemVM fontItem)
        {
            fontItem.PropertyChanged -= OnFontItemPropertyChanged;
        }
    }
}
