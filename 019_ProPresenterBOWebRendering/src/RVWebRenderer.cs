using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Awesomium.Core;
using System.Threading;
using System.Linq;
using System.Windows;
using ProPresenter.BO.Common;
using System.Windows.Threading;

/// <summary>
/// Represents a web page that can be rendered to a BitmapSource.  For best performance, limit 
/// the number of simultaneous RVWebRenderer objects.
/// </summary>
namespace ProPresenter.BO.WebRendering
{
    public class RVWebRenderer
    {
        #region Public events
        public delegate void RenderedUpdatedEvent();
        /// <summary>
        /// Event fired when the render target has been updated with the latest web page snapshot.
        /// Consumer should check the Rendered property to query this snapshot.
        /// </summary>
        public event RenderedUpdatedEvent RenderedUpdated;

        public delegate void URILoadCompleteEvent();
        /// <summary>
        /// Event fired after the web page has nominally loaded.  Consumers can probably assume
        /// the first rendering has happened by this point.
        /// </summary>
        public event URILoadCompleteEvent URILoadComplete;
        #endregion

        #region Private members
        /// <summary>
        /// The internal representation of the web page.
        /// </summary>
        private Awesomium.Core.WebView _view;

        /// <summary>
        /// The latest rendering of the web page.
        /// </summary>
        private BitmapSource _rendered;

        /// <summary>
        /// Guard against refreshing the web renderer simultaneously.
        /// </summary>
        private volatile bool _refreshInProgress;

        /// <summary>
        /// Used to create sequential calls to both Dispatcher.BeginInvoke and RVWebRenderingManager.QueueWork.
        /// Simply ensuring the BeginInvoke comes after QueueWork isn't enough due to internal mechanisms but
        /// QueueWork maintains our order as a queue.
        /// </summary>
        private enum RefreshState
        {
            /// <summary>
            /// Ordered lowest to highest so states can be compared with &lt; and &lt;=; a pending
            /// request only ever raises the state, so a queued URL reload is never downgraded to an
            /// image refresh.
            /// </summary>
            None,
            Image,
            Resize,
            URL
        }
        /// <summary>
        /// Read and written from the UI dispatcher, the Awesomium thread and callers of the Request
        /// methods; changes from request methods happen under _lock.
        /// </summary>
        private volatile RefreshState _refreshState;

        /// <summary>
        /// Flag set when a resize is being processed.
        /// </summary>
        private volatile bool _resizeInProgress;

        /// <summary>
        /// The width of our target rendering.
        /// </summary>
        private int _width;

        /// <summary>
        /// The height of our target rendering.
        /// </summary>
        private int _height;

        /// <summary>
        /// The URL we want to render.
        /// </summary>
        private Uri _queuedUri;

        /// <summary>
        /// The URL we have rendering.
        /// </summary>
        private Uri _activeUri;

        /// <summary>
        /// A flag to say that we have successfully loaded the web page we want to render.
        /// </summary>
        private bool _uriLoaded;

        /// <summary>
        /// Flag if we want this object to be constantly sending rendered content via timer.
        /// 
        /// We should be able to turn this off if we don't need it.
        /// </summary>
        private bool _requiresLiveUpdates;

        /// <summary>
        /// Indicates that the control feeding on us is not currently active.
        /// 
        /// In this case, no need to refresh pages or updates.
        /// </summary>
        private bool _sleepMode;

        /// <summary>
        /// Synchronous objects.
        /// </summary>
        private object _lock = new object();
        private object _interthreadLock = new object();

        /// <summary>
        /// Timer that performs our continuous updating after the web page has loaded.
        /// 
        /// This provides a continuous image of the rendered video webpage.
        /// </summary>
        private Timer _liveUpdateTimer;

        /// <summary>
        /// Whether <see cref="WebPreferences.WebAudio"/> is enabled
        /// </summary>
        private bool _audioEnabled = true;
        #endregion

        #region Public properties
        /// <summary>
        /// Retrieves the latest rendering of the web page to the render target.
        /// </summary>
        public BitmapSource Rendered
        {
            get { return _rendered; }
        }

        /// <summary>
        /// Returns whether we have any rendering updates pending.
        /// </summary>
        public bool RefreshInProgress
        {
            get { return _refreshInProgress; }
        }

        /// <summary>
        /// Gets target width.
        /// </summary>
        public int Width
        {
            get { return _width; }
        }

        /// <summary>
        /// Gets target height.
        /// </summary>
        public int Height
        {
            get { return _height; }
        }

