/*
 * Shows modal progress windows on the UI dispatcher and returns a disposable that closes each one,
 * while keeping a count of open windows. Actions passed to WhenNoProgressShows run at once when
 * that count is zero and are queued otherwise. Closing the last window posts a background pass
 * that drains the queue. Progress windows receive updates through an IProgress whose handler moves
 * each update onto the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using Pro.Common.Dispatcher;
using ProPresenter.UI.Controls;

namespace ProPresenter.ViewModels
{
    public class ProgressWindowService : IProgressWindowService
    {
        private readonly IUiDispatcher _dispatcher;
        /// <summary>
        /// Incremented when a window is created and decremented on dispose, and only touched inside
        /// dispatcher calls. Zero means the queued actions may run.
        /// </summary>
        private int _openWindows = 0;
        private readonly Queue<Action> _afterProgress = new Queue<Action>();

        public ProgressWindowService(IUiDispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        public IDisposable ShowSpinner(string message)
        {
            return Show<ProgressSpinner>(() => new ProgressSpinner
            {
                Message = message
            }).Item2;
        }

        public IDisposable ShowProgress(string message, out IProgress<ProgressUpdate> progress)
        {
            return ShowProgress(message, out progress, null);
        }

        public IDisposable ShowCancellableProgress(string message, out IProgress<ProgressUpdate> progress, Action onCancel)
        {
            return ShowProgress(message, out progress, onCancel);
        }

        public void WhenNoProgressShows(Action action)
        {
            _dispatcher.Invoke(() =>
            {
                if (_openWindows == 0)
                {
                    action();
                    return;
                }
                _afterProgress.Enqueue(action);
            });
        }

        private void RunAfterProgress()
        {
            // The count is checked again on every pass, so if a dequeued action opens another
            // window, the remaining actions stay queued until that window is disposed.
            while (_openWindows == 0 && _afterProgress.TryDequeue(out var action))
            {
                action();
            }
        }

        private IDisposable ShowProgress(string message, out IProgress<ProgressUpdate> progress, Action onCancel)
        {
            (CancellableProgressWindow window, IDisposable dispose) = Show(() =>
            {
                var created = new CancellableProgressWindow
                {
                    Message = message,
                    ShowsCancelButton = onCancel != null
                };

                if (onCancel != null)
                {
                    created.CancelRequested += onCancel;
                }

                return created;
            });

            progress = new Progress<ProgressUpdate>(update =>
            {
                _dispatcher.Invoke(() =>
                {
                    if (window == null) return;
                    // A null Fraction means an unknown amount, so the bar turns indeterminate and
                    // its value falls back to 0; a Fraction of 0.5 gives a determinate bar at 0.5.
                    window.IsIndeterminate = update.Fraction.HasValue == false;
                    window.Progress = update.Fraction ?? 0;
                    window.Status = update.Status;

                    // A null Message keeps the window's current text rather than clearing it.
                    if (update.Message != null)
                    {
                        window.Message = update.Message;
                    }

                    window.AllowsCancellation = update.AllowsCancellation;
                });
            });

            return dispose;
        }

        private (TWindow, IDisposable) Show<TWindow>(Func<TWindow> create)
            where TWindow : Window
        {
            TWindow window = null;
            var closed = false;
            _dispatcher.Invoke(() =>
            {
                window = create();
                _openWindows++;
            });

            // ShowDialog blocks until the window closes, so it is posted rather than invoked,
            // which lets the caller get the disposable back at once. The closed flag skips showing
            // a window that was disposed before this runs.
            _dispatcher.InvokeAsync(() =>
            {
                if (closed) return;
                window?.ShowDialog();
            }, DispatcherPriority.Send);

            IDisposable dispose = Disposable.Create(() =>
            {
                _dispatcher.Invoke(() =>
                {
                    closed = true;
                    window?.Close();
                    // Only the dispose that brings the count to zero schedules the queue, at
                    // Background priority so that it runs after pending higher-priority dispatcher
                    // work.
                    if (--_openWindows == 0 && _afterProgress.Count > 0)
                    {
                        _dispatcher.InvokeAsync(RunAfterProgress, DispatcherPriority.Background);
                    }
                });
            });
            return (window, dispose);
        }
    }
}
