/*
 * Keeps an ordered set of per-screen looks and raises one DataModified event when the set changes
 * or when a member reports its own data change. The add and insert methods skip a look whose
 * screen id is already present. CreateBinder links the set both ways to a list of screen-look
 * entities. Local changes are pushed into the entity list, creating and binding a new entity for
 * each new look. Entity-side changes remove, create, move and delete local looks to match. Before
 * the first load from the entities, the local set is emptied.
 */
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using ProPresenter.DO.OutputConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.Looks;
public class ScreenLookCollection : ImmutableObservableCollection<ScreenLook>
{
    public static ObjectBinder<ScreenLookCollection, IComplexCollection<IProAudienceLook.Types.IProScreenLook>> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, ScreenLookCollection left, IComplexCollection<IProAudienceLook.Types.IProScreenLook> right)
    {
        // Records which entity each look was bound to, so the entity-side pass can find looks
        // whose entity has gone. Weak keys let entries vanish together with their looks.
        var boundEntries = new ConditionalWeakTable<ScreenLook, IProAudienceLook.Types.IProScreenLook>();
        return new ObjectBinder<ScreenLookCollection, IComplexCollection<IProAudienceLook.Types.IProScreenLook>>(left, right)
            .Bind<IImmutableObservableCollection<ScreenLook>, IReadOnlyList<IProAudienceLook.Types.IProScreenLook>>(l => l.WhenCollectionChanges(), r => r.WhenCollectionChanges, (l, r) =>
            {
                r.SynchronizeFrom(l.Collection, (m, e) => m.ScreenId == e.ProScreenUuid!.Value, m =>
                {
                    var entity = entityFactory.Create<IProAudienceLook.Types.IProScreenLook>();
                    var binder = ScreenLook.CreateBinder(scheduler, m, entity);
                    // The new entity is filled from the look before it is returned; the
                    // entity-side path at the matching step initializes in the opposite direction.
                    binder.InitializeRightFromLeft();
                    entity.RegisterLinkedDisposable(binder);
                    boundEntries.AddOrUpdate(m, entity);
                    return entity;
                });
            }, (r, l) =>
            {
                // Entities are deduplicated by screen uuid, keeping the first. For example, two
                // entities for the same screen yield one survivor, so at most one look is synced
                // for it.
                var survivors = r.Items.DistinctBy(e => e.ProScreenUuid!.Value).ToList();
                // The matches are copied to a list before removal because RemoveScreenLook changes
                // the collection being filtered. Removing through it also detaches the look's
                // DataModified handler.
                l.Where(m => boundEntries.TryGetValue(m, out var e) && !survivors.Contains(e)).ToList().ForEach(l.RemoveScreenLook);
                survivors.SynchronizeTo(l, (e, m) => m.ScreenId == e.ProScreenUuid!.Value, (e, i) =>
                {
                    var m = new ScreenLook(e.ProScreenUuid!.Value);
                    var binder = ScreenLook.CreateBinder(scheduler, m, e);
                    binder.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(binder);
                    boundEntries.AddOrUpdate(m, e);
                    l.InsertScreenLook(i, m);
                }, l.Collection.Move, i =>
                {
                    // ElementAtOrDefault yields null for an index past the end, in which case
                    // nothing is removed.
                    var m = l.Collection.ElementAtOrDefault(i);
                    if (m is not null)
                        l.RemoveScreenLook(m);
                });
            }, scheduler: scheduler.Scheduler)
            // When the ProScreenLook has been bound we need to clear out any ScreenLooks that don't relate to screens so they aren't sent to the app in an update
            .DoBeforeInitializeLeftFromRight(() => left?.RemoveAll());
    }

    public event Action DataModified;
    public ScreenLookCollection() : base()
    {
        // Structural changes raise DataModified alongside the per-look changes wired up on insert.
        CollectionChanged += (s, e) => OnDataModified();
    }

    public void AddScreenLook(Guid screenId)
    {
        InsertScreenLook(Collection.Count, screenId);
    }

    public void AddScreenLook(ScreenLook screenLook)
    {
        InsertScreenLook(Collection.Count, screenLook);
    }

    public void InsertScreenLook(int index, Guid screenId)
    {
        if (Collection.Any(s => s.ScreenId == screenId))
            return;

        InsertScreenLook(index, new ScreenLook(screenId));
    }

    public void InsertScreenLook(int index, ScreenLook screenLook)
    {
        // Null or duplicate looks are ignored without error. The handler is attached before
        // insertion, so the look is already wired when CollectionChanged fires.
        if (screenLook is null || Collection.Any(s => s.ScreenId == screenLook.ScreenId))
            return;

        screenLook.DataModified += OnDataModified;
        Collection.Insert(index, screenLook);
    }

    public void RemoveScreenLook(ScreenArrangementBase screen)
    {
        var screenLookToRemove = Collection.FirstOrDefault(l => l.ScreenId == screen.ID);
        if (screenLookToRemove is not null)
            RemoveScreenLook(screenLookToRemove);
    }

    public void RemoveScreenLook(ScreenLook screenLook)
    {
        // Detaching first stops a removed look from raising this collection's DataModified.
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
        // Clones of the given looks are added rather than the passed instances, and duplicates by
        // screen id are dropped by AddScreenLook.
        screenLooks.Select(s => s.Clone()).ForEach(AddScreenLook);
    }
}
