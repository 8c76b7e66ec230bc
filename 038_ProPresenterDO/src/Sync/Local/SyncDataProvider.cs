/*
 * Builds the list of files that a local sync should consider under one folder. The short overload
 * reads the include switches from the global sync settings and forwards them to the full overload.
 * The full overload scans up to five fixed subfolders, each with its own file-type tag and
 * filename filter. A local helper appends every accepted file to one shared list, so results are
 * grouped in the order library, playlist, media, theme, configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pro.DO.Storage;
using Pro.Common.FileSystem;
using SyncSettings = ProPresenter.DO.Settings.Sync;

namespace ProPresenter.DO.Sync.Local;

public class SyncDataProvider : ISyncDataProvider
{
	private readonly IFileProvider _fileProvider;

	public SyncDataProvider(IFileProvider fileProvider)
	{
		_fileProvider = fileProvider;
	}

	public IReadOnlyCollection<ISyncData> GetSyncData(RelativePath folder, FileAccess fileAccess)
	{
		return GetSyncData(folder, SyncSettings.Settings.LocalSyncIncludeLibraryDoc, SyncSettings.Settings.LocalSyncIncludePlaylists, SyncSettings.Settings.LocalSyncIncludeMedia, SyncSettings.Settings.LocalSyncIncludeTemplates, SyncSettings.Settings.LocalSyncIncludeUserData, fileAccess);
	}

	public IReadOnlyCollection<ISyncData> GetSyncData(RelativePath folder, bool includeLibrary, bool includePlaylists, bool includeMedia, bool includeThemes, bool includeConfiguration, FileAccess fileAccess)
	{
		// An invalid folder returns an empty array without touching the file system.
		if (!folder.IsValid)
		{
			return Array.Empty<ISyncData>();
		}

		List<ISyncData> syncData = new List<ISyncData>();
		if (includeLibrary)
		{
			addFiles(Path.Combine((string)folder, "Libraries"), SyncFileType.Library, (string f) => f.IsProPresentationFile() || ConfigurationFilenames.IsLibraryFile(f));
		}

		if (includePlaylists)
		{
			addFiles(Path.Combine((string)folder, "Playlists"), SyncFileType.Playlist, (string f) => ConfigurationFilenames.IsPlaylistFile(f));
		}

		if (includeMedia)
		{
			addFiles(Path.Combine((string)folder, "Media"), SyncFileType.Media, (string f) => f.IsMediaFile());
		}

		if (includeThemes)
		{
			// Media files are accepted here as well, so a media file in Themes is tagged Theme,
			// not Media.
			addFiles(Path.Combine((string)folder, "Themes"), SyncFileType.Theme, (string f) => ConfigurationFilenames.IsThemeFile(f) || f.IsMediaFile());
		}

		if (includeConfiguration)
		{
			addFiles(Path.Combine((string)folder, "Configuration"), SyncFileType.Configuration, (string f) => ConfigurationFilenames.IsConfigurationFile(f));
		}

		void addFiles(string path, SyncFileType fileType, Predicate<string> isSupported)
		{
			foreach (FileInfo fileInfo in _fileProvider.GetFiles(path))
			{
				// File access is awaited first with the requested mode, and the filter runs only
				// if that succeeds; both must pass for the file to be kept.
				if (FileHelper.WaitForFileAccess(fileInfo.FullName, false, null, fileAccess, true) && isSupported(fileInfo.FullName))
				{
					// An existing hidden file is skipped, while an entry whose FileInfo reports it
					// as missing bypasses the attribute check and is added anyway.
					if (fileInfo.Exists)
					{
						if (!fileInfo.Attributes.HasFlag(FileAttributes.Hidden))
						{
							syncData.Add(new SyncFileData(fileInfo.FullName, fileType));
						}
					}
					else
					{
						syncData.Add(new SyncFileData(fileInfo.FullName, fileType));
					}
				}
			}
		}

		return syncData;
	}
}
