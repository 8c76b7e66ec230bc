// Stand-in for Awesomium.Core's WebCore: runs queued work on the thread that calls Run, keeps
// sessions and creates views; it has no browser engine behind it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Awesomium.Core
{
    public enum LogLevel
    {
        None,
        Normal,
        Verbose
    }

    public enum WebViewType
    {
        Window,
        Offscreen
    }

    public class WebConfig
    {
        public LogLevel LogLevel { get; set; }

        public bool ReduceMemoryUsageOnNavigation { get; set; }
    }

    public class WebPreferences
    {
        public string CustomCSS { get; set; }

        public bool WebAudio { get; set; }
    }

    public class WebSession
    {
        internal WebSession(WebPreferences preferences)
        {
            this.Preferences = preferences;
        }

        public WebPreferences Preferences { get; private set; }
    }

    public class CoreStartEventArgs : EventArgs
    {
    }

    public class CoreShutdownEventArgs : EventArgs
    {
    }

    public static class WebCore
    {
        private static readonly object _sync = new object();
        private static readonly Queue<Action> _work = new Queue<Action>();
        private static readonly List<WebSession> _sessions = new List<WebSession>();
        private static Thread _coreThread;
        private static bool _running;
        private static bool _shutdown;

        public static event EventHandler<CoreStartEventArgs> Started;

        public static event EventHandler<CoreShutdownEventArgs> ShuttingDown;

        public static WebConfig Configuration { get; private set; }

        public static bool IsInitialized { get; private set; }

        public static IEnumerable<WebSession> Sessions
        {
            get
            {
                lock (_sync)
                    return _sessions.ToArray();
            }
        }

        public static void Initialize(WebConfig config)
        {
            // Only the configuration is kept, and no engine starts, so the log level and memory
            // setting have no effect here, unlike in Awesomium.
            Configuration = config;
            IsInitialized = true;
        }

        public static WebSession CreateWebSession(WebPreferences preferences)
        {
            var session = new WebSession(preferences);
            lock (_sync)
                _sessions.Add(session);
            return session;
        }

        public static WebView CreateWebView(int width, int height, WebSession session, WebViewType type)
        {
            // The type argument is ignored, so every view is an off-screen one with a blank pixel
            // surface; Awesomium creates a windowed view when Window is asked.
            return new WebView(width, height, session);
        }

        /// <summary>Runs queued work on the calling thread until Shutdown.</summary>
        public static void Run()
        {
            lock (_sync)
            {
                _coreThread = Thread.CurrentThread;
                _running = true;
            }
            var started = Started;
            if (started != null)
                started(null, new CoreStartEventArgs());

            while (true)
            {
                Action next = null;
                lock (_sync)
                {
                    while (!_shutdown && _work.Count == 0)
                        Monitor.Wait(_sync);
                    if (_work.Count > 0)
                        next = _work.Dequeue();
                    else
                        break;
                }
                next();
            }

            lock (_sync)
                _running = false;
        }

        public static void QueueWork(Action work)
        {
            lock (_sync)
            {
                if (_shutdown)
                    return;
                _work.Enqueue(work);
                Monitor.PulseAll(_sync);
            }
        }

        /// <summary>Runs the work on the core thread and returns its result.</summary>
        public static T DoWork<T>(Func<T> work)
        {
            lock (_sync)
            {
                if (!_running || Thread.CurrentThread == _coreThread)
                    return work();
            }
            T result = default(T);
            Exception error = null;
            using (var done = new ManualResetEvent(false))
            {
                QueueWork(() =>
                {
                    try { result = work(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.WaitOne();
            }
            if (error != null)
                throw new InvalidOperationException("Work on the web core failed.", error);
            return result;
        }

        public static void Shutdown()
        {
            var shuttingDown = ShuttingDown;
            if (shuttingDown != null)
                shuttingDown(null, new CoreShutdownEventArgs());
            lock (_sync)
            {
                _shutdown = true;
                Monitor.PulseAll(_sync);
            }
        }
    }

    public static class Utilities
    {
        /// <summary>An absolute URI for the text; text without a scheme is taken as an http address.</summary>
        public static Uri ToUri(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
                return uri;
            return new Uri("http://" + url.Trim(), UriKind.Absolute);
        }
    }
}
