/*
 * Works out where an imported file should land and copies it there through an optional file
 * creator. The destination is computed once and cached in _targetFile, so CompleteImportAsync
 * copies to the path that GetImportedFile returned.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.DO.Storage;

using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO.Import.Results;

public class FileImportResult : IImportedFileResult
{
	private string _targetFile = string.Empty;
	private readonly bool _appendExtension = true;

	private readonly string _filename;
	private readonly string _targetFolder;
	private readonly bool _createDirectory;
	private readonly string? _targetFilename;
	private readonly IFileCreator? _fileCreator;

	public FileImportResult(string filename, string targetFolder, IFileCreator? fileCreator,
		bool appendExtension = true, bool createDirectory = false, string? targetFilename = null)
	{
		if (string.IsNullOrWhiteSpace(targetFolder))
		{
			throw new Exception("Target folder not specified");
		}

		_filename = filename;
		_targetFolder = targetFolder;
		_appendExtension = appendExtension;
		_createDirectory = createDirectory;
		_targetFilename = targetFilename;
		_fileCreator = fileCreator;
	}

	public RelativePath GetImportedFile(IImportProcess process, IImportRequest request)
	{
		// Once computed, the path is reused on every later call, even if the request has changed
		// since.
		if (!string.IsNullOrEmpty(_targetFile))
		{
			return new RelativePath(_targetFile, false);
		}

		if (request is FileImportRequest importRequest && !importRequest.SkipFileExistCheck)
		{
			var renamedFile = importRequest.FinalName;
			// A null file creator skips this check, because null never compares equal to false.
			if (_fileCreator?.DirectoryExists(_targetFolder) == false && !_createDirectory)
			{
				Log.Error("Target directory for import does not exist [{0}]", _targetFolder);
				// The empty result is not cached, so a later call tries again.
				return RelativePath.Empty();
			}

			_fileCreator?.CreateDirectory(_targetFolder);

			// With folder C:\Lib, final name Hymn and source a.mp4 with the extension appended,
			// the target is C:\Lib\Hymn.mp4; a set _targetFilename replaces the request's name.
			_targetFile = Path.Combine(_targetFolder,
				(_targetFilename ?? Path.GetFileName(renamedFile)) + (_appendExtension ? Path.GetExtension(_filename) : string.Empty)
			);
		}
		else
		{
			// Non-file requests and requests that skip the check use the source path itself as the
			// target.
			_targetFile = _filename;
		}

		return new RelativePath(_targetFile, false);
	}

	public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		var file = GetImportedFile(process, request);
		// Nothing is copied when no file creator was given.
		_fileCreator?.Copy(_filename, file);
		return Task.CompletedTask;
	}
}
