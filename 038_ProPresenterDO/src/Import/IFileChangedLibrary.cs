/*
 * Computes a new name for a file path and applies a name to an import request.
 */
namespace ProPresenter.DO.Import;

public interface IFileChangedLibrary
{
    void UpdateName(IImportRequest request, string newName);

    string GetNewName(string filePath);
}
