/*
 * Performs the file-system steps of an import: copying a source over a destination, and creating
 * or checking directories.
 */
using System.IO;
using Pro.Common.FileSystem;

namespace ProPresenter.DO.Import.Results;

public class FileCreator : IFileCreator
{
    public void Copy(string source, string dest)
    {
        // don't copy if the file to copy is the file we are already copying to
        if (source.Equals(dest, StringComparison.OrdinalIgnoreCase))
            return;

        // Waits for read-write access to the destination with throwOnError set; a false result
        // also throws.
        if (!(bool)FileHelper.WaitForFileAccess(dest, waitForWriteAccess: false, maxWaitTime: null, FileAccess.ReadWrite, throwOnError: true))
        {
            throw new Exception("Failed to copy file as target was in use");
        }
        // A missing source is skipped without error.
        if (File.Exists(source))
            File.Copy(source, dest, overwrite: true);
    }

    public void CreateDirectory(string dir)
    {
        Directory.CreateDirectory(dir);
    }

    public bool DirectoryExists(string dir)
    {
        return Directory.Exists(dir);
    }
}
