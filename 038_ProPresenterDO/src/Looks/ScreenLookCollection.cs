/*
 * Keeps an ordered list of per-screen looks with at most one entry per screen id. It raises one
 * DataModified event when the list changes or when any look in it reports a change. Looks enter
 * through InsertScreenLook, which subscribes to their event, and leave through RemoveScreenLook,
 * which unsubscribes, so the two must stay paired. CreateBinder links the list to an entity
 * collection, matching items by screen id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.OutputConfiguration;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.IProAudienceLook;
using Pro.Entity.IProAudienceLook.Types;

namespace ProPresenter.DO.Looks
{
    public class ScreenLookCollection : ImmutableObservableCollection<ScreenLook>
    {
        public event Action DataModified;

        public static ObjectBinder<ScreenLookCollection, IComplexCollection<IProScreenLook>>
            CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, ScreenLookCollection left,
                IComplexCollection<IProScreenLook> right)
        {
            // I need to write a binder to sync keyed collections because its the easiest way to sync id-based lists between the view-related wrappers and entity objects
            var looks = new KeyedListBinding<ScreenLook, IProScreenLook>(
                         look => look.ScreenId ?? Guid.Empty, entity => entity.ProScreenUuid!.Value,
                         (look, entity) => ScreenLook.CreateBinder(scheduler, look, entity),
                         _ => entityFactory.Create<IProScreenLook>(),
                         entity => new ScreenLook(entity.ProScreenUuid!.Value),
                        (look, index) =>
                        {
                            left.InsertScreenLook(index, look);
                        },
                        left.Collection.Move,
                        left.RemoveScreenLook);
            var binder =
                new ObjectBinder<ScreenLookCollection, IComplexCollection<IProScreenLook>>(left, right);
            // Changes to the local list are written to the entities through looks.Write, and
            // entity changes are applied back through looks.Apply, using the UI scheduler.
            binder.Bind(
                       l => l.Collection.WhenCollectionChangeArgs(),
                       r => r.WhenCollectionChanges,
                       (l, change, r) => looks.Write(l.Collection, change, r),
                       (r, l) => looks.Apply(r, l.Collection),
                       null,
                       scheduler.Scheduler,
                       "",
                       true
                      );
            return binder;
        }

        public ScreenLookCollection()
        {
            // Any insert, move or removal raises DataModified, on top of the changes forwarded
            // from each look.
            CollectionChanged += (s, e) => OnDataModified();
        }

        public void AddScreenLook(Guid screenId) => InsertScreenLook(Collection.Count, screenId);
        public void AddScreenLook(ScreenLook screenLook) => InsertScreenLook(Collection.Count, screenLook);

        public void InsertScreenLook(int index, Guid screenId)
        {
            // Adding a screen id that is already present does nothing, so adding screen A twice
            // leaves one look for A.
            if (!Collection.Any(s => s.ScreenId == screenId))
                InsertScreenLook(index, new ScreenLook(screenId));
        }

        public void InsertScreenLook(int index, ScreenLook screenLook)
        {
            // A null look is ignored, and so is a look whose screen id is already present.
            if (screenLook != null && !Collection.Any(s => s.ScreenId == screenLook.ScreenId))
            {
                screenLook.DataModified += OnDataModified;
                Collection.Insert(index, screenLook);
            }
        }

        public void RemoveScreenLook(ScreenArrangementBase screen)
        {
            // If no look matches the arrangement's ID, nothing is removed.
            var screenLook = Collection.FirstOrDefault(l => l.ScreenId == screen.ID);
            if (screenLook != null)
                RemoveScreenLook(screenLook);
        }

        public void RemoveScreenLook(ScreenLook screenLook)
        {
            // Unsubscribing first means a removed look can no longer raise this collection's
            // DataModified.
            screenLook.DataModified -= OnDataModified;
            Collection.Remove(screenLook);
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        internal void RemoveAll()
        {
            Collection.ForEach(RemoveScreenLook);
        }

        internal void Update(IEnumerable<ScreenLook> screenLooks)
        {
            RemoveAll();
            // Each incoming look is cloned before it is added. If two incoming looks share a
            // screen id, only the first is kept.
            screenLooks.Select(s => s.Clone()).ForEach(AddScreenLook);
        }
    }
}
