/*
 * Shows modal progress windows, either a spinner or a progress window with an optional cancel
 * button, and returns a disposable that closes the window. Show creates the window through the UI
 * dispatcher, queues its modal ShowDialog as a separate call, and returns a closer that also marks
 * the window closed, so a window not yet shown is never opened. The private ShowProgress adds an
 * IProgress whose updates pass through the dispatcher onto the window's properties.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Pro.Common.Dispatcher;
using ProPresenter.UI.Controls;

namespace ProPresenter.ViewModels
{
    public class ProgressWindowService
        : IProgressWindowService
    {
        private readonly IUiDispatcher _dispatcher;

        #region Init

        public ProgressWindowService( IUiDispatcher dispatcher )
        {
            _dispatcher = dispatcher;
        }

        #endregion
        #region IProgressWindowService

        public IDisposable ShowSpinner( string message )
        {
            // Only the closer is returned, so the spinner gets no further updates after it is
            // created.
            return Show(
                    () =>
                        new ProgressSpinner
                        {
                            Message = message,
                        } )
                .closer;
        }

        public IDisposable ShowProgress(
            string                 message,
            out IProgress<ProgressUpdate> progress )
        {
            // A null onCancel hides the cancel button and attaches no CancelRequested handler.
            return ShowProgress(
                message,
                out progress,
                onCancel: null
            );
        }

        public IDisposable ShowCancellableProgress(
            string                 message,
            out IProgress<ProgressUpdate> progress,
            Action                 onCancel )
        {
            return ShowProgress(
                message,
                out progress,
                onCancel
            );
        }

        #endregion
        #region Private methods

        private IDisposable ShowProgress(
            string                 message,
            out IProgress<ProgressUpdate> progress,
            Action                 onCancel )
        {
            var (window, closer) =
                Show(
                    () =>
                    {
                        var created =
                            new CancellableProgressWindow
                            {
                                Message            = message,
                                ShowsCancelButton  = onCancel != null,
                            };
                        if ( onCancel != null )
                        {
                            created.CancelRequested += onCancel;
                        }

                        return created;
                    } );

            // Progress posts its callback to the synchronization context that is current when it
            // is constructed, and each update then goes through the dispatcher before it touches
            // the window's properties.
            progress = new Progress<ProgressUpdate>( update =>
                _dispatcher.Invoke( () =>
                {
                    if ( window == null )
                    {
                        return;
                    }

                    // Indeterminate when no fraction has been supplied.
                    window.IsIndeterminate      = !update.Fraction.HasValue;
                    // For example, a Fraction of 0.4 clears IsIndeterminate and sets Progress to
                    // 0.4, while a null Fraction sets Progress to 0.
                    window.Progress             = update.Fraction ?? 0;
                    window.Status               = update.Status;
                    // An update with a null Message keeps the message already shown.
                    if ( update.Message != null )
                    {
                        window.Message          = update.Message;
                    }
                    window.AllowsCancellation   = update.AllowsCancellation;
                } )
            );

            return closer;
        }

        private (TWindow window, IDisposable closer) Show<TWindow>(
            Func<TWindow> create )
            where TWindow : Window
        {
            TWindow window = null;

            var closed = false;
            _dispatcher.Invoke( () => window = create() );

            // ShowDialog blocks until its window closes, so it is queued rather than run inline,
            // which lets Show return the closer straight away.
            _dispatcher.InvokeAsync( () =>
            {
                if ( closed )
                {
                    // This window's progress ended before it opened
                    return;
                }

                window?.ShowDialog();
            }, DispatcherPriority.Send, CancellationToken.None );

            // Rx runs the action passed to Disposable.Create only once, so disposing the closer
            // again does not close the window a second time.
            var safeClose = System.Reactive.Disposables.Disposable.Create( () =>
                _dispatcher.Invoke( () =>
                {
                    // If this window hasn't opened yet, note it as closed.
                    closed = true;
                    // Closing a window that was opened with ShowDialog also ends its modal loop.
                    window?.Close();
                } )
            );

            return (window, safeClose);
        }

        #endregion
    }
}
