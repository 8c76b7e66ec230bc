using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Pro.Common.Utility.Zip {
    public sealed class ZipService : IZipService, IZipHelper {
        public void UnzipFile(string archive, string destinationFolder) => ZipHelper.UnzipFile(archive, destinationFolder);

        public void ZipFolderExcluding(string folder, string archive, IEnumerable<string> excludedDirectories) {
            var root = Path.GetFullPath(folder);
            var excluded = excludedDirectories.Select(d => Path.GetFullPath(Path.Combine(root, d)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar).ToList();
            if (File.Exists(archive))
                File.Delete(archive);
            using var zip = ZipFile.Open(archive, ZipArchiveMode.Create);
            foreach (var file in Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories)) {
                if (excluded.Any(e => file.StartsWith(e, StringComparison.OrdinalIgnoreCase)))
                    continue;
                zip.CreateEntryFromFile(file, Path.GetRelativePath(root, file).Replace('\\', '/'));
            }
        }
    }
}
