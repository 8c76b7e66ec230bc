/*
 * Mirrors an IPropGroupCollection as PropGroup entries, building each with the setup callback and
 * passing removed ones to the optional tear-down callback. ChangeSource detaches from the old
 * source, rebuilds, and then subscribes. Source events are replayed by index, which relies on
 * Collection positions matching source positions. The events are then forwarded to this
 * collection's own listeners.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Pro.Common.Collections;
using Pro.UI.InputActions;
using ProPresenter.DO.Props;

namespace ProPresenter.DO.InputActionMap
{
    public class PropGroupInputActionCollection : InputActionGroupCollectionBase
    {
        private readonly Func<IPropGroup, PropGroup> _setup;
        private readonly Action<PropGroup> _tearDown;

        protected internal IPropGroupCollection Source { get; private set; }

        public PropGroupInputActionCollection(Func<IPropGroup, PropGroup> setup, Action<PropGroup> tearDown)
        {
            _setup = setup;
            _tearDown = tearDown;
        }

        public void ChangeSource(IPropGroupCollection collection)
        {
            if (Source != null)
            {
                Source.CollectionChanged -= OnSourceCollectionChanged;
                if (_tearDown != null)
                    Collection.OfType<PropGroup>().ForEach(t => _tearDown(t));
                Collection.Clear();
            }
            Source = collection;

            GenerateGroups();
            // A null source leaves the collection empty and unsubscribed.
            if (Source != null)
                Source.CollectionChanged += OnSourceCollectionChanged;
        }

        private void GenerateGroups()
        {
            Source?.Select(_setup).ForEach(AddInputActionGroup);
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Reversing before inserting at one index keeps the source order.
                    e.NewItems?.Cast<IPropGroup>()
                        .Reverse()
                        .Select(s => _setup(s))
                        .ForEach(t => Collection.Insert(e.NewStartingIndex, t));
                    break;

                case NotifyCollectionChangedAction.Remove:
                    if (_tearDown != null)
                        Collection.OfType<PropGroup>().Skip(e.OldStartingIndex).Take(e.OldItems?.Count ?? 0).ForEach(t => _tearDown(t));
                    Collection.RemoveAtRange(e.OldStartingIndex, e.OldItems?.Count ?? 0);
                    break;

                case NotifyCollectionChangedAction.Move:
                    // Only one entry moves, from OldStartingIndex to NewStartingIndex.
                    Collection.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;

                case NotifyCollectionChangedAction.Reset:
                    Refresh();
                    break;
            }

            OnCollectionChanged(e);
        }

        private void Refresh()
        {
            if (_tearDown != null)
                Collection.OfType<PropGroup>().ForEach(t => _tearDown(t));
            Collection.Clear();
            GenerateGroups();
        }
    }
}
