using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Localization;
using Pro.UI;
using Pro.UI.DialogService;
using ProPresenter.DO.Import;

namespace ProPresenter.DO;

/// <summary>
/// File service.
/// </summary>
public class FileService : IFileService
{
    /// <summary>
    /// Writes the provided string to a text file at the path in question.
    /// </summary>
    /// <param name="filePath">File path to write out.</param>
    /// <param name="contents">Contents of the file to write.</param>
    public async Task WriteToTextFileAsync(string filePath, string contents)
    {
        await FileHelper.WriteToTextFileAsync(filePath, contents);
    }

    /// <summary>
    /// Copy all.
    /// </summary>
    /// <param name="sourceFolder">Folder to copy from.</param>
    /// <param name="destinationFolder">Where to copy to.</param>
    /// <param name="overwrite">Whether to overwrite the destination.</param>
    public void CopyFiles(string sourceFolder, string destinationFolder, bool overwrite)
    {
        // Runs synchronously and blocks the caller for the whole folder copy.
        FileHelper.CopyAll(sourceFolder, destinationFolder, overwrite);
    }

    /// <summary>
    /// Returns a temporary directory.
    /// </summary>
    public string GetTempDirectory()
    {
        return ImportHelper.GetTempDirectory();
    }

    /// <summary>
    /// Gets the temp file.
    /// </summary>
    public string GetTempFile(string extension)
    {
        // The extension is passed as given. Whether it needs a leading dot is decided by
        // ImportHelper.
        return ImportHelper.GetTempFile(extension);
    }

    /// <summary>
    /// File exists.
    /// </summary>
    /// <param name="filePath">Full file path.</param>
    public bool FileExists(string filePath)
    {
        // File.Exists returns false rather than throwing for null, empty or inaccessible paths.
        return File.Exists(filePath);
    }

    /// <summary>
    /// Waits for file access.
    /// </summary>
    /// <returns><c>true</c>, if file access was waited for, <c>false</c> otherwise.</returns>
    /// <param name="filename">Filename to wait for access.</param>
    /// <param name="enforceFileExists">Enforces the existence of the file. Will return a timeout error if the file does not exist.</param>
    /// <param name="timeout">Time to wait for access.</param>
    /// <param name="fileAccess">Access requirements</param>
    /// <param name="logFailure">Indicates whether the file service should log if it fails to get access to the file after the timeout.</param>
    public FileIOResult WaitForFileAccess(string filename, bool enforceFileExists = false, TimeSlice? timeout = null, FileAccess fileAccess = FileAccess.ReadWrite, bool logFailure = true)
    {
        // All defaults and the logging choice are passed through unchanged.
        return FileHelper.WaitForFileAccess(filename, enforceFileExists, timeout, fileAccess, logFailure);
    }

    /// <summary>
    /// Copies the file to another location.
    /// </summary>
    /// <returns>The file async.</returns>
    public async Task<bool> CopyFileAsync(string source, string destination)
    {
        // The destination is checked, not the source. The defaults ask for read/write access with
        // the default timeout and log on failure. They do not require the destination to exist, so
        // a new file is not a failure.
        if ( WaitForFileAccess(destination) )
        {
            // Any error opening the source, creating the destination or copying is logged and
            // turned into false. Such errors never propagate and never show a dialog.
            try
            {
                using Stream streamSource = File.OpenRead(source);
                using Stream streamDestination = File.Create(destination);

                // File.Create truncates an existing destination, so a failed copy can leave it
                // partly written.
                await streamSource.CopyToAsync(streamDestination);

                return true;
            }
            catch ( Exception ex )
            {
                // The exception object is passed whole, so the log keeps its message and stack.
                Log.Warning("Unable to copy file -\"{0}\" to \"{1}\" with error {2}", source, destination, ex);
                return false;
            }
        }

        //failed, so let user know
        MessageDialogService.ShowSimpleContent(LocalizedStrings.Get("IMPORT_ERROR_UNSUPPORTED_FILES_description"), LocalizedStrings.Get("IMPORT_ERROR_UNSUPPORTED_FILES_info", Path.GetFileName(destination)));

        // Only a failed access wait reaches the user dialog. Copy exceptions stay in the log.
        return false;
    }

    /// <summary>
    /// Deletes the directory (folder) at the provided path.
    /// </summary>
    /// <param name="folder">Folder to delete.</param>
    public FileIOResult DeleteDirectory(string folder)
    {
        return FileHelper.DeleteDirectory(folder);
    }

    /// <summary>
    /// Generates a new folder name that does not currently exist
    /// in the provided directory
    /// </summary>
    /// <param name="path">Path.</param>
    /// <param name="folderName">Folder name.</param>
    public string GenerateNewFolderName(string path, string folderName)
    {
        return FileHelper.GenerateNewFolderName(path, folderName);
    }

    /// <summary>
    /// Checks to see if the name of the folder is currently unique within the directory provided.
    /// </summary>
    /// <returns><c>true</c>, if folder name unique was ised, <c>false</c> otherwise.</returns>
    /// <param name="folderName">Folder name.</param>
    /// <param name="directoryPath">Directory path.</param>
    public bool IsFolderNameUnique(string folderName, string directoryPath)
    {
        return FileHelper.IsFolderNameUnique(folderName, directoryPath);
    }

    /// <summary>
    /// All copy async.
    /// </summary>
    /// <returns>The all async.</returns>
    /// <param name="sourceFolder">Source folder.</param>
    /// <param name="destinationFolder">Destination folder.</param>
    /// <param name="overwrite">If set to <c>true</c> overwrite.</param>
    /// <param name="progress">Progress.</param>
    public async Task<FileIOResult> CopyAllAsync(string sourceFolder, string destinationFolder, bool overwrite, IProgress<double>? progress = null, CancellationToken cancellationToken = default)
    {
        // Progress and cancellation go straight to FileHelper. A cancelled copy may leave some
        // files already in the destination.
        return await FileHelper.CopyAllAsync(sourceFolder, destinationFolder, overwrite, progress, cancellationToken);
    }

    /// <summary>
    /// Gets the total size in bytes of the specificed directory.
    /// </summary>
    /// <returns>The total size.</returns>
    /// <param name="path">Path.</param>
    public long GetTotalSize(string path)
    {
        return FileHelper.GetTotalSize(path);
    }

    /// <summary>
    /// Renames the folder.
    /// </summary>
    /// <param name="path">Path.</param>
    /// <param name="newName">New name.</param>
    public void RenameFolder(string path, string newName)
    {
        FileHelper.RenameFolder(path, newName);
    }

    /// <summary>
    /// Folders the exists.
    /// </summary>
    /// <returns><c>true</c>, if exists was foldered, <c>false</c> otherwise.</returns>
    /// <param name="path">Path.</param>
    public bool FolderExists(string path)
    {
        // A null or empty path returns false without touching the file system.
        return !string.IsNullOrEmpty(path) && Directory.Exists(path);
    }

    /// <summary>
    /// Zips the folder.
    /// </summary>
    public void ZipFolder(string sourceDirectoryName, string destinationArchiveFileName)
    {
        Pro.Common.Utility.ZipHelper.ZipFolder(sourceDirectoryName, destinationArchiveFileName);
    }
}
