/*
 * Shows a modal 700 by 700 login dialog, owned by the main window, that signs in through the
 * injected consumer and caches web content under the common web cache path.
 */
namespace ProPresenter.ViewModels.Preferences.Resi
{
    using DO;
    using DO.Resi;
    using Pro.Common.OAuth;
    using Pro.Common.Utility;
    using Pro.UI.Controls;

    public class ResiLogin : IResiLogin
    {
        private readonly IConsumer _webClient;

        public ResiLogin(IConsumer webClient)
        {
            _webClient = webClient;
        }

        public void Login()
        {
            // ShowDialog blocks the caller until the dialog closes.
            new LoginDialog(CommonPaths.WebCache)
            {
                Consumer = _webClient,
                Height = 700,
                Width = 700,
                Owner = System.Windows.Application.Current.MainWindow
            }.ShowDialog();
        }

        /// <summary>
        /// Offers login only while the internet check passes.
        /// </summary>
        public bool CanLogin()
        {
            return InternetAccessCheck.IsInternetAvailable();
        }
    }
}
