/*
 * Base repository that maps sync entries onto a location chosen by a subclass. The subclass
 * supplies Repo for listing, Convert for path translation, and OnModify. Listing goes through the
 * provider's settings-based overload. Read and Write convert each entry's full path before using
 * it, while Delete uses the entry's own path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pro.Common.ErrorReporting;
using Pro.Common.FileSystem;
using Pro.DO.Storage;

namespace ProPresenter.DO.Sync.Local;

public abstract class SyncFileRepositoryBase : ISyncRepository<ISyncData>
{
	private ISyncDataProvider _dataProvider;

	private readonly IErrorReporter _errorReporter;

	protected abstract RelativePath Repo { get; }

	protected SyncFileRepositoryBase(ISyncDataProvider dataProvider, IErrorReporter errorReporter)
	{
		_dataProvider = dataProvider;
		_errorReporter = errorReporter;
	}

	public ISyncData Read(ISyncData data)
	{
		if (data is SyncFileData dataFile)
		{
			// Both a non-file entry and a converted path with no file on disk yield null.
			string text = Convert(dataFile.FullPath);
			if (!File.Exists(text))
			{
				return null;
			}
			// Builds a fresh snapshot of the converted file, so its size and timestamp come from
			// that file and not from the source entry.
			return new SyncFileData(text, dataFile.FileType);
		}
		return null;
	}

	public void Write(ISyncData data, Action<double> progress)
	{
		if (data is SyncFileData syncFileData)
		{
			try
			{
				string dest = Convert(syncFileData.FullPath);
				FileHelper.Copy(syncFileData.FullPath, dest, null, progress, null, _errorReporter);
			}
			catch (Exception ex)
			{
				// Copy failures are reported with the source path and not rethrown, so the caller
				// does not see the failure.
				_errorReporter.Error("Error encountered while trying to write file: \"{0}\"; \"{1}\"", syncFileData.FullPath, ex);
			}
		}
	}

	public void Modify(ISyncData data, Action<double> progress)
	{
		OnModify(data, progress);
	}

	public void Delete(ISyncData data, Action<double> progress)
	{
		if (data is SyncFileData syncFileData)
		{
			// Deletes at the unconverted source path, unlike Read and Write.
			FileHelper.DeleteFile(syncFileData.FullPath);
		}
	}

	public IReadOnlyCollection<ISyncData> GetAll(FileAccess fileAccess)
	{
		return _dataProvider.GetSyncData(Repo, fileAccess);
	}

	protected abstract string Convert(string path);

	protected abstract void OnModify(ISyncData data, Action<double> progress);
}
