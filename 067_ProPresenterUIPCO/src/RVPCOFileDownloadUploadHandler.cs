using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.PCO
{
    /// <summary>
    /// Sends the plan items' documents to the plan service one after another in the background
    /// (one shared instance), and tells how far it is through <see cref="Status"/>.
    /// </summary>
    public class RVPCOFileDownloadUploadHandler
    {
        private static readonly RVPCOFileDownloadUploadHandler _instance = new RVPCOFileDownloadUploadHandler();
        private readonly Queue<RVPCOPlanItem> _uploads = new Queue<RVPCOPlanItem>();
        private readonly object _syncLock = new object();
        private bool _isWorking;
        private string _status = string.Empty;

        private RVPCOFileDownloadUploadHandler()
        {
        }

        public static RVPCOFileDownloadUploadHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>Raised (on the thread of the work) whenever <see cref="Status"/> changes.</summary>
        public event EventHandler PCOFileDownloaderStatusChanged;

        /// <summary>What is being sent, e.g. "Uploading 2 of 5"; empty when nothing is.</summary>
        public string Status
        {
            get { return _status; }
            private set
            {
                _status = value;
                EventHandler handler = PCOFileDownloaderStatusChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>Queues the items' uploads; the queue is worked through in the background.</summary>
        public void Upload(IEnumerable<RVPCOPlanItem> planItems)
        {
            lock (_syncLock)
            {
                foreach (RVPCOPlanItem planItem in planItems)
                    _uploads.Enqueue(planItem);
                if (_isWorking)
                    return;
                _isWorking = true;
            }
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) => WorkThroughUploads();
            worker.RunWorkerAsync();
        }

        private void WorkThroughUploads()
        {
            int done = 0;
            while (true)
            {
                RVPCOPlanItem planItem;
                int left;
                lock (_syncLock)
                {
                    if (_uploads.Count == 0)
                    {
                        _isWorking = false;
                        break;
                    }
                    planItem = _uploads.Dequeue();
                    left = _uploads.Count;
                }
                done++;
                Status = string.Format("Uploading {0} of {1}", done, done + left);
                planItem.UploadDocumentRequest();
            }
            Status = string.Empty;
        }
    }
}
