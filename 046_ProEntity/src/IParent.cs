using System.Collections;

namespace Pro.Entity;

/// <summary>
/// The owner an entity, property or collection hands its changes to: the document or the container
/// above it. Incoming entities are passed along so the owner can release them when it drops the
/// change.
/// </summary>
internal interface IParent
{
    void Commit();

    void RunChangeCore(Action change, IDisposable? incomingEntity);

    void RunChangeCore(Action change, IEnumerable incomingEntities);

    void PerformChangesCore(Action changes);
}
