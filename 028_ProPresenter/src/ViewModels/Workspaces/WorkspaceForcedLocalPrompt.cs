/*
 * Shows alerts that explain why a workspace was forced to become local, and an alert saying its
 * media store was repaired. Show chooses the title and message from the conversion reason. A
 * missing cloud link gets its own title that carries the workspace name. Every other reason shares
 * one title and puts the name into a message chosen for that reason. Either message can gain an
 * extra media-sync paragraph through Info.
 */
using Pro.CoreApplication;
using Workspace = Pro.CoreApplication.Workspace;
using Pro.Localization.Services;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Workspaces
{
    public class WorkspaceForcedLocalPrompt : IWorkspaceForcedLocalPrompt
    {
        private readonly IMessageDialogService _messageDialogService;
        private readonly ILocalization _localization;
        private readonly IProgressWindowService _progressWindowService;

        public WorkspaceForcedLocalPrompt
        (
            IMessageDialogService messageDialogService,
            ILocalization localization,
            IProgressWindowService progressWindowService
        )
        {
            _messageDialogService = messageDialogService;
            _localization = localization;
            _progressWindowService = progressWindowService;
        }

        public void Show
        (
            string workspaceName,
            Workspace.ForcedLocalConversionReason reason,
            bool mediaDemotionRefused
        )
        {
            // This returns early so the general alert below is not shown as well. In this case the
            // name goes into the title, not the message.
            if (reason == Workspace.ForcedLocalConversionReason.MissingCloudLink)
            {
                _messageDialogService.ShowAlert
                (
                    _localization.Get("WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title", workspaceName),
                    Info(_localization.Get("WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info"), mediaDemotionRefused)
                );
                return;
            }

            _messageDialogService.ShowAlert
            (
                _localization.Get("WORKSPACE_FORCED_LOCAL_CONVERSION_title"),
                Info(_localization.Get(InfoKey(reason), workspaceName), mediaDemotionRefused)
            );
        }

        public void ShowMediaStoreRepaired(string workspaceName)
        {
            // The alert is handed to the progress window service as a callback instead of being
            // shown directly, so that service decides when it runs.
            _progressWindowService.WhenNoProgressShows(() =>
            {
                _messageDialogService.ShowAlert
                (
                    _localization.Get("WORKSPACE_MEDIA_STORE_REPAIRED_title", workspaceName),
                    _localization.Get("WORKSPACE_MEDIA_STORE_REPAIRED_info")
                );
            });
        }

        private string Info(string explanation, bool mediaDemotionRefused)
        {
            if (!mediaDemotionRefused)
            {
                return explanation;
            }

            // Example: with mediaDemotionRefused true, the result is the explanation, a blank
            // line, then the media-sync text.
            return explanation + "\n\n" + _localization.Get("WORKSPACE_FORCED_LOCAL_CONVERSION_MEDIA_SYNC_info");
        }

        /// <summary>
        /// Only two reasons have their own key. Any other value falls to the generic key, including
        /// MissingCloudLink if it ever reached here.
        /// </summary>
        private static string InfoKey(Workspace.ForcedLocalConversionReason reason) => reason switch
        {
            Workspace.ForcedLocalConversionReason.LocallyRebuiltPlaylist => "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info",
            Workspace.ForcedLocalConversionReason.LocallyRebuiltIntrinsic => "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info",
            _ => "WORKSPACE_FORCED_LOCAL_CONVERSION_info",
        };
    }
}
