/*
 * Wraps a cloud sync step as an ISyncAction whose Execute passes the instance itself to a stored
 * callback, so that callback can read Type, Filename and ProgressReporter from it.
 */
using ProPresenter.DO.CloudSync;
using System;

namespace ProPresenter.DO.Sync
{
    public class CloudSyncAction : ISyncAction
    {
        private readonly Action<CloudSyncAction> _syncAction;

        public CloudSyncAsyncProgressReporter ProgressReporter { get; }

        public SyncActionType Type { get; private set; }

        public string Filename { get; private set; }

        public CloudSyncAction(CloudSyncAsyncProgressReporter progressReporter, Action<CloudSyncAction> syncAction, SyncActionType syncActionType, string filename)
        {
            ProgressReporter = progressReporter;
            _syncAction = syncAction;
            Type = syncActionType;
            Filename = filename;
        }

        /// <summary>
        /// A null callback makes Execute do nothing.
        /// </summary>
        public void Execute() => _syncAction?.Invoke(this);
    }
}
