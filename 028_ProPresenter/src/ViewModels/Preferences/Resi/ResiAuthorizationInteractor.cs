/*
 * Manages the Resi account login and logout for the plugin. Login writes cookies that describe the
 * plugin on the app endpoint, fetches the authorization URL and shows a login dialog. Logout needs
 * internet and shows the deauthorization web page in a modal window. Only when that page reaches
 * the success path does it stop the plugin if needed, deauthorize and remove the plugin. An
 * invalid account status deauthorizes on its own, and a custom-endpoints warning appears once the
 * main window content has rendered.
 */
using System;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.MessageService;
using Pro.Common.OAuth;
using Pro.Common.Utility;
using Pro.Reporting;
using Pro.UI.DialogService;
using Pro.UI.Factories.LoginDialog;
using Pro.Web.Cookies;
using ProPresenter.DO;
using ProPresenter.DO.Resi;
using Microsoft.Web.WebView2.Wpf;
using System.Windows;
using ProPresenter.ViewModels.Resi;

namespace ProPresenter.ViewModels.Preferences.Resi
{
    public class ResiAuthorizationInteractor : LinkedNotifyPropertyChangedBase, IResiAuthorizationInteractor
    {
        /// <summary>
        /// Path fragment searched for in the last navigated URL to detect that deauthorization
        /// succeeded.
        /// </summary>
        private const string DeauthorizationSuccess = "/unregisteruploader/success";

        private readonly IResiWebClient _webClient;
        private readonly IResiPlugin _plugin;
        private readonly ICookieManagerService _cookieManagerService;
        private readonly ILoginDialogFactory _loginDialogFactory;
        private readonly IResiPrompt _resiPrompt;
        private readonly IInternetAccess _internetAccess;

        /// <summary>
        /// True only when the plugin status is NotInstalled or BrowserNotAvailable.
        /// </summary>
        public bool CanExecute => _plugin.CurrentStatus.IsAnyOf(ResiStreamStatus.NotInstalled, ResiStreamStatus.BrowserNotAvailable);

        public ResiAuthorizationInteractor(IResiWebClient webClient, IResiPlugin plugin, ICookieManagerService cookieManagerService, ILoginDialogFactory loginDialogFactory, IResiPrompt resiPrompt, IMessageService messageService, IInternetAccess internetAccess)
        {
            _webClient = webClient;
            _plugin = plugin;
            _cookieManagerService = cookieManagerService;
            _loginDialogFactory = loginDialogFactory;
            _resiPrompt = resiPrompt;
            _internetAccess = internetAccess;

            // An Invalid account only deauthorizes; the plugin is neither stopped nor removed
            // here.
            LinkAction(nameof(IResiPlugin.AccountStatus), () =>
            {
                if (_plugin.AccountStatus == AccountStatus.Invalid)
                {
                    Deauthorize();
                }
            });

            LinkProperties(nameof(_plugin.CurrentStatus), nameof(CanExecute));
            // This subscription is what makes the linked action above and the CanExecute link
            // fire.
            _plugin.PropertyChanged += RaiseLinkedValues;

            // When messageService is null, no warning subscription is made.
            messageService?.SubscribeToMessage<MainWindowContentRenderedMessage>(_ =>
            {
                /*
                 * If we are not using the default endpoints, we need to let
                 * the user know.
                */
                if (_webClient.UsesCustomEndpoints)
                {
                    _resiPrompt.ShowCustomEndpointsWarning();
                }
            });
        }

        public async Task ExecuteLoginAsync()
        {
            var appEndpoint = _webClient.Endpoints.AppEndpoints;

            // The cookies are set on the app endpoint before the login window is built, and the
            // window gets the same cookie manager. With no plugin info, version and endpoint
            // become empty strings, and the port value is null.
            _cookieManagerService.SetCookie(appEndpoint.UrlString, "plugin-can-install", "true");
            _cookieManagerService.SetCookie(appEndpoint.UrlString, "plugin-version", _plugin.Info?.VersionString ?? string.Empty);
            _cookieManagerService.SetCookie(appEndpoint.UrlString, "plugin-enabled-platforms", "mac");
            _cookieManagerService.SetCookie(appEndpoint.UrlString, "plugin-installed-channel", "nightly");
            _cookieManagerService.SetCookie(appEndpoint.UrlString, "plugin-active-endpoint", _plugin.Info?.PluginModel?.FtlEndpoint ?? string.Empty);
            _cookieManagerService.SetCookie(appEndpoint.UrlString, "plugin-active-port", _plugin.Info?.PluginModel?.FtlPort.ToString());

            // Awaited first so the dialog opens on the authorization resource.
            var authorizationUrl = await _webClient.GetAuthorizationResourceAsync();

            var loginWindow = _loginDialogFactory.Create(appEndpoint.UrlString, authorizationUrl, _cookieManagerService);
            loginWindow.ShowDialog();
        }

        public async Task ExecuteLogoutAsync()
        {
            // With no internet the method returns early, and no tracking event is sent.
            if (!_internetAccess.CheckIfInternetAvailableThenShowPrompt())
                return;

            // If the success page is never reached, nothing changes, but TrackChange still runs
            // below.
            if (await PromptForLogoutConfirmationAsync())
            {
                if (_plugin.PluginStatus != PluginStatus.Stopped)
                {
                    _plugin.Stop();
                }

                Deauthorize();
                RemovePlugin();
            }

            // Records loggedIn or loggedOut from the web client's state after the attempt,
            // whatever the user chose.
            TrackChange();
        }

        private void Deauthorize() => _webClient.Deauthorize();

        private void RemovePlugin()
        {
            _plugin.Remove();
        }

        /// <summary>
        /// success is set only inside NavigationCompleted, and ShowDialog blocks until the window
        /// closes. Closing the window by hand therefore returns false.
        /// </summary>
        private async Task<bool> PromptForLogoutConfirmationAsync()
        {
            bool success = false;
            var webView = CreateWebViewControl();

            Window window = new Window
            {
                Content = webView,
                Height = 700d,
                Width = 700d,
                Owner = Application.Current.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Title = " "
            };

            string url = await _webClient.GetDeauthorizationResourceAsync();  
            webView.Source = new Uri(url);
            // Each NavigationStarting overwrites url, so the completion check tests the latest
            // target and not the first address.
            webView.NavigationStarting += (s, e) => {
                url = e.Uri;
            };
            // The web view is disposed whenever the window closes, on success or when the user
            // closes it.
            window.Closing += (s, e) =>
            {
                webView.Dispose();
            };

            webView.NavigationCompleted += (s, e) =>
            {
                 if (url.Contains(DeauthorizationSuccess))
                 {
                     success = true;
                     window.Close();
                 }
            };

            window.ShowDialog();

            return success;
        }

        /// <summary>
        /// The control stores its data in the shared web cache folder. Its core initialization is
        /// started but not awaited, so it continues while the window is set up.
        /// </summary>
        private WebView2 CreateWebViewControl()
        {
            var webView = new WebView2() { CreationProperties = new CoreWebView2CreationProperties() { UserDataFolder = CommonPaths.WebCache } };
            webView.EnsureCoreWebView2Async();
            return webView;
        }

        private void TrackChange() => Stargazer.TrackEvent("resi_login_change", new[] { ("type", _webClient.AuthorizationState == CredentialState.Authorized ? "loggedIn" : "loggedOut") });
    }
}
