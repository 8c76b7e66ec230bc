namespace Pro.Entity;

/// <summary>
/// A document whose root map holds one entity: the entity's members together with the
/// document's import, export and change stream.
/// </summary>
public interface IEntityDocument : IEntity, IDocument, IAsyncDisposable
{
    /// <summary>
    /// Runs changes as one transaction of the document.
    /// </summary>
    void PerformChanges(Action changes);

    /// <summary>
    /// Requests disposal and returns at once.
    /// </summary>
    void ScheduleDispose();

    void ReleaseLinkedDisposables();

    /// <summary>The whole document as a snapshot, taken on the document's scheduler.</summary>
    Task<byte[]> ExportFullSnapshotAsync();
}
