using System;
using System.ComponentModel;

namespace ProPresenter.Common
{
    /// <summary>
    /// Hooks through which the layers below the user interface reach it. The main window sets them
    /// at start; a hook that is not set is null and its callers fall back or skip it.
    /// </summary>
    public static class RVUIServices
    {
        public static Action<string> ShowMessage { get; set; }

        public static Action<Exception> ShowCrashReporter { get; set; }

        public static Action<Exception, string> ShowErrorLogger { get; set; }

        public static Action<BackgroundWorker, string> ShowProgress { get; set; }

        public static Action<BackgroundWorker> ShowCancellableProgress { get; set; }

        public static Func<bool, bool> PromptToQuit { get; set; }

        public static Func<bool, string, string, string> PromptToFileDuplicate { get; set; }

        public static Func<bool> ShowPPTViewerErrorMessageWindow { get; set; }

        public static Action<string> FileAccessFailNotify { get; set; }

        public static Func<string, int, string> ManageMediaSkipAutoCheck { get; set; }

        public static Func<RVFileExistsUserResponses> GetFileOverwriteUserResponse { get; set; }

        public static Action ShowDuplicateLicenseMessage { get; set; }
    }
}
