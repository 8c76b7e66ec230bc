using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>The address a browser is about to open; set <see cref="Cancel"/> to stay on the current page.</summary>
    public class RVBeforeNavigate2EventArgs : EventArgs
    {
        public RVBeforeNavigate2EventArgs(string url)
        {
            URL = url;
        }

        public string URL { get; private set; }

        public bool Cancel { get; set; }
    }

    public delegate void RVBeforeNavigate2EventHandler(RVBeforeNavigate2EventArgs e);

    public delegate void RVNavigatedEventHandler();

    /// <summary>
    /// The program's embedded browser, over the system's web browser control: it opens
    /// <see cref="Source"/> and lets its owner cancel navigations. The HTTP response headers
    /// (<see cref="WebResponseHandler"/>) and page thumbnails (<see cref="ThumbnailCreated"/>) came
    /// from a browser component that is not here; the system control gives neither, so those
    /// events are not raised.
    /// </summary>
    public class RVWebBrowser : ContentControl, IRVControl
    {
        private readonly WebBrowser _browser = new WebBrowser();
        private Uri _source;

        public RVWebBrowser()
        {
            _browser.Navigating += Browser_Navigating;
            _browser.LoadCompleted += Browser_LoadCompleted;
            Content = _browser;
        }

        public event RVBeforeNavigate2EventHandler Navigating;

        public event RVNavigatedEventHandler Navigated;

        public event EventHandler<string> WebResponseHandler;

        public event EventHandler<BitmapSource> ThumbnailCreated;

        /// <summary>Whether the browser only renders its page (for a thumbnail) and takes no input.</summary>
        public bool Inactive
        {
            get { return !IsHitTestVisible; }
            set { IsHitTestVisible = !value; }
        }

        public Uri Source
        {
            get { return _source; }
            set
            {
                _source = value;
                if (value != null)
                    _browser.Navigate(value);
            }
        }

        private void Browser_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            RVBeforeNavigate2EventHandler handler = Navigating;
            if (handler == null || e.Uri == null)
                return;
            var args = new RVBeforeNavigate2EventArgs(e.Uri.ToString());
            handler(args);
            e.Cancel = args.Cancel;
        }

        private void Browser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            RVNavigatedEventHandler handler = Navigated;
            if (handler != null)
                handler();
        }
    }
}
