/*
 * Lists every file under a folder and its subfolders as FileInfo objects, and returns an empty
 * sequence instead of failing when the folder is missing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace ProPresenter.DO.Sync.Local
{
    public class FileProvider : IFileProvider
    {
        public IEnumerable<FileInfo> GetFiles(string path)
        {
            return Directory.Exists(path) ? Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Select(f=>new FileInfo(f)) : Enumerable.Empty<FileInfo>();
        }
    }
}
