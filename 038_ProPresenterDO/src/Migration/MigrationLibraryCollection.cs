/*
 * Holds the libraries offered for migration. A folder given as a path becomes a new entry named
 * after its last path segment, while AddFolders skips locations that are already present.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using ProPresenter.DO.Migration.RVData;

namespace ProPresenter.DO.Migration;

public class MigrationLibraryCollection : ImmutableObservableCollection<MigrationLibrary>
{
    public void AddFolder(string folder)
    {
        ReplaceFolder(null, folder);
    }

    public void AddFolder(MigrationLibrary library)
    {
        Collection.Add(library);
    }

    public void AddFolders(IEnumerable<RVLibraryFolder>? folders)
    {
        if(folders is null) return;

        foreach(var folder in folders)
        {
            // Checked for each item as it is added, so a location repeated within the input is
            // also added only once.
            if(!this.Any(l => l.SourceFolder.IsPathEqual(folder.Location ?? string.Empty)))
                AddFolder(new MigrationLibrary(folder, folder.Name ?? string.Empty));
        }
    }

    public void ReplaceFolder(MigrationLibrary? target, string folder)
    {
        var library = new MigrationLibrary(folder);

        if(target is null)
        {
            Collection.Add(library);
        }
        else
        {
            // Replacing keeps the entry's position in the list. If target is no longer in the
            // collection, the new library is appended instead.
            var index = Collection.IndexOf(target);
            if(index >= 0)
                Collection[index] = library;
            else
                Collection.Add(library);
        }
    }

    public void RemoveAll()
    {
        Collection.Clear();
    }
}
