namespace ProPresenter.DO.Import.Results;

/// <summary>
/// Projects an imported presentation with its durable generation and version.
/// </summary>
public interface ICorePresentationImportProjector
{
    /// <summary>
    /// documentId and logicalPath identify the presentation, and the other two arguments record its
    /// durable version.
    /// </summary>
    System.Threading.Tasks.Task ProjectAsync(
        System.Guid documentId,
        string logicalPath,
        ulong generation,
        byte[] durableVersionVector);
}
