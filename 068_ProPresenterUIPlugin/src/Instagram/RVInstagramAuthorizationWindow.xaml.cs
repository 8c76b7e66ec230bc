/*
 * Shows an embedded browser at the Instagram authorization page and turns the redirect that
 * follows into an access token and username. The private constructor points the browser at the
 * code URL from OAuthInstagram. Each navigation goes through HandleUrlChange: on the redirect path
 * it reads the code parameter, posts it to the token URL, parses the JSON reply and then closes
 * the window. GetInstance keeps one window in a static field until OnClosing clears it.
 * ShowInstagramAuthorizationDialog reuses the OAuthInstagram saved by GetInstance, so GetInstance
 * must run before it.
 */
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Windows.Navigation;
using ProPresenter.BO.Plugin.Instagram;
using Newtonsoft.Json.Linq;
using System.Windows;

namespace ProPresenter.UI.Plugin.Instagram
{
    public partial class RVInstagramAuthorizationWindow : Window
    {
        #region Fields (6) 

        // saves the autorization code
        private string _code;
        // builds the url for instagram api querios
        private OAuthInstagram _oauth;
        // saves access token
        private string _token;
        // returns the access token
        public string Token
        {
            get { return _token; }
        }
        // save username
        private string _username;
        // saves username 
        public string Username
        {
            get { return _username; }
        } 
        // singleton object
        private static RVInstagramAuthorizationWindow _instance;
        // a object of oAuth class
        private static OAuthInstagram _oauthInstagram;
        // whether the access token was received
        private bool _receivedToken;

        #endregion Fields 

        #region Constructors (2) 

        // Contructor
        private RVInstagramAuthorizationWindow(OAuthInstagram oauthInstagram)
        {
            _oauth = oauthInstagram;
            _token = null;
            this.InitializeComponent();

            // Token starts as whatever the OAuthInstagram already holds; it is overwritten only
            // when the token request returns a non-blank reply.
            _token = _oauth.Token;
            _receivedToken = false;

            browser.Source = new System.Uri(_oauth.AuthorizationRequestCodeURL);
            browser.Navigating += browser_Navigating;
        }

        /// <summary>
        /// passes the url the web browser navigates to on for handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void browser_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            HandleUrlChange(e.Uri);
        }

        /// <summary>
        /// checks the url in web browser and requests the access token
        /// </summary>
        /// <param name="url">url</param>
        private void HandleUrlChange(System.Uri url)
        {
            // Only navigations to a path containing /instagram/oauth are handled, and only until a
            // token has been stored. Other pages of the sign-in flow pass through untouched.
            if (url.AbsolutePath.Contains("/instagram/oauth") && !_receivedToken)
            {
                string query = url.Query;
                if (query.Length > 0)
                {
                    // Uri.Query includes the leading '?', which is removed before parsing; for
                    // example "?code=abc" becomes "code=abc".
                    if (query[0] == '?')
                    {
                        query = query.Substring(1);
                    }
                    NameValueCollection collection = System.Web.HttpUtility.ParseQueryString(query);



                    if (collection["code"] != null)
                    {
                        _code = collection["code"];
                    }
                    else
                    {
                        // A redirect with no code parameter closes the window at once, with no
                        // token request, leaving Token at its earlier value.
                        Close();
                        return;
                    }
                    
                    Dictionary<string, string> post_params = new Dictionary<string, string>();
                    post_params.Add("client_id", "YOUR_CLIENT_ID");
                    post_params.Add("client_secret", "YOUR_CLIENT_SECRET");
                    post_params.Add("grant_type", "authorization_code");
                    post_params.Add("redirect_uri", "http://www.vendor.example/instagram/oauth");
                    post_params.Add("code", _code);

                    // The code is exchanged for a token by a form post to
                    // AuthorizationRequestTokenURL. A blank reply skips parsing, and the window
                    // just closes.
                    string response = _oauth.HttpPost(_oauth.AuthorizationRequestTokenURL, post_params);
                    if (!string.IsNullOrWhiteSpace(response))
                    {
                        JObject jsonData = JObject.Parse(response);
                        // If the reply has no user object, the nested SelectToken call fails and
                        // the error is swallowed. In that case _token may already be set while
                        // _username stays null.
                        try
                        {
                            _token = (string)jsonData.SelectToken("access_token");
                            _username = (string)jsonData.SelectToken("user").SelectToken("username");
                        }
                        catch
                        {
                            
                        }
                        // The flag stops this handler from acting on later navigations once a
                        // non-null token is stored.
                        if (_token != null)
                        {
                            _receivedToken = true;
                        }
                    }
                    // The window closes after every exchange attempt, whether or not a token was
                    // obtained.
                    Close();
                }
            }
        }

        /// <summary>
        /// set the current object to a new instance of authorization dialog object
        /// </summary>
        /// <param name="oAuthInstagram">object of oauth class</param>
        /// <returns></returns>
        public static RVInstagramAuthorizationWindow GetInstance(OAuthInstagram oAuthInstagram)
        {
            // A window is built, and the OAuthInstagram recorded, only when no window currently
            // exists; otherwise the argument is ignored.
            if (_instance == null)
            {
                _instance = new RVInstagramAuthorizationWindow(oAuthInstagram);
                _oauthInstagram = oAuthInstagram;
            }
            return _instance;
        }
        /// <summary>
        /// SHows Instagram dialog
        /// </summary>
        public static void ShowInstagramAuthorizationDialog()
        {
            var instagramDialog = GetInstance(_oauthInstagram);
            // A window that is already loaded is closed instead of being shown a second time.
            if (instagramDialog.IsLoaded)
            {
                instagramDialog.Close();
            }
            else
            {
                instagramDialog.ShowDialog();
            }
        }

        #endregion Constructors 

        #region Methods (3) 

        // Protected Methods (1) 

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Clearing the static field lets the next GetInstance build a fresh window, since a
            // closed WPF Window cannot be shown again.
            _instance = null;
        }
        // Private Methods (1) 

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Disposes the browser control and nulls the field, so a second Closing event skips
            // the disposal.
            if (browser != null)
            {
                browser.Dispose();
                this.browser = null;
            }
        }

        #endregion Methods 

        /// <summary>
        /// Builds the window without an OAuthInstagram, browser source or Navigating handler, so it
        /// performs no authorization by itself.
        /// </summary>
        public RVInstagramAuthorizationWindow()
        {
            this.InitializeComponent();
        }
    }
}
