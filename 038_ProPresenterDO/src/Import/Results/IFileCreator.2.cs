/*
 * Declares minimal file system operations: copying a file, creating a directory and testing
 * whether a directory exists.
 */
using System.IO.Abstractions;
using Pro.Common.Media;

namespace ProPresenter.DO.Import.Results {
  public interface IFileCreator {
    void Copy(string source, string dest);
    void CreateDirectory(string dir);
    bool DirectoryExists(string dir);
  }
}
