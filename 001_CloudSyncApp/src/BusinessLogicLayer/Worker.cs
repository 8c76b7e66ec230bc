/*
 * Bundles one unit of work as an Action together with its size, a list of object details and,
 * optionally, a callback that takes a List<object>. Callers can then pass it around and identify
 * it as a single object, including as event data, since it derives from EventArgs.
 */
using System;
using System.Collections.Generic;

namespace CloudSyncApp.BusinessLogicLayer
{
    /// <summary>
    /// Bundle for actions performed during file delete upload and download.
    /// </summary>
    internal class Worker : EventArgs
    {
        internal Action Work { get; private set; }
        internal Action<List<object>> DownloadCompletedCallback { get; private set; }
        internal List<object> WorkInfo { get; private set; }

        internal Guid ID { get; private set; }
        //Keeps tracks of uploaded/download/removed files.
        internal long Size { get; private set; }
        
        /// <summary>
        /// Leaves DownloadCompletedCallback null, so any code invoking it has to check for null
        /// first.
        /// </summary>
        internal Worker(Action work, long size, List<object> workInfo)
        {
            Work = work;
            WorkInfo = workInfo;
            // A fresh Guid per instance keeps IDs distinct even when two workers share the same
            // action and size.
            ID = Guid.NewGuid();
            Size = size;
        }

        internal Worker(Action work, long size, List<object> workInfo, Action<List<object>> downloadCompletedCallback)
        {
            Work = work;
            DownloadCompletedCallback = downloadCompletedCallback;
            WorkInfo = workInfo;
            ID = Guid.NewGuid();
            Size = size;
        }
    }
}
