/*
 * Hosts a browser that shows the cloud authorization page and watches each navigation for the
 * OAuth callback. The constructor points the browser at the manager's authorization link.
 * browser_Navigating passes every target URL to HandleUrlChange. Once the path contains the
 * success-callback path, HandleUrlChange reads oauth_token and oauth_verifier from the query and
 * hands them to the manager only when both are non-empty. It then closes the window.
 */
#region

    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Web;
    using System.Windows;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.Plugin;
    using ProPresenter.Common;
    using ProPresenter.BO.Common;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Tools;
    using CommunicationService;

#endregion

namespace ProPresenter.UI.Plugin
{
    using System.Windows.Forms.Integration;

    public partial class CloudSyncLoginDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// The success callback.
        /// </summary>
        /// <remarks>In a OOB situation, the callback is to extract the verifier</remarks>
        private const string SUCCESS_CALLBACK = "ProPresenter/OAuth";
        /// <summary>
        /// Shared singleton; the same instance stores the token and verifier and then starts the
        /// account reload.
        /// </summary>
        private CloudSyncManager _syncCloudManager;

        #region Constructors

        public CloudSyncLoginDialog()
            {
            InitializeComponent();
            RVWindow.SetupOwnerToMainWindow(this);
            
            _syncCloudManager = CloudSyncManager.GetInstance();
            string authLink = _syncCloudManager.AuthorizationLink;
            // With an empty or whitespace link the browser is never navigated, so no callback can
            // arrive while the window is open.
            if (!string.IsNullOrWhiteSpace(authLink))
            {
                browser.Navigate(new Uri(_syncCloudManager.AuthorizationLink));
            }
        }



        private void HandleUrlChange(Uri url)
            {
            // 
            // Look for OOB callbacks
            //
            string verifier = string.Empty;
            string token = string.Empty;

            // Uses Contains rather than equality, so a callback path with extra segments around it
            // still matches; any other URL is ignored and the page loads normally.
            if (url.AbsolutePath.Contains(SUCCESS_CALLBACK))
                {
                // Check for OOB verifier
                string query = url.Query;
                if (query.Length > 0)
                    {
                    NameValueCollection qscoll = HttpUtility.ParseQueryString(query);

                    if (qscoll["oauth_token"] != null)
                        {
                        token = qscoll["oauth_token"];
                        }
                    if (qscoll["oauth_verifier"] != null)
                        {
                        verifier = qscoll["oauth_verifier"];
                        }

                    // A callback missing either value passes nothing to the manager, so nothing is
                    // stored, yet the window still closes below.
                    if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(verifier))
                        {
                        _syncCloudManager.SetLoginVerifier(token, verifier);
                        }
                    }
                // Closes on every callback URL, with or without a query, so the callback page
                // itself never has to load.
                this.Close();
                }
            }
        #endregion

        #region PropertyChanged event and notification
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
            {
            if (PropertyChanged != null)
                {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        #endregion

        private void Window_Closing(object sender, CancelEventArgs e)
            {
            
        }
        private void browser_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
            {
            // Runs before the page loads; the navigation is not cancelled here, only inspected.
            HandleUrlChange(e.Uri);
            }
      }
    }
