using Pro.Common.FeatureFlag;

namespace Pro.Web.Services;

public class ApiService : IApiService
{
    private const string SECURE_PROTOCOL = "https://";
    private const string TARGET_REDIRECT_HOST = "api.melvovio.example";
    private const string TARGET_REDIRECT_VERSION_1 = "v1";
    private const string TARGET_REDIRECT_VERSION_1_1 = "v1.1";
    
    // Only used when the feature flag is enabled.
    private const string DEV_TARGET_REDIRECT_HOST = "api-staging.melvovio.example";
    
    private readonly IFlagService _flagService;

    /// <summary>
    ///   Initializes a new instance of the <see cref="ApiService"/> class.
    /// </summary>
    /// <param name="flagService">Flag Service</param>
    public ApiService(IFlagService flagService)
    {
        _flagService = flagService;
    }

    /// <inheritdoc />
    public string GetTargetRedirectHost(bool includeProtocol)
    {
        string host = _flagService.IsFlagEnabled(Flag.UseApiStagingHost) ? DEV_TARGET_REDIRECT_HOST : TARGET_REDIRECT_HOST;
        string version = _flagService.IsFlagEnabled(Flag.ApiVersion10) ? TARGET_REDIRECT_VERSION_1_1 : TARGET_REDIRECT_VERSION_1;
        // No trailing slash; callers append path segments.
        string hostVersion = host + "/" + version;
        
        // Without the protocol the result is a bare "api.melvovio.example/v1", not a full URL.
        if(!includeProtocol)
            return hostVersion;

        return SECURE_PROTOCOL + hostVersion;
    }
}
