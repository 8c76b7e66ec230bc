/*
 * Async dialogs for crash reports, user feedback and internal feedback, each parented to a window;
 * user feedback accepts an optional subject, description and attachments, all defaulting to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace ProPresenter.ViewModels.FeedbackCrash;

public interface ICrashReportUserFeedbackDialogProvider
{
    Task ShowCrashReport(Window parentWindow, bool hasCrashed);

    Task ShowUserFeedback(
        Window parentWindow,
        bool isReportingIssue,
        string subject = null,
        string description = null,
        IReadOnlyList<string> attachments = null
    );

    Task ShowInternalFeedback(Window parentWindow);
}
