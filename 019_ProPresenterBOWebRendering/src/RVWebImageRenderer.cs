using System;
using System.Windows.Media.Imaging;
using System.Timers;

/// <summary>
/// Performs an asynchronous rendering of a web page into a bitmap.  This service class
/// schedules a web rendering and ultimately provides an image BitmapSource to the caller.
/// 
/// This image rendering is size-based and Uri-based.  This object only produces an image
/// version of the requested Uri.
/// 
/// These objects should be re-used with the Request method as much as possible to avoid
/// allocating even more memory.
/// </summary>
namespace ProPresenter.BO.WebRendering
{
    public class RVWebImageRenderer
    {
        #region Constants
        /// <summary>
        /// Rendering timeout in milliseconds.  When it expires, ImageCompleted is fired with
        /// a null thumbnail.
        /// </summary>
        private const int TIMEOUT_INTERVAL = 15000;
        #endregion

        #region Public events

        public delegate void ImageCompletedEvent(RVWebImageRenderer renderer, BitmapSource thumbnail, object tag);
        /// <summary>
        /// Event fired once a bitmap image has been completed.  Thumbnail is null if the
        /// rendering timed out.
        /// </summary>
        public event ImageCompletedEvent ImageCompleted;

        #endregion

        #region Private members

        /// <summary>
        /// An RVWebRenderer that is brought to life on-demand.
        /// </summary>
        private RVWebRenderer _renderer;

        /// <summary>
        /// Rendering timeout.
        /// </summary>
        private Timer _timeout;

        #endregion

        #region Constructors
        /// <summary>
        /// Empty constructor for public interface.
        /// </summary>
        public RVWebImageRenderer()
        {
            RVWebRenderingManager.Initialize();
        }
        #endregion

        #region Public methods and properties

        /// <summary>
        /// Creates a thumbnail bitmap, sent as an argument for the ImageCompleted event, from the
        /// specified URL and with the specified dimensions factored.
        /// </summary>
        /// <param name="url">URL to convert into a bitmap</param>
        /// <param name="width">Target width for bitmap</param>
        /// <param name="height">Target height for bitmap</param>
        public void Request(string url, int width, int height)
        {
            // Release our old renderer
            if (_renderer != null)
            {
                // The old renderer is put to sleep and its handler removed, so a late frame from
                // the previous request cannot finish the new one.
                _renderer.SleepMode = true;    // Turn renderer off.
                _renderer.RenderedUpdated -= _renderer_RenderedUpdated;
                _renderer = null;
            }

            // Release our old timer
            if (_timeout != null)
            {
                _timeout.Elapsed -= _timeout_Elapsed;
                _timeout.Dispose();
                _timeout = null;
            }

            _renderer = new RVWebRenderer(width, height);
            // A thumbnail needs only one frame: the first RenderedUpdated after the load ends the
            // request.
            _renderer.RequiresLiveUpdates = false;
            _renderer.RenderedUpdated += _renderer_RenderedUpdated;
            _renderer.RequestPageUpdate(url);

            // We do want a timeout set
            _timeout = new Timer(TIMEOUT_INTERVAL);
            _timeout.Elapsed += _timeout_Elapsed;
            _timeout.Start();
        }

        /// <summary>
        /// Call to cancel this current image rendering.
        /// </summary>
        public void Cancel()
        {
            Cleanup();
        }

        /// <summary>
        /// User-defined tag object, can be whatever you'd like.
        /// </summary>
        public object Tag { get; set; }

        #endregion


        #region Private methods
        
        /// <summary>
        /// Event that occurs when the renderer surface has been updated.  Generates an
        /// image and sends it.
        /// </summary>
        private void _renderer_RenderedUpdated()
        {
            if (ImageCompleted != null && _renderer != null)
                ImageCompleted(this, _renderer.Rendered, Tag);

            Cleanup();
        }

        /// <summary>
        /// Rendering timed out; report a null thumbnail and clean up.
        /// </summary>
        private void _timeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (ImageCompleted != null && _renderer != null)
                ImageCompleted(this, null, Tag);

            Cleanup();
        }

        /// <summary>
        /// Light cleanup.
        /// </summary>
        private void Cleanup()
        {
            if (_renderer != null)
            {
                _renderer.SleepMode = true;    // Turn renderer off.
                _renderer.RenderedUpdated -= _renderer_RenderedUpdated;
                _renderer = null;
            }

            if (_timeout != null)
            {
                _timeout.Elapsed -= _timeout_Elapsed;
                _timeout.Dispose();
                _timeout = null;
            }

            // Subscribers are removed after every result or Cancel, so callers must subscribe
            // again before the next Request.
            ImageCompleted = null;
        }
        #endregion
    }
}
