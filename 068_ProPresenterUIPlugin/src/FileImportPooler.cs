/*
 * Batches file names per playlist and hands each batch to an RVMediaViewer import about once a
 * second. PoolData adds names under a static lock. A System.Timers.Timer started in the
 * constructor runs Timer_Elapsed, which copies and empties the dictionary under the same lock and
 * then sends one import per playlist through RVBOHelper.DispatchIfRequired. Instance lazily
 * creates one shared pooler with double-checked locking. The public constructor also allows
 * separate poolers, each with its own timer and dictionary but sharing the static lock.
 */
using System.Collections.Generic;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Tools;
using Timer = System.Timers.Timer;

namespace ProPresenter.UI.Plugin
{
    public class FileImportPooler
    {
        private Timer _timer;

        /// <summary>
        /// singleton lock object, used for double-check locking
        /// </summary>
        private static volatile object _lockObject = new object();

        /// <summary>
        /// singleton instance
        /// </summary>
        private static FileImportPooler _instance;

        /// <summary>
        /// dictionary of playlists and file names to be imported after the timer finishes
        /// </summary>
        private readonly Dictionary<RVPlaylist, List<string>> _filesToPool = new Dictionary<RVPlaylist, List<string>>();

        public FileImportPooler()
        {
            _timer = new Timer();
            // Interval is in milliseconds, so pooled names wait up to about one second; the timer
            // keeps firing whether or not anything is pooled.
            _timer.Interval = 1000;
            _timer.Elapsed += Timer_Elapsed;
            _timer.Start();
        }

        public static FileImportPooler Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                            _instance = new FileImportPooler();
                    }
                }
                return _instance;
            }
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dictionary<RVPlaylist, List<string>> _filesToPoolBuffer;

            lock (_lockObject)
            {
                // Copying and clearing inside the lock means names pooled while the imports below
                // run go to the next tick, rather than being lost or imported twice.
                _filesToPoolBuffer = new Dictionary<RVPlaylist, List<string>>(_filesToPool);
                _filesToPool.Clear();
            }

            foreach (var playlist in _filesToPoolBuffer.Keys)
            {
                // Each playlist gets its own RVMediaViewer and ProcessImport call with every name
                // pooled for it since the last tick. Example: three PoolData calls for one
                // playlist within a second produce one import of three files.
                RVBOHelper.DispatchIfRequired(() =>
                {
                    var mediaImporter = new RVMediaViewer();
                    mediaImporter.ProcessImport(_filesToPoolBuffer[playlist], playlist);
                });
            }
        }

        public void PoolData(RVPlaylist playlist, string fileName)
        {
            lock (_lockObject)
            {
                if (_filesToPool.ContainsKey(playlist))
                {
                    _filesToPool[playlist].Add(fileName);
                }
                else
                {
                    _filesToPool.Add(playlist, new List<string> { fileName });
                }
            }
        }

        public void PoolData(RVPlaylist playlist, List<string> fileNames)
        {
            lock (_lockObject)
            {
                if (_filesToPool.ContainsKey(playlist))
                {
                    _filesToPool[playlist].AddRange(fileNames);
                }
                else
                {
                    // The caller's list object itself is stored, so later calls for the same
                    // playlist append into that list.
                    _filesToPool.Add(playlist, fileNames);
                }
            }
        }
    }
}
