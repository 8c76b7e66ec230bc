using System.IO;
using System.IO.Compression;
using Pro.Common.Utility.Zip;

namespace Pro.Common.Utility {
    public static class ZipHelper {
        // Zips the folder's contents (not the folder itself) into `destinationArchive`, replacing it.
        public static void ZipFolder(string sourceFolder, string destinationArchive) {
            if (File.Exists(destinationArchive))
                File.Delete(destinationArchive);
            ZipFile.CreateFromDirectory(sourceFolder, destinationArchive, CompressionLevel.Optimal, false);
        }

        // Extracts every entry below `destinationFolder`; `pathStrategy` decides each entry's relative path.
        public static void UnzipFile(string archive, string destinationFolder, IZipPathStrategy? pathStrategy = null) {
            var root = Path.GetFullPath(destinationFolder);
            using var zip = ZipFile.OpenRead(archive);
            foreach (var entry in zip.Entries) {
                if (string.IsNullOrEmpty(entry.Name))
                    continue;
                var relative = pathStrategy?.GetRelativePath(entry.FullName) ?? entry.FullName;
                var target = Path.GetFullPath(Path.Combine(root, relative));
                if (!target.StartsWith(root + Path.DirectorySeparatorChar))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(target)!);
                entry.ExtractToFile(target, true);
            }
        }
    }
}
