/*
 * Signs ProPresenter in and out of the Resi cloud service through web pages hosted in modal
 * windows. Login opens the sign-in page from the web client, and the address the window closes on
 * is handed back to finish authorization. Logout first checks internet access, then shows a
 * deauthorization page. Only if that page reaches its success path does it stop and remove the
 * plugin and deauthorize. The plugin's change events also drive CanExecute and an automatic
 * deauthorization when the account status turns invalid, and a custom-endpoint warning is shown
 * when the main window has rendered.
 */
#nullable disable
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.OAuth;
using Pro.Common.Utility;
using Pro.UI.DialogService;
using Pro.UI.Factories.LoginDialog;
using ProPresenter.DO.Analytics.Events;
using ProPresenter.DO;
using ProPresenter.DO.Resi;
using Microsoft.Web.WebView2.Core;
using Pro.Localization;
using Microsoft.Web.WebView2.Wpf;
using Window = System.Windows.Window;
using Application = System.Windows.Application;
using CancelEventArgs = System.ComponentModel.CancelEventArgs;

namespace ProPresenter.ViewModels.Resi
{
    /// <summary>
    /// Handles all ProPresenter/PC to Resi Cloud authentication.
    /// </summary>
    public partial class ResiAuthorizationInteractor : LinkedNotifyPropertyChangedBase, IResiAuthorizationInteractor
    {
        /// <summary>
        /// Path fragment in a navigated address that marks a successful unregister; finding it
        /// closes the logout window with a positive result.
        /// </summary>
        private const string DeauthorizationSuccess = "/unregisteruploader/success";

        private readonly IResiWebClient _webClient;
        private readonly IResiPlugin _plugin;
        private readonly ILoginDialogFactory _loginDialogFactory;
        private readonly IResiPrompt _resiPrompt;
        private readonly IInternetAccess _internetAccess;

        /// <summary>
        /// True only while the stream status is NotInstalled or Installed.
        /// </summary>
        public bool CanExecute => _plugin.CurrentStatus.IsAnyOf(ResiStreamStatus.NotInstalled, ResiStreamStatus.Installed);

        public ResiAuthorizationInteractor(
            IResiWebClient webClient,
            IResiPlugin plugin,
            ILoginDialogFactory loginDialogFactory,
            IResiPrompt resiPrompt,
            IMessageService messageService,
            IInternetAccess internetAccess)
        {
            _webClient = webClient;
            _plugin = plugin;
            _loginDialogFactory = loginDialogFactory;
            _resiPrompt = resiPrompt;
            _internetAccess = internetAccess;

            // Reacts to account status changes that arrive through the RaiseLinkedValues
            // subscription below; an invalid account is deauthorized without asking the user.
            LinkAction(nameof(_plugin.AccountStatus), () =>
            {
                if (_plugin.AccountStatus is AccountStatus.Invalid)
                {
                    Deauthorize();
                }
            });

            LinkProperties(nameof(_plugin.CurrentStatus), nameof(CanExecute));

            _plugin.PropertyChanged += RaiseLinkedValues;

            // The message service may be null, in which case the custom endpoint warning is never
            // shown.
            if (messageService is not null)
            {
                messageService.SubscribeToMessage<MainWindowContentRenderedMessage>(_ =>
                {
                    if (_webClient.UsesCustomEndpoints)
                    {
                        _resiPrompt.ShowCustomEndpointsWarning();
                    }
                });
            }
        }

        /// <summary>
        /// Executes the login process.
        /// </summary>
        public async Task ExecuteLoginAsync()
        {
            var dialog = await GetAuthorizationDialog();

            // Sign-in analytics are published only when the state of the last web request calls
            // for it.
            if (_webClient.StateOfLastRequest.ShouldTrackSignInChange())
            {
                TrackChange();
            }
        }

        /// <summary>
        /// Opens the sign-in page in the login window; a window closed on a page that carries the
        /// token completes the authorization with that page's address.
        /// </summary>
        private async Task<ILoginDialog> GetAuthorizationDialog()
        {
            var url = await _webClient.BeginAuthorizationAsync();
            // The predicate treats a page whose address carries a token query value as the one
            // that ends the login; the window is 700 by 700 and titled from the localized key.
            var dialog = _loginDialogFactory.CreateDialogForMainWindow(
                CommonPaths.WebCache,
                Pro.Web.Cookies.CookieSession.Resi,
                url,
                u => QueryHelper.TryGetValueFromURLQuery(u, "token", out _),
                "RESI_LOGIN_WINDOW_title",
                string.Empty,
                700,
                700);
            dialog.ShowDialog();

            // When FinalLoginUrl is blank, authorization is not attempted.
            if (!string.IsNullOrWhiteSpace(dialog.FinalLoginUrl))
            {
                _webClient.TryCompleteAuthorization(dialog.FinalLoginUrl);
            }

            return dialog;
        }

        /// <summary>
        /// Executes the Logout process.
        /// </summary>
        public async Task ExecuteLogoutAsync()
        {
            if (!_internetAccess.CheckIfInternetAvailableThenShowPrompt())
            {
                return;
            }

            if (await PromptForLogoutConfirmationAsync())
            {
                // The plugin is stopped before removal unless it is not installed at all.
                if (_plugin.PluginStatus is not PluginStatus.NotInstalled)
                {
                    _plugin.Stop();
                }

                Deauthorize();
                RemovePlugin();
            }

            TrackChange();
        }

        private void Deauthorize() => _webClient.Deauthorize();

        private void RemovePlugin()
        {
            _plugin.Remove();
        }

        /// <summary>
        /// Hosts the deauthorization page in a modal window owned by the main window and returns
        /// true only if a navigation reached the success path; closing the window any other way
        /// returns false.
        /// </summary>
        private async Task<bool> PromptForLogoutConfirmationAsync()
        {
            var success = false;

            var webView = CreateWebViewControl();
            var window = new Window
            {
                Content = webView,
                Height = 700,
                Width = 700,
                Owner = Application.Current.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Title = " "
            };

            var url = await _webClient.GetDeauthorizationResourceAsync();
            webView.Source = new Uri(url);
            // NavigationStarting records each destination address, so NavigationCompleted can test
            // where the page ended up.
            webView.NavigationStarting += (s, e) => url = e.Uri;
            // The WebView2 control is disposed whenever the window closes, including after a
            // successful close.
            window.Closing += (s, e) => webView.Dispose();
            webView.NavigationCompleted += (s, e) =>
            {
                if (url.Contains(DeauthorizationSuccess))
                {
                    success = true;
                    window.Close();
                }
            };

            // ShowDialog blocks until the window closes, so success holds its final value when it
            // is returned.
            window.ShowDialog();
            return success;
        }

        private WebView2 CreateWebViewControl()
        {
            var webView =
                new WebView2
                {
                    CreationProperties =
                        new CoreWebView2CreationProperties { UserDataFolder = CommonPaths.WebCache },
                };
            // Starts creating the browser core with the shared web cache folder set above.
            webView.EnsureCoreWebView2Async();
            return webView;
        }

        private void TrackChange()
        {
            DO.Analytics.Events.TrackedEvents.ResiLoginChangeEvent.Publish(_webClient.AuthorizationState is CredentialState.Signin);
        }
    }
}