        /// <summary>
        /// Returns whether the requested page has loaded.  Fires URILoadComplete when it becomes true.
        /// </summary>
        public bool URILoaded
        {
            get { return _uriLoaded; }
            set
            {
                if (_uriLoaded != value)
                {
                    _uriLoaded = value;
                    if (_uriLoaded && URILoadComplete != null)
                        URILoadComplete();
                }
            }
        }

        /// <summary>
        /// If true, then keep the display updated via timer.  We need this if we have an always-live 
        /// web backdrop, but can eliminate it if we have a backdrop that is static or does not update
        /// regularly.
        /// </summary>
        public bool RequiresLiveUpdates
        {
            get { return _requiresLiveUpdates; }
            set
            {
                if (_requiresLiveUpdates != value)
                {
                    _requiresLiveUpdates = value;
                    SetupLiveUpdating();
                }
            }
        }

        /// <summary>
        /// Controls passive renderer mode.
        /// 
        /// When set to true, the accompanying WebView is released and pending refreshes are dropped.
        /// Any later update request wakes the renderer up again.
        /// </summary>
        public bool SleepMode
        {
            get { return _sleepMode; }
            set
            {
                if (_sleepMode != value)
                {
                    _sleepMode = value;
                    if (_sleepMode)
                        BeginSleep();
                }
            }
        }

