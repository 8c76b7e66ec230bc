/*
 * Turns a forced local conversion reason into a localized alert shown through the message dialog
 * service. A missing cloud link puts the workspace name into the title and uses fixed info text.
 * Every other reason uses one shared title and puts the name into the info text that InfoKey
 * picks.
 */
using Pro.Localization.Services;
using Pro.UI.DialogService;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces;

public class WorkspaceForcedLocalPrompt : IWorkspaceForcedLocalPrompt
{
    private readonly IMessageDialogService _messageDialogService;
    private readonly ILocalization _localization;

    public WorkspaceForcedLocalPrompt(IMessageDialogService messageDialogService, ILocalization localization)
    {
        _messageDialogService = messageDialogService;
        _localization = localization;
    }

    /// <summary>
    /// Shows an alert about a forced local conversion.
    /// </summary>
    public void Show(string workspaceName, ForcedLocalConversionReason reason)
    {
        if (reason == ForcedLocalConversionReason.MissingCloudLink)
        {
            _messageDialogService.ShowAlert(
                _localization.Get("WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title", workspaceName),
                _localization.Get("WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info"));
            // Returning here stops the generic alert from showing after the cloud-link one.
            return;
        }

        _messageDialogService.ShowAlert(
            _localization.Get("WORKSPACE_FORCED_LOCAL_CONVERSION_title"),
            _localization.Get(InfoKey(reason), workspaceName));
    }

    /// <summary>
    /// RebuiltPlaylist and RebuiltData have their own info keys; any other value, such as a reason
    /// added later, gets the generic key.
    /// </summary>
    private static string InfoKey(ForcedLocalConversionReason reason) => reason switch
    {
        ForcedLocalConversionReason.RebuiltPlaylist => "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info",
        ForcedLocalConversionReason.RebuiltData => "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info",
        _ => "WORKSPACE_FORCED_LOCAL_CONVERSION_info"
    };
}
