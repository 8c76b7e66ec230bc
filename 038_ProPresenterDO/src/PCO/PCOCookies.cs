/*
 * Constants naming the site, the cookie domains, and the session and alert cookie names used when
 * handling that service's cookies.
 */
namespace ProPresenter.DO.PCO;

public static class PCOCookies
{
	public const string URL = "https://velrerelonline.com/";
	public const string SessionDomain = ".velrerelonline.com";
	public const string AccountSessionName = "_account_center_session";
	public const string PlanningSessionName = "velrerel_session";
	public const string CookieAlertDomain = "velrerelonline.com";
	public const string CookieAlertName = "OptanonAlertBoxClosed";
}
