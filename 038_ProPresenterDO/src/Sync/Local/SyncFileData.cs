/*
 * Immutable snapshot of one file for sync, read from a FileInfo at construction, so the values do
 * not change afterwards.
 */
using System.ComponentModel;
using System.IO;
using Pro.Common.Components;
using Pro.Common.FileSystem;

namespace ProPresenter.DO.Sync.Local;

public class SyncFileData : LinkedNotifyPropertyChangedBase, ISyncData, INotifyPropertyChanged
{
	public string Name { get; }

	public long Size { get; }

	public long DateModified { get; }

	public SyncFileType FileType { get; }

	public string FullPath { get; }

	public bool CanModify { get; }

	public bool SkipFileCheck { get; }

	public SyncFileData(FileInfo fileInfo, SyncFileType fileType)
	{
		Name = fileInfo.Name;
		// A missing file gets size 0, because FileInfo.Length would throw for it.
		Size = (fileInfo.Exists ? fileInfo.Length : 0);
		// A file with no modification timestamp gets 0.
		DateModified = fileInfo.FileModifiedTimestamp() ?? 0;
		FullPath = fileInfo.FullName;
		FileType = fileType;
		// Only configuration files are marked unmodifiable, and only playlists skip the file
		// check.
		CanModify = fileType != SyncFileType.Configuration;
		SkipFileCheck = fileType == SyncFileType.Playlist;
	}

	public SyncFileData(string file, SyncFileType fileType)
		: this(new FileInfo(file), fileType)
	{
	}
}
