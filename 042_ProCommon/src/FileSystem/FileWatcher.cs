/*
 * A FileSystemWatcher behind IFileWatcher that can raise its events on a WPF dispatcher thread.
 * Given a dispatcher, it sets SynchronizingObject to the adapter below, so FileSystemWatcher
 * routes each event through the adapter.
 */
using System.IO;

namespace Pro.Common.FileSystem {
    // A FileSystemWatcher on one folder and name filter. With a dispatcher its events are raised
    // on that dispatcher's thread.
    public class FileWatcher : FileSystemWatcher, IFileWatcher {
        public FileWatcher(string targetPath, string filter, System.Windows.Threading.Dispatcher? dispatcher = null) : base(targetPath, filter) {
            TargetPath = targetPath;
            if (dispatcher != null)
                SynchronizingObject = new DispatcherSynchronizeInvoke(dispatcher);
        }

        public string TargetPath { get; }

        private sealed class DispatcherSynchronizeInvoke : System.ComponentModel.ISynchronizeInvoke {
            private readonly System.Windows.Threading.Dispatcher _dispatcher;

            public DispatcherSynchronizeInvoke(System.Windows.Threading.Dispatcher dispatcher) => _dispatcher = dispatcher;

            public bool InvokeRequired => !_dispatcher.CheckAccess();

            /// <summary>
            /// Runs the delegate synchronously on the dispatcher, blocking the caller. It returns
            /// an already-completed task as the IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginInvoke(System.Delegate method, object?[]? args) =>
                System.Threading.Tasks.Task.FromResult(_dispatcher.Invoke(method, args ?? []));

            /// <summary>
            /// The cast holds because BeginInvoke always returns a Task&lt;object?&gt;, which
            /// implements IAsyncResult.
            /// </summary>
            public object? EndInvoke(System.IAsyncResult result) => ((System.Threading.Tasks.Task<object?>)result).Result;

            public object? Invoke(System.Delegate method, object?[]? args) => _dispatcher.Invoke(method, args ?? []);
        }
    }
}
