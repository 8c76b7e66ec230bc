/*
 * Works out where an imported file should go and copies it there when the import completes. The
 * target path is computed once and cached, and later calls return it unchanged.
 */
using System.IO;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using ProPresenter.DO.Import.Requests;
using Pro.DO.Storage;

namespace ProPresenter.DO.Import.Results;

public class FileImportResult : IImportedFileResult
{
    private readonly string _filename;
    private readonly string _targetFolder;
    private readonly bool _createDirectory;
    private readonly string? _targetFilename;
    private readonly IFileCreator _fileCreator;
    private readonly bool _appendExtension = true;
    private string _targetFile = string.Empty;

    public FileImportResult(
        string filename,
         string targetFolder,
          IFileCreator fileCreator, 
        bool appendExtension = true,
        bool createDirectory = false,
        string? targetFilename = null)
    {
        // A blank target folder is rejected at construction.
        if (string.IsNullOrWhiteSpace(targetFolder))
            throw new Exception("Target folder not specified");
        _filename = filename;
        _targetFolder = targetFolder;
        _appendExtension = appendExtension;
        _createDirectory = createDirectory;
        _targetFilename = targetFilename;
        _fileCreator = fileCreator;
    }

    public Pro.DO.Storage.RelativePath GetImportedFile(IImportProcess process, IImportRequest request)
    {
        // A failure below returns an empty path without caching it, so the next call tries again.
        if (!string.IsNullOrEmpty(_targetFile))
            return new Pro.DO.Storage.RelativePath(_targetFile, false);

        if (request is FileImportRequest fileImportRequest && !fileImportRequest.SkipFileExistCheck)
        {
            var finalName = fileImportRequest.FinalName;
            // A null file creator makes this test false, so the check is skipped.
            if (_fileCreator?.DirectoryExists(_targetFolder) == false && !_createDirectory)
            {
                Log.Error("Target directory for import does not exist [{0}]", _targetFolder);
                return Pro.DO.Storage.RelativePath.Empty();
            }

            _fileCreator?.CreateDirectory(_targetFolder);

            // For example, folder "Lib", FinalName "Song" and source "a.pro" give "Lib/Song.pro";
            // a given target filename replaces "Song", and with appending off no extension is
            // added.
            _targetFile = Path.Combine(_targetFolder,
                (_targetFilename ?? Path.GetFileName(finalName)) + (_appendExtension ? Path.GetExtension(_filename) : string.Empty));
        }
        else
        {
            // Source and target are then the same path, so the later Copy returns without copying.
            _targetFile = _filename;
        }

        return new Pro.DO.Storage.RelativePath(_targetFile, false);
    }

    public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
    {
        var importedFile = (string)GetImportedFile(process, request);
        _fileCreator?.Copy(_filename, importedFile);
        return Task.CompletedTask;
    }
}
