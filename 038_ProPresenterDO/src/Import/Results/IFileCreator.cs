/*
 * Abstracts file copying and directory creation and existence checks for import results.
 */
namespace ProPresenter.DO.Import.Results;

    public interface IFileCreator
    {
        void Copy(string source, string dest);
        void CreateDirectory(string dir);
        bool DirectoryExists(string dir);
    }
