/*
 * Tells the user how many smart-playlist media items are unavailable in a published cloud
 * workspace. Message builds the text only when the count is above zero, formats the count with N0
 * in the loaded culture, and returns null otherwise. Show does nothing on null. Otherwise it
 * queues a one-button dialog onto the UI dispatcher at background priority.
 */
using Pro.Localization.Services;
using Pro.CoreApplication.Workspace;
using Pro.UI.DialogService;
using ProPresenter.DO.CloudOnboarding;
using Pro.Common.Dispatcher;
using System.Windows.Threading;

namespace ProPresenter.ViewModels.Workspaces
{
    /// <summary>
    /// Shows the smart-playlist-media notice when a converted workspace has media that is
    /// unavailable, on the UI thread.
    /// </summary>
    public class UnavailableSmartPlaylistMediaNotice : IUnavailableSmartPlaylistMediaNotice
    {
        private readonly IMessageDialogService _messageDialogService;
        private readonly ILocalization _localization;
        private readonly IUiDispatcher _dispatcher;

        public UnavailableSmartPlaylistMediaNotice(IMessageDialogService messageDialogService, ILocalization localization, IUiDispatcher dispatcher)
        {
            _messageDialogService = messageDialogService;
            _localization = localization;
            _dispatcher = dispatcher;
        }

        /// <inheritdoc />
        public void Show(PublishedCloudWorkspace published)
        {
            // Message is public as well, so one rule decides both the text callers can read and
            // whether Show opens a dialog.
            var message = Message(published);
            // A count of zero or less gives null, so no dialog is queued.
            if (message == null)
            {
                // Nothing touches the dispatcher in this case. Otherwise Show returns as soon as
                // the dialog is queued, without waiting for it to be shown or closed.
                return;
            }

            // The notice may be raised off the UI thread, so it is queued onto it.
            _dispatcher.InvokeAsync(
                () => _messageDialogService.ShowDialog(
                    header: string.Empty,
                    heading: _localization.Get(LocalizationGroup.CLOUD_CONVERSION_UNAVAILABLE_SMART_PLAYLIST_MEDIA_title),
                    message: message,
                    buttons: new[]
                    {
                        new ButtonDescriptor(_localization.Get(LocalizationGroup.GLOBAL_OK_BUTTON_title), isDefault: true, isCancel: true)
                    }),
                DispatcherPriority.Background);
        }

        /// <inheritdoc />
        public string? Message(PublishedCloudWorkspace published)
            => published.UnavailableSmartPlaylistMedia > 0
                ? _localization.Get(LocalizationGroup.CLOUD_CONVERSION_UNAVAILABLE_SMART_PLAYLIST_MEDIA_info, published.UnavailableSmartPlaylistMedia.ToString("N0", _localization.LoadedCulture))
                : null;
    }
}
