namespace ProPresenter.DO.Capture;

/// <summary>
/// Extension methods for <see cref="HlsDestination"/>
/// </summary>
public static class HlsDestinationExtensions
{
    /// <summary>
    /// Determines if an address is valid HLS destination, it must be an url using http or https.
    /// </summary>
    public static bool IsValidHlsAddress(this string address)
    {
        // Only absolute http or https URLs with a non-empty host are accepted. Relative paths and
        // other schemes return false.
        if (Uri.TryCreate(address, UriKind.Absolute, out Uri? url))
        {
            if (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps)
            {
                return !string.IsNullOrEmpty(url.Host);
            }
        }
        return false;
    }
}
