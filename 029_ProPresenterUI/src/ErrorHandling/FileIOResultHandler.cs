/*
 * Turns a file operation result into a localized Retry/Cancel message dialog and reports whether
 * the user chose to retry. ShowDialog builds the message through GetFullDescription, which picks a
 * localized template by the result's status and fills in the file path, plus the error for
 * exceptions.
 */
using Pro.Common.FileSystem;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.UI.ErrorHandling
{

    public static class FileIOResultHandler
    {
        public static bool ShowDialog(FileIOResult result)
        {
            // Any answer other than Cancel counts as a retry, including any other value the dialog
            // service returns, so the method returns true unless Cancel was chosen.
            if(MessageDialogService.ShowDialog(LocalizedStrings.Get("FILEIO_ERROR_title"), GetFullDescription(result), DefaultButtons.Retry, DefaultButtons.Cancel) == DefaultButtons.Cancel)
            {
                return false;
            }

            return true;
        }

        static string GetFullDescription(FileIOResult result)
        {
            return result.Status switch
            {
                IOResult.CompletedSuccessful => "Success",
                IOResult.TimedOut => LocalizedStrings.Get("FILEIO_ERROR_TIMEDOUT_message", result.FilePath),
                IOResult.NotFound => LocalizedStrings.Get("FILEIO_ERROR_NOT_FOUND_message", result.FilePath),
                IOResult.NotAuthorized => LocalizedStrings.Get("FILEIO_ERROR_NOT_AUTHORIZED_message", result.FilePath),
                IOResult.InvalidArg => LocalizedStrings.Get("FILEIO_ERROR_INVALID_ARG_message", result.FilePath),
                IOResult.InvalidOp => LocalizedStrings.Get("FILEIO_ERROR_INVALID_OP_message", result.FilePath),
                IOResult.Exception => LocalizedStrings.Get("FILEIO_ERROR_EXCEPTION_message", result.FilePath, result.Error),
                _ => LocalizedStrings.Get("FILEIO_ERROR_GENERIC_message", result.FilePath),
            };
        }
    }
}
