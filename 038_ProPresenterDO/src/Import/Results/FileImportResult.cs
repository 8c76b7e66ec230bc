/*
 * Works out where an imported file should end up and copies it there on completion. The target
 * path is computed once and cached, so later calls return the same path.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.DO.Storage;
using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO.Import.Results {
	public class FileImportResult : IImportedFileResult {
		private readonly string _filename;
		private readonly string _targetFolder;
		private readonly bool _createDirectory;
		private readonly string _targetFilename;
		private readonly bool _appendExtension = true;
		private readonly IFileCreator _fileCreator;
		/// <summary>
		/// Empty until the first GetImportedFile call; any non-empty value is returned from then
		/// on.
		/// </summary>
		private string _targetFile = string.Empty;

		public FileImportResult(string filename, string targetFolder, IFileCreator fileCreator, bool appendExtension = true, bool createDirectory = false, string targetFilename = null) {
			if(string.IsNullOrWhiteSpace(targetFolder))
				throw new Exception("Target folder not specified");

			_filename = filename;
			_targetFolder = targetFolder;
			_appendExtension = appendExtension;
			_createDirectory = createDirectory;
			_targetFilename = targetFilename;
			_fileCreator = fileCreator;
		}

		public RelativePath GetImportedFile(IImportProcess process, IImportRequest request) {
			if(!string.IsNullOrEmpty(_targetFile))
				return new RelativePath(_targetFile);

			// Only a file request that does not skip the existence check gets a path built in the
			// target folder; anything else uses the source path as is.
			if(request is FileImportRequest fileImportRequest && !fileImportRequest.SkipFileExistCheck) {
				var targetFilename = fileImportRequest.FinalName;
				// With no file creator the comparison against false is never true, so this check
				// and the directory creation are both skipped.
				if(_fileCreator?.DirectoryExists(_targetFolder) == false && !_createDirectory) {
					Log.Error("Target directory for import does not exist [{0}]", _targetFolder);
					return RelativePath.Empty();
				}

				_fileCreator?.CreateDirectory(_targetFolder);
				// Example: folder "C:\Lib", final name "Song", source "x.mp4", extension appended,
				// gives "C:\Lib\Song.mp4"; an explicit target file name replaces "Song".
				_targetFile = Path.Combine(_targetFolder, (_targetFilename ?? Path.GetFileName(targetFilename)) + (_appendExtension ? Path.GetExtension(_filename) : string.Empty));
			}
			else {
				_targetFile = _filename;
			}

			return new RelativePath(_targetFile);
		}

		public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher) {
			var file = GetImportedFile(process, request);
			// A target of empty path, from a missing directory, is still passed to Copy.
			_fileCreator?.Copy(_filename, file);
			return Task.CompletedTask;
		}
	}
}
