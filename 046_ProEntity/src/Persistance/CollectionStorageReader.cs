/*
 * Lists the distinct base names of the documents stored in a folder. A base name can come from a
 * synced file named "{base}-{guid}" with the synced extension, or from a legacy file, and the two
 * lists are merged.
 */
using System.IO.Abstractions;

namespace Pro.Entity.Persistance;

public class CollectionStorageReader(IFileSystem fileSystem) : ICollectionStorageReader
{
    private const int GuidStringLength = 36;

    public IEnumerable<string> GetAllBaseFiles(string containingFolder, string legacyFileExtension)
    {
        // A missing folder or an empty legacy extension gives an empty result, so nothing is
        // scanned.
        if (!fileSystem.Directory.Exists(containingFolder) || string.IsNullOrEmpty(legacyFileExtension))
        {
            return Enumerable.Empty<string>();
        }

        IEnumerable<string> crdtBase = fileSystem.Directory.EnumerateFiles(containingFolder, $"*{Constants.SyncedDocumentExtension}")
            .Select(f => fileSystem.Path.GetFileNameWithoutExtension(f))
            .Where(f => f.Length > GuidStringLength)
            .Where(f =>
            {
                // The last 36 characters must parse as a GUID. For
                // "Report-0f8fad5b-d9cb-469f-a165-70867728950e", the segment checked is the GUID
                // and the result is "Report".
                string idSegment = f[^GuidStringLength..];
                return Guid.TryParse(idSegment, out _);
            })
            .Select(f => f[..^(GuidStringLength + 1)]);

        IEnumerable<string> legacyBase = fileSystem.Directory.EnumerateFiles(containingFolder, $"*{legacyFileExtension}")
            .Select(f => fileSystem.Path.GetFileNameWithoutExtension(f));

        // Union drops duplicates, so a document with both a synced file and a legacy file is
        // listed once.
        return crdtBase.Union(legacyBase);
    }
}
