namespace Pro.Entity.Persistance;

/// <summary>
/// Lists document base names found in a folder across both storage formats.
/// </summary>
public interface ICollectionStorageReader
{
    /// <summary>
    /// Retrieves all unique base document filenames present in the specified folder.
    /// A base name is common for both the legacy files and the synced "{base}-{guid}" files.
    /// </summary>
    /// <param name="containingFolder">The directory to scan.</param>
    /// <param name="legacyFileExtension">The legacy extension.</param>
    /// <returns>A collection of base filenames.</returns>
    IEnumerable<string> GetAllBaseFiles(string containingFolder, string legacyFileExtension);
}
