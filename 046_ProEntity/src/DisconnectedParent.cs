/*
 * A singleton IParent that drops changes. RunChangeCore never runs the change and only disposes
 * the incoming entities, while Commit and PerformChangesCore do nothing.
 */
using System.Collections;

namespace Pro.Entity;

internal sealed class DisconnectedParent : IParent
{
    public static readonly DisconnectedParent Instance = new();

    private DisconnectedParent()
    {
    }

    public void Commit()
    {
    }

    public void RunChangeCore(Action change, IDisposable? incomingEntity)
    {
        incomingEntity?.Dispose();
    }

    public void RunChangeCore(Action change, IEnumerable incomingEntities)
    {
        foreach (var entity in incomingEntities)
        {
            (entity as IDisposable)?.Dispose();
        }
    }

    public void PerformChangesCore(Action changes)
    {
    }
}
