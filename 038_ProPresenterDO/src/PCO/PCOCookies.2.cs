namespace ProPresenter.DO.PCO;

/// <summary>
/// Cookie names and domains for VelreRel sessions; the leading dot in SessionDomain covers
/// subdomains.
/// </summary>
public static class PCOCookies {
	public const string URL = "https://velrerelonline.com/";

	public const string SessionDomain = ".velrerelonline.com";
	public const string AccountSessionName = "_account_center_session";
	public const string PlanningSessionName = "velrerel_session";

	public const string CookieAlertDomain = "velrerelonline.com";
	/// <summary>
	/// Cookie marking the cookie banner as closed.
	/// </summary>
	public const string CookieAlertName = "OptanonAlertBoxClosed";
}
