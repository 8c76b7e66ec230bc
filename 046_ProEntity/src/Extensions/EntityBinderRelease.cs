/*
 * Releases an entity's binders by choosing a route from its runtime type; entities of any type
 * other than the two handled here are rejected with an exception.
 */
using Pro.Entity.Merged;

namespace Pro.Entity.Extensions;

/// <summary>
/// Releases an entity's binders.
/// </summary>
public static class EntityBinderRelease
{
    public static void ReleaseBinders(this IEntity entity)
    {
        switch (entity)
        {
            // Checked first, so an entity implementing both interfaces takes this route and never
            // reaches ReleaseBinders.
            case IInternalEntity internalEntity:
                internalEntity.ReleaseLinkedDisposables(true);
                break;
            case IReleasesBinders releaser:
                releaser.ReleaseBinders();
                break;
            default:
                throw new NotSupportedException($"{entity.GetType()} cannot release its binders.");
        }
    }
}
