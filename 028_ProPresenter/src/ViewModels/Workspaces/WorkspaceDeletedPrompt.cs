/*
 * Shows an alert saying a cloud workspace was deleted. The title and message are localized, and
 * the workspace name fills in the message.
 */
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces
{
    public class WorkspaceDeletedPrompt : IWorkspaceDeletedPrompt
    {
        private readonly IMessageDialogService _messageDialogService;
        private readonly ILocalization _localization;

        public WorkspaceDeletedPrompt
            (
                IMessageDialogService messageDialogService,
                ILocalization localization
            )
        {
            _messageDialogService = messageDialogService;
            _localization = localization;
        }

        /// <summary>
        /// The name is passed only to the info lookup, not to the title. The method returns once
        /// ShowAlert returns.
        /// </summary>
        public void Show(string workspaceName)
        {
            _messageDialogService.ShowAlert
            (
                _localization.Get("CLOUDWORKSPACE_DELETED_ALERT_title"),
                _localization.Get("CLOUDWORKSPACE_DELETED_ALERT_info", workspaceName)
            );
        }
    }
}
