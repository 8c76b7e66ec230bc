/*
 * Declares how callers obtain a load path, save paths filtered by file type, and a save folder
 * path.
 */
using Microsoft.Win32;

namespace ProPresenter.ViewModel
{
    public interface IFilePathFactory
    {
        string GetLoadFilePath(string filefilter);
        string GetSaveFilePath(string filefilter, string defaultext);
        string GetSaveFolderPath();
        string GetSaveFilePath(string filefilter);
    }
}
