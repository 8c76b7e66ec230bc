namespace Pro.Entity;

public interface ICanExportSnapshot
{
    byte[] ExportFullSnapshot();

    /// <summary>
    /// Takes a version vector as bytes and exports only the changes that version lacks.
    /// </summary>
    byte[] ExportUpdateFromVersionVector(byte[] versionVector);

    Task<byte[]> ExportUpdateFromVersionVectorAsync(byte[] versionVector);

    /// <summary>
    /// The changes the given version lacks, with the version vector read in the same step.
    /// </summary>
    Task<(byte[] doc, byte[] versionVector)> ExportUpdateInformationAsync(byte[] fromVersionVector);

    Task<(byte[] doc, byte[] versionVector)> ExportFullSnapshotWithVersionAsync();
}
