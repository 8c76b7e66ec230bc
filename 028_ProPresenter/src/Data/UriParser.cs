using Pro.Common.Collections;
using ProPresenter.DO.APlay;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;

namespace ProPresenter.Data;

public static class UriParser
{
    private const string PRO_URI_SCHEME = "pro";
    private const string PROPRESENTER_URI_SCHEME = "propresenter";

    // Used only for URIs starting from `propresenter://main/`.
    private const string MAIN_HOST = "main";

    private const string REGISTER_SEGMENT = "register";
    private const string ACTIVATE_LINK_SEGMENT = "activate-link";
    private const string OAUTH_CALLBACK_SEGMENT = "oauth-callback";
    private const string APLAY_PROVIDER_SEGMENT = "aplay";

    /// <summary>
    /// Parses the full unlock code containing registration name and unlock code.
    /// It's meant to be used for auto registration when the app gets opened by deep link.
    /// </summary>
    /// <param name="input">Processed uri.</param>
    /// <param name="registrationName">Output registration name.</param>
    /// <param name="unlockCode">Output unlock code.</param>
    /// <returns>
    /// True if <paramref name="input"/> is recognized and parsed successfully. False otherwise.
    /// When the method returns false all output arguments get undefined values.
    /// </returns>
    public static bool TryParseUnlockCode(Uri input, [NotNullWhen(true)] out string registrationName, [NotNullWhen(true)] out string unlockCode)
    {
        string[] segments;
        if (TryExtractUriSegments(input, [PRO_URI_SCHEME, PROPRESENTER_URI_SCHEME], MAIN_HOST, out segments) &&
            segments.Length > 2 &&
            segments[0] == REGISTER_SEGMENT)
        {
            registrationName = segments[1];
            unlockCode = segments[2];
            return true;
        }

        registrationName = null;
        unlockCode = null;
        return false;
    }

    /// <summary>
    /// Parses a subscription key from the input uri.
    /// It's meant to be used for activation of differnet types of content.
    /// </summary>
    /// <param name="input">Processed uri.</param>
    /// <param name="subscriptionKey">Output subscription key.</param>
    /// <returns>
    /// True if <paramref name="input"/> is recognized and parsed successfully. False otherwise.
    /// When the method returns false all output arguments get undefined values.
    /// </returns>
    public static bool TryParseSubscriptionKey(Uri input, [NotNullWhen(true)] out string subscriptionKey)
    {
        string[] segments;
        if (TryExtractUriSegments(input, [PROPRESENTER_URI_SCHEME], MAIN_HOST, out segments) &&
            segments.Length > 1 &&
            segments[0] == ACTIVATE_LINK_SEGMENT)
        {
            subscriptionKey = segments[1];
            return true;
        }

        subscriptionKey = null;
        return false;
    }

    public static bool TryParseAPlayCallback(Uri input, [NotNullWhen(true)] out APlayAuthorizationCallback callback)
    {
        string[] segments;
        if (TryExtractUriSegments(input, [PROPRESENTER_URI_SCHEME], MAIN_HOST, out segments) &&
            segments.Length == 2 &&
            segments[0] == OAUTH_CALLBACK_SEGMENT &&
            segments[1] == APLAY_PROVIDER_SEGMENT)
        {
            var queryParams = System.Web.HttpUtility.ParseQueryString(input.Query);
            // Any of code, state or error may be null when missing from the query; the callback is
            // still returned.
            callback = new APlayAuthorizationCallback(queryParams["code"], queryParams["state"], queryParams["error"]);
            return true;
        }

        callback = null;
        return false;
    }

    private static bool TryExtractUriSegments(Uri uri, string[] supportedSchemes, string host, out string[] segments)
    {
        // Scheme and host are compared case-insensitively; the path segments are not.
        if (Array.Exists(supportedSchemes, scheme => scheme.Equals(uri.Scheme, StringComparison.InvariantCultureIgnoreCase))
            && uri.Host.Equals(host, StringComparison.InvariantCultureIgnoreCase))
        {
            // Uri.Segments keeps trailing slashes, for example "/", "register/", "Name/". The lone
            // root is dropped, slashes are stripped, then each part is URL-decoded, so "My%20Name"
            // becomes "My Name".
            segments = uri.Segments
                .Where(segment => !segment.Equals("/", StringComparison.InvariantCultureIgnoreCase))
                .Select(segment => segment.Replace("/", ""))
                .Select(WebUtility.UrlDecode)
                .NotNull()
                .ToArray();
            return true;
        }

        segments = [];
        return false;
    }
}
