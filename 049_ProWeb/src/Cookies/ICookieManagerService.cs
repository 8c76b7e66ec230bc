namespace Pro.Web.Cookies;

public interface ICookieManagerService
{
    /// <summary>
    /// Raised after each create or update, carrying just the changed cookie.
    /// </summary>
    event EventHandler<CookiesChangedEventArgs> CookiesChanged;
    
    IReadOnlyCollection<CookieModel> Cookies { get; }
    
    /// <summary>
    ///     Creates or updates a cookie matching the <paramref name="name" /> given with the <paramref name="value" />,
    ///     <paramref name="domain" /> and provided <paramref name="expiration" /> date.
    /// </summary>
    /// <param name="name">The Cookie name.</param>
    /// <param name="value">The Cookie value.</param>
    /// <param name="domain">The Cookie assigned domain. Must be a non-empty string</param>
    /// <param name="expiration">When the cookie no longer becomes valid.</param>
    /// <returns>The created/updated/deleted cookie instance.</returns>
    CookieModel CreateOrUpdate(string name, string value, string domain, DateTime expiration);
    
    /// <summary>
    /// Gets the first cookie on the manager that matches the given name.
    /// If no cookies match, will return <see langword="null"/>.
    /// </summary>
    /// <param name="name">Cookie's name.</param>
    /// <returns>Found cookie or <see langword="null"/>.</returns>
    CookieModel? GetCookie(string name);
    
    /// <summary>
    /// Gets the first cookie on the manager that matches the given name and domain.
    /// If no cookies match, will return <see langword="null"/>.
    /// </summary>
    /// <param name="domain">The cookie's domain.</param>
    /// <param name="name">Cookie's name.</param>
    /// <returns>Found cookie or <see langword="null"/>.</returns>
    CookieModel? GetCookie(string domain, string name);
    
    /// <summary>
    /// Returns cookies whose domain contains the session filter as a case-sensitive substring, in
    /// list order.
    /// </summary>
    IEnumerable<CookieModel> GetCookies(CookieSession cookieSession);

    /// <summary>
    /// Saves only over an existing row with the same domain and trimmed name, ignoring case; it
    /// never adds a row.
    /// </summary>
    void Update(string name, string value, string domain, DateTime expiration);
}
