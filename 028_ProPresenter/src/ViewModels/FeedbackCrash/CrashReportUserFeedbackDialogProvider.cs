/*
 * Shows the crash report and feedback windows modelessly. A SingleWindow guard for each kind keeps
 * at most one of each open. Each Show method resets its view model, where a declined reset aborts,
 * then builds the window, makes it owned by the parent where possible, and awaits its closing. It
 * then cleans up the view model. Both feedback methods share _feedback and _feedbackVM, so a
 * user-feedback request and an internal-feedback request cannot be open together. Exceptions are
 * logged, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using Pro.Common.Logging;
using Pro.Common.Threading;
using Pro.Localization.Services;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.UI.Feedback;
using ProPresenter.UI.ViewModels.FeedbackCrash;


namespace ProPresenter.ViewModels.FeedbackCrash;


public class CrashReportUserFeedbackDialogProvider : ICrashReportUserFeedbackDialogProvider
{
    private readonly ICrashReportingVM _crashReportingVM;
    private readonly IFeedbackVM _feedbackVM;
    private readonly ILogger _logger;
    private readonly ILocalization _localization;

    /// <summary>
    /// Separate guards allow one crash report and one feedback window to be open at the same time.
    /// </summary>
    private readonly SingleWindow _crashReport = new();
    private readonly SingleWindow _feedback = new();


    public CrashReportUserFeedbackDialogProvider(ICrashReportingVM crashReportingVM, IFeedbackVM feedbackVM, ILogger logger, ILocalization localization)
    {
        _crashReportingVM = crashReportingVM;
        _feedbackVM = feedbackVM;
        _logger = logger;
        _localization = localization;
    }


    public async Task ShowCrashReport(Window? parentWindow, bool hasCrashed)
    {
        // Ends false if the reset declined or an exception occurred, true once a shown window
        // closes, and null if this call only waited on a window another call already had open.
        bool? presented = false;
        try
        {
            presented = await _crashReport.ShowAsync(async () =>
            {
                if (!await _crashReportingVM.ResetDataAsync(hasCrashed))
                    return null;

                var window = new CrashReportingDialog { DataContext = _crashReportingVM };
                // Only a loaded parent is used as owner, so the window centres on it; otherwise
                // default placement applies.
                if (parentWindow?.IsLoaded == true)
                {
                    window.Owner = parentWindow;
                    window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }

                return window;
            });
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
        finally
        {
            // Skipped for a call that only waited, because the call that owns the window runs its
            // own cleanup.
            if (presented.HasValue)
            {
                bool p = presented.GetValueOrDefault();
                try
                {
                    // Tells cleanup whether the dialog was actually shown.
                    _crashReportingVM.Cleanup(p);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                }
            }
        }
    }


    public async Task ShowUserFeedback(Window? parentWindow, bool isReportingIssue, string? subject = null, string? description = null, IReadOnlyList<string>? attachments = null)
    {
        bool? shown = false;
        try
        {
            shown = await _feedback.ShowAsync(async () =>
            {
                if (!await _feedbackVM.ResetDataAsync(isReportingIssue))
                    return null;

                // Null arguments keep whatever values the reset left.
                _feedbackVM.Subject = subject ?? _feedbackVM.Subject;
                _feedbackVM.Description = description ?? _feedbackVM.Description;
                // An empty list is skipped rather than passed to AddAsync.
                if (attachments is not null && attachments.Count > 0)
                    await _feedbackVM.Attachments.AddAsync(attachments);

                var window = new FeedbackDialog { DataContext = _feedbackVM };
                if (parentWindow is not null)
                {
                    // WPF cannot set Owner across dispatchers, so when the parent lives on another
                    // thread its native handle is read on its own dispatcher and assigned through
                    // WindowInteropHelper. IsLoaded is not checked on that path.
                    if (!parentWindow.CheckAccess())
                    {
                        new WindowInteropHelper(window)
                            {
                                Owner = parentWindow.Dispatcher.Invoke(() => new WindowInteropHelper(parentWindow).Handle)
                            };
                        window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                    else if (parentWindow?.IsLoaded == true)
                    {
                        window.Owner = parentWindow;
                        window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                }
                else if (parentWindow?.IsLoaded == true)
                {
                    window.Owner = parentWindow;
                    window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }

                return window;
            });
        }
        catch (Exception e)
        {
            _logger.Error(e);
        }
        finally
        {
            // Same rule as the crash report: a call that only waited leaves cleanup to the owning
            // call.
            if (shown.HasValue)
                CleanupFeedback();
        }
    }


    public async Task ShowInternalFeedback(Window? parentWindow)
    {
        bool? shown = false;
        try
        {
            shown = await _feedback.ShowAsync(async () =>
            {
                if (!await _feedbackVM.ResetDataAsync(isReportingIssue: true, isInternal: true))
                    return null;

                // Resets with isInternal and uses its own title, but takes no subject, description
                // or attachments.
                var window = new FeedbackDialog { DataContext = _feedbackVM, Title = _localization.Get("USER_FEEDBACK_INTERNAL_WINDOW_title")};
                if (parentWindow?.IsLoaded == true)
                {
                    window.Owner = parentWindow;
                    window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                }

                return window;
            });
        }
        catch (Exception ex)
        {
            _logger.Error(ex);
        }
        finally
        {
            if (shown.HasValue)
                CleanupFeedback();
        }
    }


    /// <summary>
    /// A cleanup failure is logged so it cannot escape the caller's finally block.
    /// </summary>
    private void CleanupFeedback()
    {
        try
        {
            _feedbackVM.Cleanup();
        }
        catch (Exception ex)
        {
            _logger.Error(ex);
        }
    }

    /// <summary>
    /// Keeps at most one window open per instance. A second caller activates the open window, waits
    /// until it closes and returns null. The owning call returns false when the factory yields no
    /// window and true after its window closes.
    /// </summary>
    private sealed class SingleWindow
    {
        private TaskCompletionSource? _closed;
        private Window? _window;

        public async Task<bool?> ShowAsync(Func<Task<Window?>> createWindow)
        {
            TaskCompletionSource closed;
            // A non-null _closed marks a show in progress, including while createWindow is still
            // running and _window is still null, when nothing can be activated yet.
            if (_closed is null)
                closed = _closed = new TaskCompletionSource();
            else
            {
                // Activated through the window's own dispatcher, since the caller may be on a
                // different thread.
                _window?.Dispatcher.Invoke(_window.Activate);
                await _closed.Task;
                return default;
            }

            try
            {
                var window = await createWindow();
                if (window is null)
                    return false;

                _window = window;
                // Closing the window completes the task that the owning call and any waiters
                // await.
                window.Closed += (_, _) => closed.TrySetResult();
                window.Show();

                await closed.Task;
                return true;
            }
            finally
            {
                // Clears state and completes the local task even if createWindow throws or returns
                // null, so waiters are released. The local is used because _closed has already
                // been cleared.
                _window = null;
                _closed = null;
                closed.TrySetResult();
            }
        }
    }
}
