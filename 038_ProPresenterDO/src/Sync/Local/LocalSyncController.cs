/*
 * Synchronizes the application's library, playlist, media, theme and configuration folders with a
 * folder tree under the LocalSyncSource setting, which serves as the remote side through the
 * subfolders named by the folder properties. StartSync creates the needed folders and lists the
 * sync-folder files as IRemoteFile records. It merges that list with a stored remote history, so
 * files that vanished from the sync folder appear as deleted entries, and then calls the base
 * class's PerformSync. The Create…Action overrides queue LocalSyncAction items. Each item's work
 * delegate deletes or copies a file, and its completion delegate records a success in both the
 * local SyncHistory and the private remote history. PercentComplete and CurrentAction expose
 * progress; copier events and ActionExecuted handlers, hooked through the Actions collection, keep
 * them up to date.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using ProPresenter.DO.CloudSync;
using ProPresenter.DO.Localization;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Sync;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;

namespace ProPresenter.DO.Sync.Local
{
	public class LocalSyncController : SyncControllerBase, ISyncController
	{
		/// <summary>
		/// History of the sync folder's own files, kept apart from base.SyncHistory. Its filter
		/// keeps only entries of selected types under LocalSyncSource, and each successful action
		/// writes to both histories.
		/// </summary>
		private readonly SyncHistory _remoteSyncHistory;

		/// <summary>
		/// Copier for the most recent download or upload. Each copy action replaces it, and
		/// FileCopy_CopyCompleted locks on it and detaches its handlers.
		/// </summary>
		private CustomFileCopy _fileCopy;

		private double _percentComplete;

		private string _currentAction;

		protected override int NumberOfActionsToPerform => 1;

		/// <summary>
		/// True only when syncing down with the replace option set. Sync always sets exactly one
		/// direction, so at most one of this and CanReplaceRemoteFiles is true: Sync(false, true)
		/// gives true here and false there.
		/// </summary>
		protected override bool CanReplaceLocalFiles
		{
			get
			{
				if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncDown)
				{
					return ProPresenter.DO.Settings.Sync.Settings.ReplaceFiles;
				}
				return false;
			}
		}

		/// <summary>
		/// Upload counterpart of CanReplaceLocalFiles: Sync(true, true) makes this true and the
		/// local one false.
		/// </summary>
		protected override bool CanReplaceRemoteFiles
		{
			get
			{
				if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncUp)
				{
					return ProPresenter.DO.Settings.Sync.Settings.ReplaceFiles;
				}
				return false;
			}
		}

		/// <summary>
		/// Set from copier progress during copies, or straight to 100 for delete actions; SetValue
		/// raises the change notification.
		/// </summary>
		public double PercentComplete
		{
			get
			{
				return _percentComplete;
			}
			set
			{
				SetValue("PercentComplete", ref _percentComplete, value);
			}
		}

		/// <summary>
		/// Holds a localized label plus file name while an action runs. It is cleared when a delete
		/// finishes or a copy completes.
		/// </summary>
		public string CurrentAction
		{
			get
			{
				return _currentAction;
			}
			set
			{
				SetValue("CurrentAction", ref _currentAction, value);
			}
		}

		/// <summary>
		/// Subfolder names under LocalSyncSource. EnsureFoldersExists, the path converters and the
		/// remote compilers all combine them with that root, so changing one changes where reads
		/// and writes both go.
		/// </summary>
		public string LibraryFolder => "Libraries";

		public string ConfigurationFolder => "Configuration";

		public string ThemeFolder => "Themes";

		public string MediaFolder => "Media";

		public string PlaylistFolder => "Playlists";

		public event Action? Completed;

		public ISyncData Current { get; set; }

		/// <summary>
		/// Explicit interface member that forwards to the base IsSyncing, so ISyncController
		/// callers see the same flag that StartSync and StopSync set.
		/// </summary>
		bool ISyncController.IsSyncing
		{
			get => IsSyncing;
			set => IsSyncing = value;
		}

		/// <summary>
		/// Stores the direction and the replace choice in the sync settings the controller reads,
		/// then starts the sync.
		/// </summary>
		public void Sync(bool syncUp, bool replaceData)
		{
			// LocalSyncDown is always the opposite of LocalSyncUp, so one call picks one
			// direction. These settings are written before StartSync because the replace
			// properties and the compilers read them during the run.
			ProPresenter.DO.Settings.Sync.Settings.LocalSyncUp = syncUp;
			ProPresenter.DO.Settings.Sync.Settings.LocalSyncDown = !syncUp;
			ProPresenter.DO.Settings.Sync.Settings.ReplaceFiles = replaceData;
			StartSync(SyncType.Default);
		}

		public LocalSyncController()
		{
			// The filter decides which stored history entries belong to this sync folder. The
			// CollectionChanged hook attaches ActionExecuted handlers to every LocalSyncAction
			// that enters Actions.
			_remoteSyncHistory = new SyncHistory(FilterRemoteSyncHistory, false);
			Actions.CollectionChanged += Actions_CollectionChanged;
		}

		protected override bool CheckLocalFilesToDelete()
		{
			// Queues one delete action per pending local deletion and reports true without waiting
			// for those deletions to run.
			base.LocalFilesToDelete.ForEach(delegate(DeleteFileData f)
			{
				CreateDeleteLocalAction(f.LocalFile);
			});
			return true;
		}

		/// <summary>
		/// Matches when the name equals the application path the remote file maps to; remote types
		/// with no mapping map to an empty string.
		/// </summary>
		protected override bool CompareFilesByLocation(IRemoteFile remoteFile, string fileName)
		{
			if (fileName == ConvertRemoteFilePathToLocalFilePath(remoteFile))
			{
				return true;
			}
			return false;
		}

		protected override void CreateDeleteLocalAction(FileInfo file)
		{
			// The work delegate returns false after logging any exception. The completion delegate
			// receives that result, so history is written only for a deletion that succeeded.
			base.QueuedActions.Enqueue(new LocalSyncAction(SyncActionType.DeleteRemote, file.FullName, delegate
			{
				try
				{
					file.Delete();
					return true;
				}
				catch (Exception ex)
				{
					Log.Error("LocalSyncController::CreateDeleteLocalAction Failed to delete local file " + file?.FullName + " with error \"" + ex.Message + "\".");
					return false;
				}
			}, delegate(LocalSyncAction action, bool success)
			{
				if (success)
				{
					// The remote history is keyed by the mapped sync-folder path and the local one
					// by the application path. GetValueOrDefault turns a missing timestamp into 0.
					_remoteSyncHistory.UpdateSyncHistory(new SyncedActionInfo(ConvertLocalFilePathToRemoteFilePath(file.FullName), file.FileModifiedTimestamp().GetValueOrDefault(), SyncActionType.DeleteLocal, SyncFileTypes.Unknown));
					base.SyncHistory.UpdateSyncHistory(new SyncedActionInfo(file.FullName, file.FileModifiedTimestamp().GetValueOrDefault(), SyncActionType.DeleteLocal, SyncFileTypes.Unknown));
				}
				// Delete actions create no copier, so the action text is cleared here rather than
				// in FileCopy_CopyCompleted.
				CurrentAction = string.Empty;
				UpdateCurrentActions(action);
			}));
		}

		protected override void CreateDeleteRemoteAction(IRemoteFile remoteFileInfo, string localFile)
		{
			// The file removed is the one in the sync folder at the remote path, not an
			// application-side file.
			FileInfo file = new FileInfo(remoteFileInfo.FullPath);
			base.QueuedActions.Enqueue(new LocalSyncAction(SyncActionType.DeleteRemote, remoteFileInfo.FullPath, delegate
			{
				try
				{
					file.Delete();
					return true;
				}
				catch (Exception ex)
				{
					Log.Error("LocalSyncController::CreateDeleteRemoteAction Failed to delete remote file " + remoteFileInfo?.FullPath + " with error \"" + ex.Message + "\".");
					return false;
				}
			}, delegate(LocalSyncAction action, bool success)
			{
				if (success)
				{
					// Both histories are keyed by the sync-folder path here. The remote entry
					// keeps the DateModified captured when the remote list was compiled.
					base.SyncHistory.UpdateSyncHistory(new SyncedActionInfo(file.FullName, file.FileModifiedTimestamp().GetValueOrDefault(), SyncActionType.DeleteRemote, remoteFileInfo.Type));
					_remoteSyncHistory.UpdateSyncHistory(new SyncedActionInfo(remoteFileInfo.FullPath, remoteFileInfo.DateModified, SyncActionType.DeleteRemote, remoteFileInfo.Type));
				}
				CurrentAction = string.Empty;
				UpdateCurrentActions(action);
			}));
		}

		protected override void CreateDownloadAction(IRemoteFile remoteFileInfo)
		{
			// The target path is computed once, when the action is queued, and reused by both the
			// copy and the history update.
			string destinationPath = ConvertRemoteFilePathToLocalFilePath(remoteFileInfo);
			base.QueuedActions.Enqueue(new LocalSyncAction(SyncActionType.Download, remoteFileInfo.FullPath, delegate
			{
				try
				{
					// A fresh copier replaces _fileCopy for each copy. Its progress feeds
					// PercentComplete and its completion detaches these handlers; the delegate
					// returns true once Copy returns without throwing.
					_fileCopy = new CustomFileCopy(remoteFileInfo.FullPath, destinationPath);
					_fileCopy.ProgressChanged += FileCopy_ProgressChanged;
					_fileCopy.CopyCompleted += FileCopy_CopyCompleted;
					_fileCopy.Copy();
					return true;
				}
				catch (Exception ex)
				{
					Log.Error("LocalSyncController::CreateDownloadAction Failed to download remote file " + remoteFileInfo?.FullPath + " with error \"" + ex.Message + "\".");
					return false;
				}
			}, delegate(LocalSyncAction action, bool success)
			{
				if (success)
				{
					// The type is derived from the destination path and the current library
					// subfolders. The local entry takes the remote DateModified, so both histories
					// carry the same timestamp for this file.
					SyncFileTypes fileType = CloudSyncUtility.DetermineFileType(destinationPath, Directory.GetDirectories(CommonPaths.Libraries));
					base.SyncHistory.UpdateSyncHistory(new SyncedActionInfo(destinationPath, remoteFileInfo.DateModified, SyncActionType.Download, fileType));
					_remoteSyncHistory.UpdateSyncHistory(new SyncedActionInfo(remoteFileInfo.FullPath, remoteFileInfo.DateModified, SyncActionType.Download, remoteFileInfo.Type));
				}
				UpdateCurrentActions(action);
			}));
		}

		protected override void CreateNewUploadAction(FileInfo localFile)
		{
			base.QueuedActions.Enqueue(new LocalSyncAction(SyncActionType.UploadNew, localFile.FullName, delegate
			{
				try
				{
					// The destination is the application path rewritten onto the sync subfolder
					// that matches its root.
					string destinationFile = ConvertLocalFilePathToRemoteFilePath(localFile.FullName);
					_fileCopy = new CustomFileCopy(localFile.FullName, destinationFile);
					_fileCopy.ProgressChanged += FileCopy_ProgressChanged;
					_fileCopy.CopyCompleted += FileCopy_CopyCompleted;
					_fileCopy.Copy();
					return true;
				}
				catch (Exception ex)
				{
					Log.Error("LocalSyncController::CreateDownloadAction Failed to upload local file " + localFile?.FullName + " with error \"" + ex.Message + "\".");
					return false;
				}
			}, delegate(LocalSyncAction action, bool success)
			{
				if (success)
				{
					// Both entries carry the local modification time and the type derived from the
					// local path, keyed by the local path and its sync-folder counterpart.
					SyncFileTypes fileType2 = CloudSyncUtility.DetermineFileType(localFile.FullName, Directory.GetDirectories(CommonPaths.Libraries));
					base.SyncHistory.UpdateSyncHistory(new SyncedActionInfo(localFile.FullName, localFile.FileModifiedTimestamp().GetValueOrDefault(), SyncActionType.UploadNew, fileType2));
					_remoteSyncHistory.UpdateSyncHistory(new SyncedActionInfo(ConvertLocalFilePathToRemoteFilePath(localFile.FullName), localFile.FileModifiedTimestamp().GetValueOrDefault(), SyncActionType.UploadNew, fileType2));
				}
				UpdateCurrentActions(action);
			}));
		}

		protected override void CreateUpdateRemoteAction(FileInfo localFile, IRemoteFile remoteFileInfo)
		{
			base.QueuedActions.Enqueue(new LocalSyncAction(SyncActionType.UpdateRemote, remoteFileInfo.FullPath, delegate
			{
				try
				{
					// Overwrites the existing sync-folder file at the remote path with the local
					// file's contents.
					_fileCopy = new CustomFileCopy(localFile.FullName, remoteFileInfo.FullPath);
					_fileCopy.ProgressChanged += FileCopy_ProgressChanged;
					_fileCopy.CopyCompleted += FileCopy_CopyCompleted;
					_fileCopy.Copy();
					return true;
				}
				catch (Exception ex)
				{
					Log.Error("LocalSyncController::CreateDownloadAction Failed to upload local file " + localFile?.FullName + " with error \"" + ex.Message + "\".");
					return false;
				}
			}, delegate(LocalSyncAction action, bool success)
			{
				if (success)
				{
					// The local entry gets the local modification time; the remote entry gets the
					// DateModified read before the copy.
					base.SyncHistory.UpdateSyncHistory(new SyncedActionInfo(localFile.FullName, localFile.FileModifiedTimestamp().GetValueOrDefault(), SyncActionType.UpdateRemote, remoteFileInfo.Type));
					_remoteSyncHistory.UpdateSyncHistory(new SyncedActionInfo(remoteFileInfo.FullPath, remoteFileInfo.DateModified, SyncActionType.UpdateRemote, remoteFileInfo.Type));
				}
				UpdateCurrentActions(action);
			}));
		}

		protected override List<FileInfo> GetLocalFiles()
		{
			// Each compiler returns an empty array when its category is switched off, so the list
			// holds files from enabled categories only.
			List<FileInfo> list = new List<FileInfo>();
			list.AddRange(CompileLocalDocumentFiles());
			list.AddRange(CompileLocalPlaylists());
			list.AddRange(CompileLocalTemplatesFiles());
			list.AddRange(CompileLocalMediaFiles());
			list.AddRange(CompileLocalUserDataFiles());
			return list;
		}

		public override bool StartSync(SyncType syncType)
		{
			// A folder-creation failure returns before any state is reset, leaving earlier queues
			// as they were and IsSyncing false.
			if (!EnsureFoldersExists())
			{
				base.IsSyncing = false;
				return false;
			}
			// Clearing Actions, QueuedActions and LocalFilesToDelete first keeps work from an
			// earlier run out of this one.
			Actions.Clear();
			base.QueuedActions.Clear();
			base.LocalFilesToDelete.Clear();
			base.IsSyncing = true;
			base.SyncTypeInProgress = syncType;
			// The order matters. FetchRemoteSyncHistory appends deleted entries to
			// RemoteFilesInfo, so the file list must be compiled first, and both must be ready
			// before PerformSync compares the two sides.
			CompileRemoteFiles();
			FetchRemoteSyncHistory();
			PerformSync();
			return true;
		}

		public override void StopSync(AppMessages message)
		{
			// Only clears the flag; queued actions and a running copy are left untouched here.
			base.IsSyncing = false;
		}

		private bool EnsureFoldersExists()
		{
			try
			{
				// CreateDirectory does nothing for an existing folder, so this can run on every
				// sync. Any exception is logged and turns into false.
				Directory.CreateDirectory(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource);
				// The Libraries subfolder is created even when only playlists are included.
				if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeLibraryDoc || ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludePlaylists)
				{
					Directory.CreateDirectory(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, LibraryFolder));
				}
				if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeMedia)
				{
					Directory.CreateDirectory(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, MediaFolder));
				}
				if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeTemplates)
				{
					Directory.CreateDirectory(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ThemeFolder));
				}
				if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeUserData)
				{
					Directory.CreateDirectory(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ConfigurationFolder));
				}
				if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludePlaylists)
				{
					Directory.CreateDirectory(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, PlaylistFolder));
				}
				return true;
			}
			catch (Exception ex)
			{
				Log.Error("LocalSyncController:EnsureFoldersExists Error in creating folder with error - " + ex.Message);
				return false;
			}
		}

		private bool FilterRemoteSyncHistory(SyncFileTypes fileType, string filename)
		{
			// Keeps an entry only if its type is selected and its name starts with
			// LocalSyncSource, compared as a plain string prefix.
			if (IsSelectedFileType(fileType, filename))
			{
				return filename.StartsWith(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource);
			}
			return false;
		}

		private void CompileRemoteFiles()
		{
			// Rebuilt from scratch on each sync; a compiler yields nothing when its category is
			// off.
			RemoteFilesInfo.Clear();
			RemoteFilesInfo.AddRange(CompileRemoteDocumentFiles());
			RemoteFilesInfo.AddRange(CompileRemoteMediaFiles());
			RemoteFilesInfo.AddRange(CompileRemotePlaylistFiles());
			RemoteFilesInfo.AddRange(CompileRemoteThemeFiles());
			RemoteFilesInfo.AddRange(CompileRemoteUserDataFiles());
		}

		private IEnumerable<IRemoteFile> CompileRemoteDocumentFiles()
		{
			if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeLibraryDoc)
			{
				foreach (FileInfo item in GetFilesInPath(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, LibraryFolder), null, subDirectories: true))
				{
					yield return GenerateRemoteFileInfo(item, BreakRemoteFilePathToRelativePath(item.FullName, SyncFileTypes.Presentation), SyncFileTypes.Presentation);
				}
			}
		}

		private IEnumerable<IRemoteFile> CompileRemotePlaylistFiles()
		{
			// Unlike the other compilers, this one fills a list eagerly. AddRange enumerates both
			// forms immediately, so the result is the same.
			List<IRemoteFile> assets = new List<IRemoteFile>();
			if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludePlaylists)
			{
				foreach (FileInfo item in GetFilesInPath(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, PlaylistFolder), null, subDirectories: true))
				{
					assets.Add(GenerateRemoteFileInfo(item, BreakRemoteFilePathToRelativePath(item.FullName, SyncFileTypes.LibraryPlaylist), SyncFileTypes.LibraryPlaylist));
				}
			}
			return assets;
		}

		private IEnumerable<IRemoteFile> CompileRemoteUserDataFiles()
		{
			if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeUserData)
			{
				// Called without subDirectories: true, the same call shape as
				// CompileLocalUserDataFiles on the application side.
				foreach (FileInfo item in GetFilesInPath(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ConfigurationFolder)))
				{
					yield return GenerateRemoteFileInfo(item, BreakRemoteFilePathToRelativePath(item.FullName, SyncFileTypes.Data), SyncFileTypes.Data);
				}
			}
		}

		private IEnumerable<IRemoteFile> CompileRemoteThemeFiles()
		{
			if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeTemplates)
			{
				foreach (FileInfo item in GetFilesInPath(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ThemeFolder), null, subDirectories: true))
				{
					yield return GenerateRemoteFileInfo(item, BreakRemoteFilePathToRelativePath(item.FullName, SyncFileTypes.Template), SyncFileTypes.Template);
				}
			}
		}

		private IEnumerable<IRemoteFile> CompileRemoteMediaFiles()
		{
			if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeMedia)
			{
				foreach (FileInfo item in GetFilesInPath(Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, MediaFolder), null, subDirectories: true))
				{
					yield return GenerateRemoteFileInfo(item, BreakRemoteFilePathToRelativePath(item.FullName, SyncFileTypes.Media), SyncFileTypes.Media);
				}
			}
		}

		private IEnumerable<FileInfo> CompileLocalDocumentFiles()
		{
			if (!ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeLibraryDoc)
			{
				return new FileInfo[0];
			}
			return GetFilesInPath(CommonPaths.Libraries, null, subDirectories: true);
		}

		private IEnumerable<FileInfo> CompileLocalPlaylists()
		{
			if (!ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludePlaylists)
			{
				return new FileInfo[0];
			}
			return GetFilesInPath(CommonPaths.Playlists, null, subDirectories: true);
		}

		private IEnumerable<FileInfo> CompileLocalUserDataFiles()
		{
			if (!ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeUserData)
			{
				return new FileInfo[0];
			}
			return GetFilesInPath(CommonPaths.Configuration, null);
		}

		private IEnumerable<FileInfo> CompileLocalTemplatesFiles()
		{
			if (!ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeTemplates)
			{
				return new FileInfo[0];
			}
			return GetFilesInPath(CommonPaths.Themes, null, subDirectories: true);
		}

		private IEnumerable<FileInfo> CompileLocalMediaFiles()
		{
			if (!ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeMedia)
			{
				return new FileInfo[0];
			}
			return GetFilesInPath(CommonPaths.Media, null, subDirectories: true);
		}

		private void FetchRemoteSyncHistory()
		{
			// Loads the stored remote history, then adds every sync-folder file it lacks with
			// action None and its current DateModified.
			_remoteSyncHistory.FetchActions();
			foreach (IRemoteFile remoteFileInfo in RemoteFilesInfo)
			{
				if (!_remoteSyncHistory.SyncedActions.Any((SyncedActionInfo a) => a.Filename == remoteFileInfo.FullPath))
				{
					// The type is derived from the application path the remote file maps to, with
					// the library subfolders as context.
					SyncFileTypes fileType = CloudSyncUtility.DetermineFileType(ConvertRemoteFilePathToLocalFilePath(remoteFileInfo), Directory.GetDirectories(CommonPaths.Libraries));
					_remoteSyncHistory.SyncedActions.Add(new SyncedActionInfo(remoteFileInfo.FullPath, remoteFileInfo.DateModified, SyncActionType.None, fileType));
				}
			}
			// Saved here; the loop below adds only to RemoteFilesInfo, not to the history.
			_remoteSyncHistory.UpdateSyncHistoryFile();
			// A history entry with no matching file in the sync folder becomes a deleted remote
			// record with size 0 and its stored timestamp. This lets the comparison see deletions
			// made in the sync folder. Example: if history lists S/Media/a.mp4 but the folder
			// holds only b.mp4, a.mp4 is added as deleted.
			foreach (SyncedActionInfo item in from f in _remoteSyncHistory.SyncedActions
				where !RemoteFilesInfo.Any((IRemoteFile r) => r.FullPath == f.Filename)
				select f)
			{
				RemoteFilesInfo.Add(new LocalSyncRemoteFileInfo(item.TimeStamp, deleted: true, BreakRemoteFilePathToRelativePath(item.Filename, item.FileType), 0L, item.FileType, item.Filename));
			}
		}

		private static IRemoteFile GenerateRemoteFileInfo(FileInfo file, string relativePath, SyncFileTypes syncFileType, bool deleted = false)
		{
			// A missing modification timestamp becomes 0.
			long valueOrDefault = file?.FileModifiedTimestamp().GetValueOrDefault() ?? 0;
			return new LocalSyncRemoteFileInfo(valueOrDefault, deleted, relativePath, file.Length, syncFileType, file.FullName);
		}

		private string ConvertRemoteFilePathToLocalFilePath(IRemoteFile remoteFile)
		{
			// Maps each type onto its application root plus the relative path; a Media file with
			// relative path a/b.mp4 maps to CommonPaths.Media combined with a/b.mp4. AltTemplate,
			// Unknown and any other type fall to the default and give an empty string.
			switch (remoteFile.Type)
			{
			case SyncFileTypes.Presentation:
				return Path.Combine(CommonPaths.Libraries, remoteFile.RelativePath);
			case SyncFileTypes.LibraryPlaylist:
			case SyncFileTypes.MediaPlaylist:
			case SyncFileTypes.AudioPlaylist:
				return Path.Combine(CommonPaths.Playlists, remoteFile.RelativePath);
			case SyncFileTypes.Media:
			case SyncFileTypes.Audio:
				return Path.Combine(CommonPaths.Media, remoteFile.RelativePath);
			case SyncFileTypes.Template:
				return Path.Combine(CommonPaths.Themes, remoteFile.RelativePath);
			case SyncFileTypes.Data:
				return Path.Combine(CommonPaths.Configuration, remoteFile.RelativePath);
			default:
				return string.Empty;
			}
		}

		private string ConvertLocalFilePathToRemoteFilePath(string path)
		{
			// Checks run in order and the first match wins: Configuration, then paths
			// IsProPresentationFile accepts, then other Libraries paths, playlists, media and
			// themes. string.Replace rewrites every occurrence of the root, not only the prefix. A
			// path under none of these roots yields an empty string.
			if (path.StartsWith(CommonPaths.Configuration))
			{
				return path.Replace(CommonPaths.Configuration, Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ConfigurationFolder) + Path.DirectorySeparatorChar);
			}
			if (path.IsProPresentationFile())
			{
				return path.Replace(CommonPaths.Libraries, Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, LibraryFolder) + Path.DirectorySeparatorChar);
			}
			// Unlike the other branches, this one appends no separator to the sync-folder root.
			if (path.StartsWith(CommonPaths.Libraries))
			{
				return path.Replace(CommonPaths.Libraries, Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, LibraryFolder));
			}
			if (path.IsProPlaylistFile() || path.StartsWith(CommonPaths.Playlists))
			{
				return path.Replace(CommonPaths.Playlists, Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, PlaylistFolder) + Path.DirectorySeparatorChar);
			}
			if (path.StartsWith(CommonPaths.Media))
			{
				return path.Replace(CommonPaths.Media, Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, MediaFolder) + Path.DirectorySeparatorChar);
			}
			if (path.StartsWith(CommonPaths.Themes))
			{
				return path.Replace(CommonPaths.Themes, Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ThemeFolder) + Path.DirectorySeparatorChar);
			}
			return string.Empty;
		}

		private string BreakRemoteFilePathToRelativePath(string path, SyncFileTypes syncFileType)
		{
			// Starting from the full path means a type without a case strips nothing, since a path
			// can never contain itself plus a separator.
			string rootPath = path;
			switch (syncFileType)
			{
			case SyncFileTypes.Presentation:
				rootPath = Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, LibraryFolder);
				break;
			case SyncFileTypes.LibraryPlaylist:
				rootPath = Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, PlaylistFolder);
				break;
			case SyncFileTypes.Media:
			case SyncFileTypes.Audio:
				rootPath = Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, MediaFolder);
				break;
			case SyncFileTypes.Template:
			case SyncFileTypes.AltTemplate:
				rootPath = Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ThemeFolder);
				break;
			case SyncFileTypes.Data:
				rootPath = Path.Combine(ProPresenter.DO.Settings.Sync.Settings.LocalSyncSource, ConfigurationFolder);
				break;
			}
			// Example: with LocalSyncSource S and type Media, S/Media/a/b.mp4 becomes a/b.mp4,
			// using the platform separator.
			return path.Replace(rootPath + Path.DirectorySeparatorChar, string.Empty);
		}

		private void Actions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Detaches from removed actions and attaches to added ones, so each LocalSyncAction in
			// Actions reports to LocalSyncAction_ActionExecuted. Either list may be null when a
			// change carries no such items.
			e.OldItems?.OfType<LocalSyncAction>().ForEach(delegate(LocalSyncAction i)
			{
				i.ActionExecuted -= LocalSyncAction_ActionExecuted;
			});
			e.NewItems?.OfType<LocalSyncAction>().ForEach(delegate(LocalSyncAction i)
			{
				i.ActionExecuted += LocalSyncAction_ActionExecuted;
			});
		}

		private void LocalSyncAction_ActionExecuted(LocalSyncAction syncAction)
		{
			// Deletes report no copier progress, so they jump straight to 100 percent; copies
			// follow what the copier reports.
			if (syncAction.Type.IsAnyOf(SyncActionType.DeleteLocal, SyncActionType.DeleteRemote))
			{
				PercentComplete = 100.0;
			}
			// For example, the localized downloading label followed by the remote path.
			CurrentAction = GetActionLabel(syncAction.Type) + " " + syncAction.Filename;
		}

		private static string GetActionLabel(SyncActionType type)
		{
			// Only delete, download, update and upload types have labels; any other type, such as
			// None, throws NotSupportedException.
			switch (type)
			{
			case SyncActionType.DeleteRemote:
			case SyncActionType.DeleteLocal:
				return ProPresenter.DO.Localization.LocaleStrings.Preferences.SYNC_LOCAL_DELETING;
			case SyncActionType.Download:
				return ProPresenter.DO.Localization.LocaleStrings.Preferences.SYNC_LOCAL_DOWNLOADING;
			case SyncActionType.UpdateRemote:
				return ProPresenter.DO.Localization.LocaleStrings.Preferences.SYNC_LOCAL_UPDATING;
			case SyncActionType.UploadNew:
				return ProPresenter.DO.Localization.LocaleStrings.Preferences.SYNC_LOCAL_UPLOADING;
			default:
				throw new NotSupportedException();
			}
		}

		private void FileCopy_ProgressChanged(double percentage)
		{
			PercentComplete = percentage;
		}

		private void FileCopy_CopyCompleted(bool success, string source, string destination)
		{
			// Detaches the current copier's handlers under a lock, then clears the action text.
			// Each copy subscribes a fresh copier, so its handlers must be removed here.
			lock (_fileCopy)
			{
				_fileCopy.ProgressChanged -= FileCopy_ProgressChanged;
				_fileCopy.CopyCompleted -= FileCopy_CopyCompleted;
				CurrentAction = string.Empty;
			}
		}

		protected override void OnSyncDone()
		{
			// Library directories are re-resolved only when library documents took part in the
			// sync; Completed is raised either way.
			if (ProPresenter.DO.Settings.Sync.Settings.LocalSyncIncludeLibraryDoc)
			{
				DataVault.LibraryCollection.ResolveDirectories();
			}
			Completed?.Invoke();
		}
	}
}
