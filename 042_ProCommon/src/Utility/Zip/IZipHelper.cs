using System.Collections.Generic;

namespace Pro.Common.Utility.Zip {
    public interface IZipHelper {
        // Zips the folder's contents except the given sub-folders (paths inside `folder`).
        void ZipFolderExcluding(string folder, string archive, IEnumerable<string> excludedDirectories);
    }
}
