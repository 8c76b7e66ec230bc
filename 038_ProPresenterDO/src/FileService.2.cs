/*
 * Implements the file service mostly by forwarding each call to static helpers: FileHelper for
 * copying, deleting, sizing and naming, ImportHelper for temporary paths, ZipHelper for archives,
 * and System.IO for existence checks. The class holds no state of its own, so its methods can be
 * called in any order. Only CopyFileAsync adds logic of its own, combining an access wait, a
 * stream copy, warning logs and a user dialog.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.DO;

/// <summary>
/// A <see cref="IFileService"/> that implements File methods and contains the dependency to
/// <seealso cref="Pro.Common.FileSystem.FileHelper"/> and other methods.
/// </summary>
public class FileService : IFileService
{
    /// <inheritdoc /> 
    public async Task WriteToTextFileAsync(string filePath, string contents)
    {
        await FileHelper.WriteToTextFileAsync(filePath, contents);
    }

    /// <inheritdoc /> 
    public void CopyFiles(string sourceFolder, string destinationFolder, bool overwrite)
    {
        FileHelper.CopyAll(sourceFolder, destinationFolder, overwrite);
    }

    /// <inheritdoc /> 
    public string GetTempDirectory()
    {
        return Import.ImportHelper.GetTempDirectory();
    }

    /// <inheritdoc /> 
    public string GetTempFile(string extension)
    {
        return Import.ImportHelper.GetTempFile(extension);
    }

    /// <inheritdoc /> 
    public bool FileExists(string filePath)
    {
        return File.Exists(filePath);
    }

    /// <inheritdoc /> 
    public FileIOResult WaitForFileAccess(string filename, bool enforceFileExists = false, TimeSlice? timeout = null,
        FileAccess fileAccess = FileAccess.ReadWrite, bool logFailure = true)
    {
        return FileHelper.WaitForFileAccess(filename, enforceFileExists, timeout, fileAccess, logFailure);
    }

    /// <inheritdoc /> 
    public async Task<bool> CopyFileAsync(string source, string destination)
    {
        // The destination is checked before File.Create needs write access to it, and the wait
        // result is used as a boolean; enforceFileExists is false, so the destination need not
        // exist yet.
        if (WaitForFileAccess(destination, false, null, FileAccess.ReadWrite, true))
        {
            // File.Create creates or truncates the destination, and both streams are disposed when
            // the try block ends, whether the copy completes or throws.
            try
            {
                using FileStream streamSource = File.OpenRead(source);
                using FileStream streamDestination = File.Create(destination);
                await streamSource.CopyToAsync(streamDestination);
                return true;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing source or a read error, is only logged as a
                // warning; control then falls through to return false, and no dialog is shown on
                // this path.
                Log.Warning("Unable to copy file -\"{0}\" to \"{1}\" with error {2}", source, destination, e);
            }
        }
        else
        {
            // When access to the destination cannot be obtained, the user sees an import error
            // dialog that names only the destination's file name, not its full path.
            MessageDialogService.ShowSimpleContent(LocalizedStrings.Get("IMPORT_ERROR_UNSUPPORTED_FILES_description"),
                LocalizedStrings.Get("IMPORT_ERROR_UNSUPPORTED_FILES_info", Path.GetFileName(destination)));
        }

        // Reached after a caught exception or a failed access wait; true is returned only after
        // the stream copy has completed.
        return false;
    }

    /// <inheritdoc /> 
    public FileIOResult DeleteDirectory(string folder)
    {
        return FileHelper.DeleteDirectory(folder);
    }

    /// <inheritdoc /> 
    public string GenerateNewFolderName(string path, string folderName)
    {
        return FileHelper.GenerateNewFolderName(path, folderName);
    }

    /// <inheritdoc /> 
    public bool IsFolderNameUnique(string folderName, string directoryPath)
    {
        return FileHelper.IsFolderNameUnique(folderName, directoryPath);
    }

    /// <inheritdoc /> 
    public async Task<FileIOResult> CopyAllAsync(string sourceFolder, string destinationFolder,
        bool overwrite, IProgress<double>? progress = null, CancellationToken cancellationToken = default)
    {
        return await FileHelper.CopyAllAsync(sourceFolder, destinationFolder, overwrite, progress, cancellationToken);
    }

    /// <inheritdoc /> 
    public long GetTotalSize(string path)
    {
        return FileHelper.GetTotalSize(path);
    }

    /// <inheritdoc /> 
    public void RenameFolder(string path, string newName)
    {
        FileHelper.RenameFolder(path, newName);
    }

    /// <inheritdoc /> 
    public bool FolderExists(string path)
    {
        // A null or empty path returns false before Directory.Exists is called.
        return !string.IsNullOrEmpty(path) && Directory.Exists(path);
    }

    /// <inheritdoc />
    public void ZipFolder(string sourceDirectoryName, string destinationArchiveFileName)
    {
        ZipHelper.ZipFolder(sourceDirectoryName, destinationArchiveFileName);
    }
}
