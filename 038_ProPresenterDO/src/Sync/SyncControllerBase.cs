using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using ProPresenter.DO.CloudSync;
using ProPresenter.DO.Preferences;

namespace ProPresenter.DO.Sync
{
	/// <summary>
	/// The comparison and the run of a sync. A subclass lists the local and remote files and makes
	/// the actions; PerformSync decides, from the sync type and the modification times, which file
	/// goes which way, queues the actions and runs NumberOfActionsToPerform of them at a time.
	/// Local files whose remote copy was deleted are gathered in LocalFilesToDelete and handed to
	/// CheckLocalFilesToDelete.
	/// </summary>
	public abstract class SyncControllerBase : NotifyPropertyChangedBase
	{
		private bool _isSyncing;

		protected SyncControllerBase()
		{
			SyncHistory = new SyncHistory(IsSelectedFileType);
		}

		public ObservableCollection<ISyncAction> Actions { get; } = new ObservableCollection<ISyncAction>();

		protected Queue<ISyncAction> QueuedActions { get; } = new Queue<ISyncAction>();

		protected List<DeleteFileData> LocalFilesToDelete { get; } = new List<DeleteFileData>();

		protected List<IRemoteFile> RemoteFilesInfo { get; } = new List<IRemoteFile>();

		protected SyncHistory SyncHistory { get; }

		public bool IsSyncing
		{
			get => _isSyncing;
			protected set => SetValue(nameof(IsSyncing), ref _isSyncing, value);
		}

		public SyncType SyncTypeInProgress { get; protected set; }

		protected abstract int NumberOfActionsToPerform { get; }

		protected abstract bool CanReplaceLocalFiles { get; }

		protected abstract bool CanReplaceRemoteFiles { get; }

		public abstract bool StartSync(SyncType syncType);

		public abstract void StopSync(AppMessages message);

		protected abstract List<FileInfo> GetLocalFiles();

		protected abstract bool CompareFilesByLocation(IRemoteFile remoteFile, string fileName);

		protected abstract bool CheckLocalFilesToDelete();

		protected abstract void CreateDeleteLocalAction(FileInfo file);

		protected abstract void CreateDeleteRemoteAction(IRemoteFile remoteFileInfo, string localFile);

		protected abstract void CreateDownloadAction(IRemoteFile remoteFileInfo);

		protected abstract void CreateNewUploadAction(FileInfo localFile);

		protected abstract void CreateUpdateRemoteAction(FileInfo localFile, IRemoteFile remoteFileInfo);

		protected virtual void OnSyncDone()
		{
		}

		/// <summary>The files in the folder matching the pattern (all for null); none when the folder is missing.</summary>
		protected static IEnumerable<FileInfo> GetFilesInPath(string path, string? searchPattern = null, bool subDirectories = false)
		{
			var directory = new DirectoryInfo(path);
			if (!directory.Exists)
				return [];
			return directory.EnumerateFiles(searchPattern ?? "*", subDirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).ToArray();
		}

		/// <summary>Whether files of this kind take part, as chosen in the sync preferences.</summary>
		protected bool IsSelectedFileType(SyncFileTypes fileType, string filename)
		{
			var settings = ProPresenter.DO.Settings.Sync.Settings;
			return fileType switch
			{
				SyncFileTypes.Presentation => settings.LocalSyncIncludeLibraryDoc,
				SyncFileTypes.LibraryPlaylist or SyncFileTypes.MediaPlaylist or SyncFileTypes.AudioPlaylist => settings.LocalSyncIncludePlaylists,
				SyncFileTypes.Data => settings.LocalSyncIncludeUserData,
				SyncFileTypes.Template or SyncFileTypes.AltTemplate => settings.LocalSyncIncludeTemplates,
				SyncFileTypes.Media or SyncFileTypes.Audio => settings.LocalSyncIncludeMedia,
				_ => false
			};
		}

		/// <summary>
		/// Compares the local files with RemoteFilesInfo and queues the actions: a file only on one
		/// side is copied to the other (PC sends nothing down, Remote nothing up); where both have
		/// it, MergePC keeps the local copy, MergeCloud and Remote the remote one, PC the local one,
		/// and otherwise the newer one wins, each only where CanReplace allows it. Then the queue runs.
		/// </summary>
		protected void PerformSync()
		{
			SyncHistory.FetchActions();
			var syncType = SyncTypeInProgress;
			var sendDown = syncType != SyncType.PC;
			var sendUp = syncType != SyncType.Remote;
			var localFiles = GetLocalFiles();
			var matchedLocal = new HashSet<string>();

			foreach (var remote in RemoteFilesInfo.ToArray())
			{
				var local = localFiles.FirstOrDefault(f => CompareFilesByLocation(remote, f.FullName));
				if (local != null)
					matchedLocal.Add(local.FullName);

				if (remote.Deleted)
				{
					if (local != null && sendDown)
						LocalFilesToDelete.Add(new DeleteFileData(local, remote, true));
					continue;
				}

				if (local == null)
				{
					if (sendDown)
						CreateDownloadAction(remote);
					continue;
				}

				var localTime = local.FileModifiedTimestamp().GetValueOrDefault();
				if (localTime == remote.DateModified)
					continue;
				var preferLocal = syncType switch
				{
					SyncType.PC or SyncType.MergePC => true,
					SyncType.Remote or SyncType.MergeCloud => false,
					_ => localTime > remote.DateModified
				};
				if (preferLocal && sendUp && CanReplaceRemoteFiles)
					CreateUpdateRemoteAction(local, remote);
				else if (!preferLocal && sendDown && CanReplaceLocalFiles)
					CreateDownloadAction(remote);
			}

			if (sendUp)
			{
				foreach (var local in localFiles.Where(f => !matchedLocal.Contains(f.FullName)))
					CreateNewUploadAction(local);
			}

			if (LocalFilesToDelete.Count > 0)
				CheckLocalFilesToDelete();

			StartQueuedActions();
		}

		/// <summary>
		/// Called when an action has finished: it leaves Actions, the next queued ones start, and
		/// when nothing is left the sync ends.
		/// </summary>
		protected void UpdateCurrentActions(ISyncAction action)
		{
			Actions.Remove(action);
			StartQueuedActions();
		}

		private void StartQueuedActions()
		{
			if (!IsSyncing)
			{
				QueuedActions.Clear();
			}
			while (QueuedActions.Count > 0 && Actions.Count < NumberOfActionsToPerform)
			{
				var next = QueuedActions.Dequeue();
				Actions.Add(next);
				next.Execute();
			}
			if (Actions.Count == 0 && QueuedActions.Count == 0 && IsSyncing)
			{
				IsSyncing = false;
				SyncHistory.UpdateSyncHistoryFile();
				OnSyncDone();
			}
		}
	}
}
