/*
 * Shows the crash-report and feedback dialogs modally, optionally owned by a parent window. Each
 * method first resets the shared view model and shows nothing when that reset returns false.
 * Exceptions are logged and not rethrown, so awaiting callers never see a failure. The crash path
 * always calls Cleanup and tells it whether the dialog was shown, even after an error. The
 * feedback paths call Cleanup only after ShowDialog returns normally.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using Pro.Common;
using Pro.Common.Logging;
using Pro.Localization;
using Pro.Localization.Services;
using ProPresenter.UI.Feedback;
using ProPresenter.UI.ViewModels.FeedbackCrash;

namespace ProPresenter.ViewModels.FeedbackCrash;

public class CrashReportUserFeedbackDialogProvider : ICrashReportUserFeedbackDialogProvider
{
    private readonly ICrashReportingVM _crashReportingVM;
    private readonly IFeedbackVM _feedbackVM;
    private readonly ILogger _logger;
    private readonly ILocalization _localization;

    public CrashReportUserFeedbackDialogProvider(ICrashReportingVM crashReportingVM, IFeedbackVM feedbackVM, ILogger logger, ILocalization localization)
    {
        _crashReportingVM = crashReportingVM;
        _feedbackVM = feedbackVM;
        _logger = logger;
        _localization = localization;
    }

    /// <summary>
    /// presented stays false if the reset declines or anything throws before ShowDialog returns, so
    /// Cleanup learns whether the user saw the dialog.
    /// </summary>
    public async Task ShowCrashReport(Window? parentWindow, bool hasCrashed)
    {
        bool presented = false;

        try
        {
            if (await _crashReportingVM.ResetDataAsync(hasCrashed))
            {
                var dialog = new CrashReportingDialog {DataContext = _crashReportingVM};
                // The owner is set only on a loaded window. A null or unloaded parent leaves the
                // dialog at its default position.
                if (parentWindow?.IsLoaded == true)
                {
                    dialog.Owner = parentWindow;
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
                dialog.ShowDialog();
                presented = true;
            }
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
        finally
        {
            // Cleanup has its own try so an error there is logged instead of escaping the finally
            // block.
            try
            {
                _crashReportingVM.Cleanup(presented);
            }
            catch (Exception e)
            {
                _logger.Error(e);
            }
        }
    }

    public async Task ShowUserFeedback(Window? parentWindow, bool isReportingIssue, string? subject = null, string? description = null, IReadOnlyList<string>? attachments = null)
    {
        try
        {
            if (await _feedbackVM.ResetDataAsync(isReportingIssue))
            {
                // Null arguments keep whatever values the reset left in the view model instead of
                // clearing them.
                _feedbackVM.Subject = subject ?? _feedbackVM.Subject;
                _feedbackVM.Description = description ?? _feedbackVM.Description;

                if (attachments is not null and {Count: > 0})
                {
                    await _feedbackVM.Attachments.AddAsync(attachments);
                }

                var dialog = new FeedbackDialog {DataContext = _feedbackVM};
                if (parentWindow is not null)
                {
                    var parent = parentWindow;
                    // WPF objects can only be touched on their own thread. For a parent on another
                    // thread, its handle is read through that window's dispatcher and set as the
                    // native owner with WindowInteropHelper, bypassing the IsLoaded check.
                    if (!parent.CheckAccess())
                    {
                        new WindowInteropHelper(dialog).Owner = parent.Dispatcher.Invoke(() => new WindowInteropHelper(parent).Handle);
                        dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                    else if (parentWindow.IsLoaded)
                    {
                        dialog.Owner = parentWindow;
                        dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                }
                dialog.ShowDialog();
                _feedbackVM.Cleanup();
            }
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
    }

    public async Task ShowInternalFeedback(Window parentWindow)
    {
        try
        {
            // Passes true for both reset arguments, unlike ShowUserFeedback which passes only the
            // caller's flag, and replaces the dialog title with the internal-feedback string.
            if (await _feedbackVM.ResetDataAsync(true, true))
            {
                var dialog = new FeedbackDialog
                {
                    DataContext = _feedbackVM,
                    Title = _localization.Get("USER_FEEDBACK_INTERNAL_WINDOW_title"),
                };
                if (parentWindow?.IsLoaded == true)
                {
                    dialog.Owner = parentWindow;
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }
                dialog.ShowDialog();
                _feedbackVM.Cleanup();
            }
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
    }
}
