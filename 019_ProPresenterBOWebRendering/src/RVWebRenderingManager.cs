using System;
using System.Collections.Generic;
using Awesomium.Core;
using System.Threading;
using System.Linq;

/// <summary>
/// Manages web rendering for the ProPresenter environment.  This manager is responsible
/// for general maintenance of the Awesomium framework.
/// </summary>
namespace ProPresenter.BO.WebRendering
{
    public class RVWebRenderingManager
    {
        #region Private methods
        /// <summary>
        /// Controls creation and destruction of the Awesomium framework.  Awesomium depends on 
        /// a single thread to manage basic operations.
        /// </summary>
        static Thread _thread;

        /// <summary>
        /// Background thread to move work to the Awesomium thread.
        /// </summary>
        static Thread _workPumpThread;

        /// <summary>
        /// Work pump mechanism.
        /// </summary>
        static AutoResetEvent _workPumpEvent;
        #endregion

        #region Public methods
        /// <summary>
        /// This method must be called just once prior to creating or accessing any ProPresenter web
        /// rendering objects.  We use Awesomium to handle web rendering at an API level.
        /// </summary>
        public static void Initialize()
        {
            // Further calls do nothing, so each RVWebImageRenderer can call this without creating
            // more threads.
            if (_initialized)
                return;

            _initialized = true;

            _workPumpEvent = new AutoResetEvent(false);

            _thread = new Thread(CoreThreadProc);
            // WebCore is initialized and run on this thread, so all Awesomium work has to be
            // queued onto it.
            _thread.Start();

            _workPumpThread = new Thread(WorkPumpThreadProc);
            _workPumpThread.Start();
        }

        /// <summary>
        /// Signal shutdown and tell the workpump that it won't be needed.
        /// </summary>
        public static void NotifyShutdown()
        {
            if (!_initialized)
                return;

            // Signal shutdown to prevent Awesomium from faulting during startup.  Occurs during debug only.
            if (!_webCoreShuttingDown)
            {
                // WebCore.Shutdown runs at most once; setting the flag first also makes QueueWork
                // and DoWork do nothing from now on.
                _webCoreShuttingDown = true;
                _webCoreStarted = false;
                WebCore.Shutdown();
            }

            // Get the work pump thread to go away
            lock (_queuedWorkLock)
            {
                if (_workPumpEvent != null)
                    _workPumpEvent.Set();
            }
        }
        
        #endregion

        /// <summary>
        /// Performs some important initialization work in the Awesomium thread.  "Started" on the
        /// Awesomium side might not be the same as "few moments after"
        /// </summary>
        public static void CoreThreadProc()
        {
            // Initialize the Web Core.
            WebCore.Initialize(new WebConfig() { LogLevel = LogLevel.None, ReduceMemoryUsageOnNavigation = true});
            WebCore.Started += (object s, CoreStartEventArgs e) =>
            {
                // WaitForWebCore polls this flag, so no view is created until the core reports
                // that it has started.
                _webCoreStarted = true;
            };
            WebCore.ShuttingDown += WebCore_ShuttingDown;

            // Create a session for our custom preferences: hidden scrollbars and no web audio.
            WebCore.CreateWebSession(new WebPreferences()
            {
                CustomCSS = "::-webkit-scrollbar { visibility: hidden; }",
                WebAudio = false
            });            

            // Run this thread.
            WebCore.Run();
        }

        static void WebCore_ShuttingDown(object sender, CoreShutdownEventArgs e)
        {
        }

        #region Public properties

        /// <summary>
        /// Blocks/sleeps for specified period of time until web rendering is initialized.
        /// </summary>
        /// <param name="timeout">Timeout value, in milliseconds</param>
        /// <returns>true if the WebCore is up, false otherwise</returns>
        public static bool WaitForWebCore(int timeout)
        {
            if (!_webCoreStarted)
            {
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                do
                {
                    // Polls every 10 ms, so a timeout of 1000 gives about 100 checks before
                    // returning false.
                    Thread.Sleep(10);
                    if (_webCoreStarted)
                        break;
                    if (sw.ElapsedMilliseconds >= timeout)
                        return false;
                } while (!_webCoreStarted);
            }
            return true;
        }
        #endregion

        #region Workpump mechanism

        /// <summary>
        /// Queues work in the current Awesomium framework.
        /// </summary>
        /// <param name="action"></param>
        public static void QueueWork(Action action)
        {
            // Work queued after shutdown is dropped without running, and the caller is not told.
            if (_webCoreShuttingDown)
                return;

            lock (_queuedWorkLock)
            {
                // The event is null before Initialize and after the pump exits; in both cases the
                // action is dropped.
                if (_workPumpEvent != null)
                {
                    _queuedWork.Add(action);
                    _workPumpEvent.Set();
                }
            }
        }

        /// <summary>
        /// Runs a function on the web thread, and safely times-out if web processing is turned off (at which point
        /// the purpose for running it is nonexistent).
        /// </summary>
        /// <param name="work"></param>
        /// <returns></returns>
        public static Object DoWork(Func<Object> work)
        {
            if (_webCoreShuttingDown)
                return null;

            return WebCore.DoWork<object>(work);
        }

        /// <summary>
        /// Proc for work pumping thread.  This thread lashes onto the Awesomium work queue and hands it
        /// our queued jobs one at a time, in the order they were queued.
        /// </summary>
        public static void WorkPumpThreadProc()
        {
            AutoResetEvent autoEvent = _workPumpEvent;
            Action currentAction;
            while (!_webCoreShuttingDown)
            {
                lock (_queuedWorkLock)
                {
                    // Takes one item at a time in FIFO order and hands it to WebCore outside the
                    // lock, so producers are never held up by the web thread.
                    currentAction = _queuedWork.FirstOrDefault();
                    if (currentAction != null)
                        _queuedWork.RemoveAt(0);
                }
                if (currentAction != null)
                    WebCore.QueueWork(currentAction);
                else
                    autoEvent.WaitOne();
            }

            lock (_queuedWorkLock)
            {
                // Cleared under the lock so QueueWork stops adding work before the event is
                // disposed.
                _workPumpEvent = null;
            }
            autoEvent.Dispose();
                      
        }
        #endregion

        #region members

        /// <summary>
        /// Flag to determine initialization state.
        /// </summary>
        private static bool _initialized = false;

        /// <summary>
        /// Flag to block creation until Awesomium threads are ready.
        /// </summary>
        private static bool _webCoreStarted = false;

        /// <summary>
        /// This shouldn't happen in normal operation, but we carefully un-initialize to avoid crashes in
        /// debugging.
        /// </summary>
        private static bool _webCoreShuttingDown = false;
        #endregion

        #region Queue
        /// <summary>
        /// Actions to be performed during the next Awesomium work window.
        /// </summary>
        private static List<Action> _queuedWork = new List<Action>();

        /// <summary>
        /// Sync object for the queues that occasionally chats with the other thread.
        /// 
        /// Using locks here seems okay, which would maintain a basic producer-consumer
        /// relationship between the renderer threads and the web threads.
        /// </summary>
        private static object _queuedWorkLock = new object();
        #endregion
    }
}
