/*
 * Runs a Twitter OAuth sign-in in an embedded browser and captures the callback values.
 * GetInstance keeps one window in a static field, started at the OAuthTwitter authorization link
 * with its token and secret. ShowTwitterAuthorizationDialog shows that window modally. When a
 * navigation reaches the callback address, the query values are stored and the window closes.
 * Closing clears the static instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using ProPresenter.BO.Plugin.Twitter;
using System.Web;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;


namespace ProPresenter.UI.Plugin.Twitter
{
    /// <summary>
    /// Interaction logic for RVTwitterAuthorizationWindow.xaml
    /// </summary>
    public partial class RVTwitterAuthorizationWindow : Window
    {
        private OAuthTwitter _oauth;
        private string _token;
        private string _verifier;
        private string _tokenSecret;
        private string _username;
        private static RVTwitterAuthorizationWindow _instance;
        private static OAuthTwitter _oauthTwitter;
        
        public string Token { get { return _token; } }
        public string Username { get { return _username; } }
        public string Verifier { get { return _verifier; } }
        public string TokenSecret { get { return _tokenSecret; } }

        private RVTwitterAuthorizationWindow(OAuthTwitter oauthTwitter)
        {
            _oauth = oauthTwitter;
            _token = null;
            InitializeComponent();
            
            _token = _oauth.Token;
            _tokenSecret = _oauth.TokenSecret;
            browser.Source = new Uri(_oauth.AuthorizationLink);
            browser.Navigating += this.browser_Navigating;

            HideScriptErrors(browser, true);
        }

        /// <summary>
        /// Reads the WebBrowser's private _axIWebBrowser2 field by reflection and sets Silent on
        /// the COM browser object it holds. If the field is absent, nothing happens. If the object
        /// is not created yet, the call is retried from the Loaded event.
        /// </summary>
        public void HideScriptErrors(WebBrowser wb, bool hide)
        {
            var fiComWebBrowser = typeof(WebBrowser).GetField("_axIWebBrowser2",
                BindingFlags.Instance | BindingFlags.NonPublic);
            if (fiComWebBrowser == null)
                return;

            var objComWebBrowser = fiComWebBrowser.GetValue(wb);
            if (objComWebBrowser == null)
            {
                wb.Loaded += (o, s) => HideScriptErrors(wb, hide); //In case we are to early
                return;
            }

            objComWebBrowser.GetType().InvokeMember("Silent", BindingFlags.SetProperty, null, objComWebBrowser,
                new object[] { hide });
        }

        private void browser_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            HandleUrlChange(e.Uri);
        }
        private void HandleUrlChange(Uri url)
        {
            // Any URL containing the callback path counts, wherever it appears in the address.
            // Only keys present in the query overwrite fields: ?oauth_token=a&oauth_verifier=b
            // sets Token to a and Verifier to b, while Username stays as it was. An empty query
            // just closes the window.
            if (url.AbsoluteUri.Contains("/oauth_callback.php"))
            {
                string q = url.Query;
                if (q.Length > 0)
                {
                    NameValueCollection qscoll = HttpUtility.ParseQueryString(q);
                    if (qscoll["oauth_token"] != null)
                    {
                        _token = qscoll["oauth_token"];
                    }
                    if (qscoll["oauth_verifier"] != null)
                    {
                        _verifier = qscoll["oauth_verifier"];
                    }
                    if (qscoll["screen_name"] != null)
                    {
                        _username = qscoll["screen_name"];
                    }
                }
                Close();
            }
        }
        /// <summary>
        /// Returns the existing window when there is one and ignores the argument in that case. The
        /// OAuthTwitter is stored only when a new window is built, and
        /// ShowTwitterAuthorizationDialog relies on that stored value.
        /// </summary>
        public static RVTwitterAuthorizationWindow GetInstance(OAuthTwitter oAuthTwitter)
        {
            if (_instance == null)
            {
                _instance = new RVTwitterAuthorizationWindow(oAuthTwitter);
                _oauthTwitter = oAuthTwitter;
            }
            return _instance;
        }

        public static void ShowTwitterAuthorizationDialog()
        {
            RVTwitterAuthorizationWindow dialog = RVTwitterAuthorizationWindow.GetInstance(_oauthTwitter);
            // Calling this while the window is already loaded closes it instead of showing it
            // again.
            if (dialog.IsLoaded)
            {
                dialog.Close();
                return;
            }
            dialog.ShowDialog();
        }

        /// <summary>
        /// Builds the window with no OAuth object, link or navigation handler, so the browser loads
        /// nothing and no callback is captured.
        /// </summary>
        public RVTwitterAuthorizationWindow()
        {
            InitializeComponent();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Clearing the field makes the next GetInstance build a new window instead of
            // returning this closed one.
            _instance = null;
        } 

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (browser != null)
            {
                browser.Dispose();

                browser = null;
            }
        }
    }
}
