namespace Pro.Entity;

public interface ICanExportSnapshot
{
    byte[] ExportFullSnapshot();

    /// <summary>
    /// Takes a version vector as bytes and exports only the changes that version lacks.
    /// </summary>
    byte[] ExportUpdateFromVersionVector(byte[] versionVector);
}
