/*
 * A static front for two BackgroundWorkerPool instances, one for downloads and one for uploads,
 * that share one progress tally. Queueing records the worker's ID and Size, adds the size to the
 * total and hands the worker to the matching pool. When either pool reports completion, the
 * worker's callback runs and its size moves into the completed amount. Every change raises
 * WorkerProgressChanged with (total, completed). A Start…Pooling call must come first: until then
 * the queue methods do nothing, and workersList does not exist.
 */
using System;
using System.Collections.Generic;

namespace CloudSyncApp.BusinessLogicLayer
{
    # region DownloadUploadHandler

    internal static class DownloadUploadHandler
    {
        # region fields

        private static object syncLock = new object();
        private static BackgroundWorkerPool currentDownloadPool;
        private static BackgroundWorkerPool currentUploadPool;
        /// <summary>
        /// Maps each queued, unfinished worker's ID to its size. A repeated ID is counted only
        /// once.
        /// </summary>
        private static Dictionary<Guid, long> workersList;
        /// <summary>
        /// Sum of sizes of every worker recorded since the last reset, in the units of Worker.Size;
        /// it does not drop when workers finish.
        /// </summary>
        private static long totalWorkSize;
        private static long completedWorkSize;

        #endregion

        #region properties

        /// <summary>
        /// Backing delegate for the custom event. It is invoked while syncLock is held, on the
        /// thread that queued or completed the work.
        /// </summary>
        private static Action<long, long> _workersListChanged = null;

        internal static event Action<long, long> WorkerProgressChanged
        {
            add
            {
                _workersListChanged += value;
            }
            remove
            {
                _workersListChanged -= value;
            }
        }

        /// <summary>
        /// Number of workers queued and not yet completed. It needs a prior Start…Pooling call to
        /// have created workersList.
        /// </summary>
        public static int Count
        {
            get
            {
                int count;
                lock (syncLock)
                {
                    count = workersList.Count;
                }

                return count;
            }
        }
        # endregion

        /// <summary>
        /// Each call replaces the download pool with a new one, so workers queued afterwards go
        /// only to the new pool.
        /// </summary>
        internal static void StartDownloadPooling(Action workPoolEmptyCallback = null, int workerLimit = 3)
        {
            currentDownloadPool = new BackgroundWorkerPool(workerLimit);
            currentDownloadPool.WorkPoolEmptyCallback = workPoolEmptyCallback;
            currentDownloadPool.OnWorkerComplete += WorkerPool_OnWorkerComplete;

            lock (syncLock)
            {
                // Only the first Start call creates the tally, so starting the other pool, or
                // restarting one, keeps entries that are still outstanding.
                if (workersList == null)
                {
                    workersList = new Dictionary<Guid, long>();
                    totalWorkSize = 0;
                    completedWorkSize = 0;
                }
            }
        }

        internal static void StartUploadPooling(Action workPoolEmptyCallback = null, int workerLimit = 3)
        {
            currentUploadPool = new BackgroundWorkerPool(workerLimit);
            currentUploadPool.WorkPoolEmptyCallback = workPoolEmptyCallback;
            currentUploadPool.OnWorkerComplete += WorkerPool_OnWorkerComplete;

            lock (syncLock)
            {
                if (workersList == null)
                {
                    workersList = new Dictionary<Guid, long>();
                    totalWorkSize = 0;
                    completedWorkSize = 0;
                }
            }
        }

        internal static void ClearAsyncDownloadPool()
        {
            currentDownloadPool.ClearPool();
        }

        internal static void ClearAsyncUploadPool()
        {
            currentUploadPool.ClearPool();
        }

        internal static void QueueDownload(Worker worker)
        {
            if (currentDownloadPool != null)
            {
                // Recorded before queueing, so a completion that arrives on a worker thread right
                // after QueueWork always finds its entry.
                AddWorkerInfo(worker.ID, worker.Size);
                currentDownloadPool.QueueWork(worker);
            }
        }

        internal static void QueueUpload(Worker worker)
        {
            if (currentUploadPool != null)
            {
                AddWorkerInfo(worker.ID, worker.Size);
                currentUploadPool.QueueWork(worker);
            }
        }

        internal static void ResetProgess()
        {
            lock (syncLock)
            {
                // Only resets when nothing is outstanding. For example, with total 500, completed
                // 500 and an empty list, both become 0 and handlers get (0, 0). With one worker
                // still pending, nothing changes.
                if (workersList.Count == 0)
                {
                    totalWorkSize = 0;
                    completedWorkSize = 0;
                    if (_workersListChanged != null)
                    {
                        _workersListChanged(totalWorkSize, completedWorkSize);
                    }
                }
            }
        }

        /// <summary>
        /// Respond to the worker completion event and do the bookkeeping.
        /// </summary>
        private static void WorkerPool_OnWorkerComplete(object sender, Worker worker)
        {
            // Both pools subscribe this handler, so upload workers' callbacks run here too,
            // receiving their WorkInfo.
            if (worker.DownloadCompletedCallback != null)
            {
                worker.DownloadCompletedCallback(worker.WorkInfo);
            }

            // Progress counts the worker as done only after its callback has returned.
            RemoveWorkerInfo(worker.ID);
        }

        private static void AddWorkerInfo(Guid id, long size)
        {
            lock (syncLock)
            {
                // A repeated ID adds nothing to the total and raises no event, although
                // QueueDownload and QueueUpload still queue that worker.
                if (!workersList.ContainsKey(id))
                {
                    totalWorkSize = totalWorkSize + size;
                    workersList.Add(id, size);
                    if (_workersListChanged != null)
                    {
                        _workersListChanged(totalWorkSize, completedWorkSize);
                    }
                }
            }
        }

        private static void RemoveWorkerInfo(Guid id)
        {
            lock (syncLock)
            {
                if (workersList.ContainsKey(id))
                {
                    // For example, with workers of 100 and 200 queued (total 300), finishing the
                    // 100 one makes completed 100 and raises (300, 100).
                    completedWorkSize = completedWorkSize + workersList[id];
                    workersList.Remove(id);
                    if (_workersListChanged != null)
                    {
                        _workersListChanged(totalWorkSize, completedWorkSize);
                    }
                }
            }
        }
    }
    # endregion
}
