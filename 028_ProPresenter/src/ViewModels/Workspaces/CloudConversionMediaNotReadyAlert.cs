using Pro.CoreApplication.Workspace;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Copy for a cloud conversion that retained its local workspace after media projection was suspended.
/// </summary>
internal static class CloudConversionMediaNotReadyAlert
{
    /// <summary>
    /// The alert's title.
    /// </summary>
    internal static string Title(ILocalization localization) =>
        localization.Get("CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title");

    /// <summary>
    /// The alert's guidance, followed by the failure's description when there is one.
    /// </summary>
    internal static string Message(ILocalization localization, MediaProjectionSuspendedException exception)
    {
        var guidance = localization.Get("CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description");
        // Whitespace-only descriptions trim to empty and are dropped, so the alert never ends in
        // blank lines.
        var detail = exception.Error?.Description?.Trim();
        return string.IsNullOrEmpty(detail) ? guidance : guidance + Environment.NewLine + Environment.NewLine + detail;
    }
}