        /// <summary>
        /// Indicates whether web audio is enabled
        /// </summary>
        public bool AudioEnabled
        {
            get { return _audioEnabled; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="width">Desired width</param>
        /// <param name="height">Desired height</param>
        public RVWebRenderer(int width, int height)
        {
            _width = width;
            _height = height;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Creates native resources of objects if required.  This must be called on the Awesomium thread.
        /// </summary>
        private bool CreateResources()
        {
            // Gives the web core up to one second to report Started; if it has not, no view is
            // created and the caller treats the refresh as finished.
            if (!RVWebRenderingManager.WaitForWebCore(1000))
                return false;

            if (_view == null)
            {
                try
                {
                    // The view is created against the last session, which is the one made in
                    // CoreThreadProc with hidden scrollbars and web audio off.
                    _view = WebCore.CreateWebView(Width, Height, WebCore.Sessions.Last(), WebViewType.Offscreen);
                }
                catch (Exception) { }

                // A failure to create the view is swallowed above and reported here as false, so
                // callers never see an exception.
                if (_view == null)
                    return false;

                _view.LoadingFrameComplete += _view_LoadingFrameComplete;
                _view.LoadingFrameFailed += _view_LoadingFrameFailed;
                _view.Crashed += _view_Crashed;
            }
            return true;
        }

        /// <summary>
        /// The web view crashed; treat the page as loaded so waiting consumers carry on.
        /// </summary>
        private void _view_Crashed(object sender, CrashedEventArgs e)
        {
            // Setting this to true fires URILoadComplete if it was false, so consumers waiting on
            // the load are released even though nothing rendered.
            URILoaded = true;
            HandleNextRefreshState(RefreshState.URL);
        }

        /// <summary>
        /// Event fires when the surface buffer has been resized, causing this bitmap to be outdated.
        /// </summary>
        private void _view_Surface_Resized(object sender, SurfaceResizedEventArgs e)
        {
            try
            {
                UpdateRendered(_view);
            }
            catch (Exception) { }
        }

        private void _view_LoadingFrameComplete(object sender, FrameEventArgs e)
        {
            try
            {
                if (e.IsMainFrame)
                {
                    URILoaded = true;
                    // Takes the pixels at the moment the main frame finishes loading; later
                    // script-driven changes need live updates or another rendering request to show
                    // up.
                    UpdateRendered(sender as WebView);
                }
            }
            catch (Exception) { }
            finally
            {
                //If redrawing is required, do so even if the URL change was not successful.
                if (e.IsMainFrame)
                {
                    URILoaded = true;
                    // Runs whether or not the update above threw, so a pending refresh chain
                    // always continues after a load ends.
                    HandleNextRefreshState(RefreshState.URL);
                }
            }
        }

        private void _view_LoadingFrameFailed(object sender, LoadingFrameFailedEventArgs e)
        {
            try
            {
                if (e.IsMainFrame)
                {
                    URILoaded = true;
                    UpdateRendered(sender as WebView);
                }
            }
            catch (Exception) { }
            finally
            {
                //If redrawing is required, do so even if the URL change was not successful.
                if (e.IsMainFrame)
                {
                    URILoaded = true;
                    // A failed load also ends the URL step, so a URL queued meanwhile is still
                    // tried and waiting image refreshes still run.
                    HandleNextRefreshState(RefreshState.URL);
                }
            }
        }

        /// <summary>
        /// Copies what's currently on the web surface into a frozen bitmap and publishes it
        /// as the latest rendering, on the UI thread if required.
        /// </summary>
        /// <param name="view">The web view whose surface is copied</param>
        private void UpdateRendered(WebView view)
        {
            try
            {
                // Ignores callbacks from a view that was disposed or replaced by sleep, so a stale
                // page never overwrites the current rendering.
                if (view == null || view != _view)
                    return;

                var surface = view.Surface as BitmapSurface;
                if (surface != null)
                {
                    Action action = null;
                    {
                        // Copies the native buffer into a managed bitmap. The buffer size is width
                        // * height * 4 bytes for Bgra32, for example 1920 x 1080 gives 8,294,400
                        // bytes.
                        BitmapSource bitmap = BitmapSource.Create(surface.Width, surface.Height,
                                  96, 96, PixelFormats.Bgra32, null,
                                  surface.Buffer, surface.Width * surface.Height * 4,
                                  surface.RowSpan);

                        if (bitmap != null)
                        {
                            // Freezing lets the bitmap made on the Awesomium thread be handed to
                            // and read on the UI thread.
                            bitmap.Freeze();
                            if (action == null)
                                action = () => UpdateRendered(bitmap);
                              
                            RVBOHelper.DispatchIfRequired(action);
                        }

                    }
                }
            }
            catch (Exception) { }
        }

        private void UpdateRendered(BitmapSource bitmap)
        {
            _rendered = bitmap;

            if (RenderedUpdated != null)
                RenderedUpdated();
        }

        /// <summary>
        /// Updates the web page.  This runs on the Awesomium thread.
        /// </summary>
        private void UpdatePage()
        {
            // The active URI is recorded before the view exists, so a failed creation still counts
            // this URI as handled and HandleNextRefreshState does not retry it on its own.
            _activeUri = _queuedUri;
            if (!CreateResources())
            {
                HandleNextRefreshState(RefreshState.URL);
                return;
            }

            if (_view != null)
            {
                // Cleared before navigating so the load-complete handler sees a change back to
                // true and fires URILoadComplete again for the new page.
                URILoaded = false;
                _view.Source = _activeUri;
            }
        }

        /// <summary>
        /// Updates the Rendering Surface with the current Awesomium surface.  This runs on the
        /// Awesomium thread.
        /// </summary>
        private void UpdateRendering()
        {
            UpdateRendered(_view);
            // Ends this image step; any image or URL requests that arrived while it was running
            // are started from here.
            HandleNextRefreshState(RefreshState.Image);
        }

        /// <summary>
        /// Resize the current Awesomium surface.  This runs on the Awesomium thread.
        /// </summary>
        private void ResizeRendering()
        {
            if (_view != null)
            {
                var webSurface = _view.Surface as BitmapSurface;
                if (webSurface != null)
                {
                    // Remove then re-add in case view.Resize() is a no-op because _width/_height are the same.
                    webSurface.Resized -= _view_Surface_Resized;
                    // Attached each time because Resize may not raise Resized when the size is
                    // unchanged; removing it first keeps the handler from being added twice.
                    webSurface.Resized += _view_Surface_Resized;
                    _view.Resize(_width, _height);
                }
            }

            // Cleared even with no view or surface, so a later Resize call can queue again.
            _resizeInProgress = false;
        }

        /// <summary>
        /// Releases the native web view on the Awesomium thread and clears any pending refresh state.
        /// </summary>
        private void BeginSleep()
        {
            // Queued rather than run here, because the view must be disposed on the Awesomium
            // thread and after any work already queued for it.
            RVWebRenderingManager.QueueWork(
                () =>
                {
                    // Drops pending refreshes; a later request wakes the renderer and
                    // CreateResources makes a new view.
                    _refreshState = RefreshState.None;
                    _refreshInProgress = false;
                    _resizeInProgress = false;
                    try
                    {
                        if (_view != null)
                        {
                            _view.Dispose();
                            _view = null;
                        }
                    }
                    catch (Exception) { }
                }
                );
        }

        /// <summary>
        /// Sets up this RVWebRenderer for the next refresh state request sequences.
        /// </summary>
        /// <param name="previousState"></param>
        private void HandleNextRefreshState(RefreshState previousState)
        {
            if (Application.Current != null)
            {
                Dispatcher d = Application.Current.Dispatcher;
                // Marshalled to the UI dispatcher so the state decision runs under _lock on one
                // thread, after the work item that called it has returned.
                d.BeginInvoke((Action)(() =>
                {
                    lock (_lock)
                    {
                        // This rather clunky operation makes sure we maintain a state left-to-right,
                        // always refreshing the image, leaving the page refresh for last.  If the 
                        // user makes a bunch of image refresh requests, we should wind up
                        // with a low state and do a lowest possible image refresh request.
                        //
                        // This is done because page renders are SLOW and by the time we get
                        // around to doing it it might not matter.
                        if (_refreshState <= previousState)
                            _refreshState = RefreshState.None;

                        // A URL that changed since the last load always takes priority over an
                        // image refresh.
                        if (_queuedUri != null && _queuedUri != _activeUri)
                            _refreshState = RefreshState.URL;


                        // Must be cleared before the switch, otherwise the Request methods below
                        // would only record state and never queue work.
                        _refreshInProgress = false;
                        switch (_refreshState)
                        {
                            case RefreshState.Image:
                                RequestRenderingUpdate();
                                break;
                            case RefreshState.URL:
                                RequestPageUpdate(_queuedUri);
                                break;
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Starts or ends our continuous update timer.
        /// </summary>
        private void SetupLiveUpdating()
        {
            if (_requiresLiveUpdates)
            {
                if (_liveUpdateTimer == null)
                    _liveUpdateTimer = new Timer(LiveUpdateProc, null, 16, 16);
            }
            else
            {
                if (_liveUpdateTimer != null)
                {
                    _liveUpdateTimer.Dispose();
                    _liveUpdateTimer = null;
                }
            }
        }

        /// <summary>
        /// Proc called for each continuous update, every 16 milliseconds.
        /// </summary>
        /// <param name="unused"></param>
        private void LiveUpdateProc(Object unused)
        {
            // The timer stops itself once the renderer sleeps; turning RequiresLiveUpdates off and
            // on again creates a new timer.
            if (SleepMode)
            {
                if (_liveUpdateTimer != null)
                {
                    _liveUpdateTimer.Dispose();
                    _liveUpdateTimer = null;
                }
            }
            else
            {
                RequestRenderingUpdate();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Call this to resize the render target.  After this call, you need to relocate the 
        /// render target's UI element location in your UI to fit the new size.  You can poll
        /// the Rendered property of this object as a guide.
        /// </summary>
        /// <param name="width">Desired width</param>
        /// <param name="height">Desired height</param>
        public void Resize(int width, int height)
        {
            lock (_lock)
            {
                // If we resize, we might require a renderer, so wake-up.
                SleepMode = false;

                _width = width;
                _height = height;

                //always queue resize, regardless of other bits.
                if (!_resizeInProgress)
                {
                    _resizeInProgress = true;
                    RVWebRenderingManager.QueueWork(ResizeRendering);
                }
            }
        }

        /// <summary>
        /// Queues up a request to update the Uri being rendered.
        /// </summary>
        /// <param name="uri"></param>
        public void RequestPageUpdate(Uri uri)
        {
            if (uri == null)
                return;

            lock (_lock)
            {
                // If we request an update, we might require a renderer, so wake-up.
                SleepMode = false;

                _queuedUri = uri;
                // While a refresh is running the new URI is only recorded; HandleNextRefreshState
                // loads it when the current step ends.
                if (_refreshInProgress)
                {
                    if (_refreshState < RefreshState.URL)
                        _refreshState = RefreshState.URL;
                }
                else
                {
                    _refreshInProgress = true;
                    RVWebRenderingManager.QueueWork(UpdatePage);
                }
            }
        }

        /// <summary>
        /// Queues up an update to the page currently being rendered.
        /// </summary>
        /// <param name="url"></param>
        public void RequestPageUpdate(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return;

            Uri uri;
            try
            {
                // Any string the conversion rejects is ignored without raising an error.
                uri = Awesomium.Core.Utilities.ToUri(url);
            }
            catch (Exception)
            { return; }

            RequestPageUpdate(uri);
        }

        /// <summary>
        /// Queues up an update to the Rendered render target.
        /// </summary>
        public void RequestRenderingUpdate()
        {
            lock (_lock)
            {
                // If we request an update, we might require a renderer, so wake-up.
                SleepMode = false;

                if (_refreshInProgress)
                {
                    // A URL request already pending is kept, because Image ranks lower than URL.
                    if (_refreshState < RefreshState.Image)
                        _refreshState = RefreshState.Image;
                }
                else
                {
                    _refreshInProgress = true;
                    RVWebRenderingManager.QueueWork(UpdateRendering);
                }
            }
        }
        #endregion
    }
}
