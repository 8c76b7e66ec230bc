/*
 * Loads the view model's AuthorizationLink into an embedded browser and checks each navigation for
 * a redirect carrying OAuth callback parameters. When both parameter names appear, the query is
 * parsed, and non-empty token and verifier values go to SetLoginDetails before the dialog closes.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Controls;
using System.Windows.Navigation;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVSongSelectSearchLoginDialog.xaml
	/// </summary>
	public partial class RVSongSelectSearchLoginDialog : RVWindow
	{
		private RVSongSelectSearchViewModel _songSelectViewModel;

		private const string OAUTH_TOKEN = "oauth_token";
		private const string OAUTH_VERIFIER = "oauth_verifier";

		public RVSongSelectSearchLoginDialog()
		{
			InitializeComponent();
			SetupOwnerToMainWindow(this);

			_songSelectViewModel = RVSongSelectSearchViewModel.GetInstance();
			var authorizationLink = _songSelectViewModel.AuthorizationLink;
			// With an empty link, the browser is left without a source.
			if (!string.IsNullOrEmpty(authorizationLink))
			{
				WebBrowser.Source = new Uri(_songSelectViewModel.AuthorizationLink);
			}
		}

		private void WebBrowser_Navigating(object sender, NavigatingCancelEventArgs e)
		{
			var oauthToken = string.Empty;
			var oauthVerifier = string.Empty;

            // The substring test only filters URLs; the values come from the parsed query. Once
            // both names match, the dialog closes even if a value is empty and nothing was stored.
            if (e.Uri.ToString().Contains(OAUTH_TOKEN) && e.Uri.ToString().Contains(OAUTH_VERIFIER))
            {
                var query = e.Uri.Query;
                if(query.Length > 0)
                {
                    NameValueCollection  loginDetails = System.Web.HttpUtility.ParseQueryString(query);
                    if(loginDetails[OAUTH_TOKEN] != null)
                    {
                        oauthToken = loginDetails[OAUTH_TOKEN];
                    }
                    if(loginDetails[OAUTH_VERIFIER] != null)
                    {
                        oauthVerifier = loginDetails[OAUTH_VERIFIER];
                    }

                    if (!string.IsNullOrEmpty(oauthToken) && !string.IsNullOrEmpty(oauthVerifier))
                    {
                        _songSelectViewModel.SetLoginDetails(oauthToken, oauthVerifier);
                    }
                }

				Close();
			} 
		}
	}
}
