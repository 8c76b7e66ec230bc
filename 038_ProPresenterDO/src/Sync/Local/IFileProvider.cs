/*
 * Returns the files found at a path as a sequence of FileInfo objects.
 */
using System.IO;
namespace ProPresenter.DO.Sync.Local;

public interface IFileProvider
{
    IEnumerable<FileInfo> GetFiles(string path);
}
