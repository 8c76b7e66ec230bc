namespace Pro.Web.Services;

public interface IApiService
{
    /// <summary>
    /// The API host and version, with "https://" in front when <paramref name="includeProtocol"/> is true.
    /// </summary>
    string GetTargetRedirectHost(bool includeProtocol);
}
