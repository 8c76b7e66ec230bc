/*
 * Routes a change either straight to the scheduler, when there is no parent, or into the parent's
 * RunChangeCore or PerformChangesCore, which may hand it further up a parent chain. With a null
 * parent, any incoming entity or entities are not used.
 */
using System.Collections;
using Pro.Loro;

namespace Pro.Entity;

internal static class ChangeSchedulingExtensions
{
    public static void RunChange(this IParent? parent, IEntityScheduler scheduler, Action change)
    {
        if (parent is null)
        {
            scheduler.Invoke(change);
            return;
        }

        // The cast picks the IDisposable? overload, because a bare null would be ambiguous with
        // the IEnumerable one.
        parent.RunChangeCore(change, (IDisposable?)null);
    }

    public static void RunChange(this IParent? parent, IEntityScheduler scheduler, Action change, IDisposable? incomingEntity)
    {
        if (parent is null)
        {
            scheduler.Invoke(change);
            return;
        }

        parent.RunChangeCore(change, incomingEntity);
    }

    public static void RunChange(this IParent? parent, IEntityScheduler scheduler, Action change, IEnumerable incomingEntities)
    {
        if (parent is null)
        {
            scheduler.Invoke(change);
            return;
        }

        parent.RunChangeCore(change, incomingEntities);
    }

    public static void PerformChanges(this IParent? parent, IEntityScheduler scheduler, Action changes)
    {
        if (parent is null)
        {
            scheduler.Invoke(changes);
            return;
        }

        parent.PerformChangesCore(changes);
    }
}
