/*
 * Keeps a history of sync actions (file name, timestamp, action type, file type) in a
 * semicolon-separated text file in the temp folder, with a separate file for cloud and remote
 * sync. FetchActions loads the file into a full list, then keeps only the entries the filter
 * accepts in a working list and copies that into a snapshot. Callers change the working list,
 * either directly or through UpdateSyncHistory. UpdateSyncHistoryFile compares the working list
 * with the snapshot, applies the difference to the full list, rewrites the file and takes a new
 * snapshot. Call FetchActions first: until then the full list is empty, so a write saves only the
 * entries added since.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Logging;
using ProPresenter.DO.CloudSync;

namespace ProPresenter.DO.Sync
{
	public class SyncHistory
	{
		private List<SyncedActionInfo> _masterSyncedActions = new List<SyncedActionInfo>();
        private List<SyncedActionInfo> _filteredSyncedActions = new List<SyncedActionInfo>();
        /// <summary>
        /// Returns the live working list, so edits made through it are saved by the next
        /// UpdateSyncHistoryFile; FetchActions swaps in a new list, which leaves older references
        /// stale.
        /// </summary>
        public List<SyncedActionInfo> SyncedActions => _filteredSyncedActions;

        /// <summary>
        /// Copy of the working list as of the last load or save, used to find what was added or
        /// removed since.
        /// </summary>
        private List<SyncedActionInfo> _masterFilteredSyncedActions = new List<SyncedActionInfo>();

        /// <summary>
        /// Decides from (file type, file name) whether a loaded entry enters the working list;
        /// rejected entries stay only in the full list and are written back unchanged.
        /// </summary>
        private Func<SyncFileTypes, string, bool> _filterFunction;
        private const string SyncHistoryFile = "SyncHistory.dat";
        private const string RemoteSyncHistoryFile = "RemoteSyncHistory.dat";
        private string _syncHistoryFile;
        
		public SyncHistory(Func<SyncFileTypes, string, bool> filterTypeFunction, bool isCloudSync = true)
		{
			_filterFunction = filterTypeFunction;
			_syncHistoryFile = isCloudSync ? SyncHistoryFile : RemoteSyncHistoryFile;
		}

		public void FetchActions()
		{
			_masterSyncedActions = ReadSyncHistoryFile().ToList();
            // Applies the filter to each loaded entry.
            _filteredSyncedActions = _masterSyncedActions.Where(syncedAction => _filterFunction.Invoke(syncedAction.FileType, syncedAction.Filename)).ToList();
            _masterFilteredSyncedActions = _filteredSyncedActions.ToList();
		}

		private IEnumerable<SyncedActionInfo> ReadSyncHistoryFile()
		{
			var actions = new List<SyncedActionInfo>();
			// OpenOrCreate means a missing file is created empty and the load returns no entries.
			using (var sr = new StreamReader(new FileStream(Path.Combine(CommonPaths.Temp, _syncHistoryFile), FileMode.OpenOrCreate, FileAccess.Read)))
			{
				string line;
				while ((line = sr.ReadLine()) != null)
				{
					// A line such as "a.pro;1234;1;2" gives file name a.pro, timestamp 1234,
					// action type 1 and file type 2.
					var split = line.Split(';');
					if (split.Length < 4)
					{
						Log.Error($"{MethodBase.GetCurrentMethod().ReflectedType?.Name}::{MethodBase.GetCurrentMethod().Name}" + $" This entry is missing parameters. Skipping entry. Found: \"{split.Length}\" " + $" Expected: \"{4}\" " + $" Entry: \"{line ?? "<NULL>"}\"");
						continue;
					}
					if (split.Length > 4)
					{
						Log.Warning($"{MethodBase.GetCurrentMethod().ReflectedType?.Name}::{MethodBase.GetCurrentMethod().Name}" + $" This entry has extra parameters. Continuing, but extra parameters will be ignored. Found: \"{split.Length}\" " + $" Expected: \"{4}\" " + $" Entry: \"{line ?? "<NULL>"}\"");
					}

					var filename = split[0];

					long timeStamp;
					if (!long.TryParse(split[1], out timeStamp))
					{
						Log.Error($"{MethodBase.GetCurrentMethod().ReflectedType?.Name}::{MethodBase.GetCurrentMethod().Name}" + $" Unable to parse the timestamp for this entry. Skipping entry. Timestamp: \"{split[1]}\" " + $" Entry: \"{line ?? "<NULL>"}\"");
						continue;
					}

					int actionType;
					if (!int.TryParse(split[2], out actionType))
					{
						Log.Error($"{MethodBase.GetCurrentMethod().ReflectedType?.Name}::{MethodBase.GetCurrentMethod().Name}" + $" Unable to parse the ActionType for this entry. Skipping entry. ActionType: \"{split[2]}\" " + $" Entry: \"{line ?? "<NULL>"}\"");
						continue;
					}

					int fileType;
					if (!int.TryParse(split[3], out fileType))
					{
						Log.Error($"{MethodBase.GetCurrentMethod().ReflectedType?.Name}::{MethodBase.GetCurrentMethod().Name}" + $" Unable to parse the FileType for this entry. Skipping entry. FileType: \"{split[3]}\" " + $" Entry: \"{line ?? "<NULL>"}\"");
						continue;
					}

					actions.Add(new SyncedActionInfo(filename, timeStamp, (SyncActionType)actionType, (SyncFileTypes)fileType));
				}
			}

			return actions;
		}

		private void UpdateSyncHistoryFile(IEnumerable<SyncedActionInfo> syncedActions)
		{
			using (var sw = new StreamWriter(new FileStream(Path.Combine(CommonPaths.Temp, _syncHistoryFile), FileMode.Create, FileAccess.Write)))
			{
				foreach (var syncedAction in syncedActions)
				{
					sw.WriteLine($"{syncedAction.Filename};{syncedAction.TimeStamp};{(int) syncedAction.ActionType};{(int) syncedAction.FileType}");
				}
			}
		}

        public void UpdateSyncHistoryFile()
        {
            // Entries are compared with ==. These queries are lazy and read the snapshot, so they
            // must run before it is replaced below.
            var removed = _masterFilteredSyncedActions.Where(action => !_filteredSyncedActions.Any(filtered => action == filtered));
            var added = _filteredSyncedActions.Where(filtered => !_masterFilteredSyncedActions.Any(action => filtered == action));

            // If == treats a replacement entry as different from the one it replaced, it counts as
            // one removal plus one addition, so it moves to the end of the full list.
            _masterSyncedActions.RemoveRange(removed);
            _masterSyncedActions.AddRange(added);
            UpdateSyncHistoryFile(_masterSyncedActions);

            _masterFilteredSyncedActions = _filteredSyncedActions.ToList();
        }

        public void UpdateSyncHistory(SyncedActionInfo actionInfo, bool removeEntry = false)
		{
			// With a null or empty file name nothing changes and the file is not written.
			if (!string.IsNullOrEmpty(actionInfo.Filename))
			{
                // Only the first entry with the same file name is matched.
                var itemIndex = SyncedActions.FirstOrDefault(action => action.Filename == actionInfo.Filename);


                if (itemIndex != null)
                {
                    if (removeEntry)
                    {
                        SyncedActions.Remove(itemIndex);
                    }
                    else
                    {
                        var actionIndex = SyncedActions.IndexOf(itemIndex);
                        SyncedActions[actionIndex] = actionInfo;
                    }
                }
                else if (!removeEntry)
                {
                    SyncedActions.Add(actionInfo);
                }
                // The file is rewritten even when a removal found no match.
                UpdateSyncHistoryFile();
			}
		}
	}
}
