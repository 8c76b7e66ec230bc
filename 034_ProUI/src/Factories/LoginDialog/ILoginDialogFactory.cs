/*
 * Creates the main window's login dialog from its cookie session, cache, login address, title and
 * size.
 */
using Pro.Web.Cookies;

namespace Pro.UI.Factories.LoginDialog;

public interface ILoginDialogFactory
{
    ILoginDialog CreateDialogForMainWindow(string cachePath, CookieSession cookieSession, string loginUrl, Func<string, bool> isValidLoginUrl, string titleKey, string cacheSession, double height, double width);
}
