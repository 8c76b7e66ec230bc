using System.Windows;
using Pro.Localization;
using Pro.Web.Cookies;

namespace Pro.UI.Factories.LoginDialog;

/// <summary>
/// Makes login windows over the main window; the cookies a login ends with go to the cookie
/// manager.
/// </summary>
public class LoginDialogFactory(ICookieManagerService cookieManagerService) : ILoginDialogFactory
{
    public ILoginDialog CreateDialogForMainWindow(string cachePath, CookieSession cookieSession, string loginUrl, Func<string, bool> isValidLoginUrl, string titleKey, string cacheSession, double height, double width)
        => new Controls.LoginDialog(cachePath, cookieManagerService, cookieSession, loginUrl, isValidLoginUrl)
        {
            Title = LocalizedStrings.Get(titleKey),
            CacheSession = cacheSession,
            Height = height,
            Width = width,
            Owner = Application.Current?.MainWindow,
            WindowStartupLocation = WindowStartupLocation.CenterOwner
        };
}
