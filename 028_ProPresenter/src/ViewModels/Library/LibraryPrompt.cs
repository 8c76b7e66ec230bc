/*
 * Shows the library's localized confirmation and error dialogs through MessageDialogService.
 * Confirm methods return the user's yes-or-no choice, and Show methods only inform.
 */
using System;
using System.Text;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Library
{
    public class LibraryPrompt : ILibraryPrompt
    {
        public bool ConfirmDeleteLibraries()
        {
            // The message and its explanatory info are joined by a carriage return and line feed
            // into one content block.
            return MessageDialogService.ShowSimpleContent(string.Empty, LocalizedStrings.Get("LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message") + "\r\n" + LocalizedStrings.Get("LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info"), true);
        }

        public void ShowLibraryDeletionFailed()
        {
            MessageDialogService.ShowDialog(
                string.Empty,
                LocalizedStrings.Get("LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message"),
                DefaultButtons.OK,
                DefaultButtons.OK);
        }

        public void ShowPresentationDeletionFailed()
        {
            MessageDialogService.ShowDialog(
                string.Empty,
                LocalizedStrings.Get("LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message"),
                DefaultButtons.OK,
                DefaultButtons.OK);
        }

        public bool ConfirmDeletePresentation(string[] presentationNames)
        {
            var sb = new StringBuilder();

            // One name is formatted into the singular text. Any other count, including zero, uses
            // the plural text with the count, so three names give the plural message formatted
            // with 3.
            if (presentationNames.Length == 1)
            {
                sb.Append(string.Format(LocalizedStrings.Get("LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message"), presentationNames[0]));
                sb.Append(Environment.NewLine);
                sb.Append(LocalizedStrings.Get("LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info"));
            }
            else
            {
                sb.Append(string.Format(LocalizedStrings.Get("LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message"), presentationNames.Length));
                sb.Append(Environment.NewLine);
                sb.Append(LocalizedStrings.Get("LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info"));
            }

            return MessageDialogService.ShowSimpleContent(string.Empty, sb.ToString(), true);
        }

        public void ShowNoInternet()
        {
            // Unlike the other dialogs, this one passes a localized message as the first argument
            // and the info text as the second.
            MessageDialogService.ShowDialog(
                LocalizedStrings.Get("GLOBAL_NO_INTERNET_CONNECTION_message"),
                LocalizedStrings.Get("GLOBAL_NO_INTERNET_CONNECTION_info"),
                DefaultButtons.OK,
                DefaultButtons.OK);
        }

        public void ShowNoPlaylistSelected()
        {
            MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label"), DefaultButtons.OK, DefaultButtons.OK);
        }
    }
}
