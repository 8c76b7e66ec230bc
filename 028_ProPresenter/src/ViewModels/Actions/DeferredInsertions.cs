using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Actions
{
    /// <summary>
    /// Opens a scope within which a worker may defer forwarding resolved actions to an insertion thread.
    /// </summary>
    public static class DeferredInsertions
    {
        #region Fields

        [ThreadStatic]
        private static List<Task> s_pending;

        #endregion

        #region Methods

        /// <summary>
        /// Runs <paramref name="edit"/> with forwarding being deferred, then resolves once every deferral
        /// inserted within it (on any thread) has completed.
        /// </summary>
        public static Task Run(Action edit)
        {
            // The scope is per thread; the outer list is saved so nested calls restore it.
            List<Task> outer = s_pending;
            List<Task> pending = new List<Task>();
            s_pending = pending;
            try
            {
                edit();
            }
            finally
            {
                s_pending = outer;
                // Restored in finally even if edit throws; inner deferrals join the outer list so
                // the outer Run also waits for them.
                outer?.AddRange(pending);
            }

            // The task completes only when every registered signal has been invoked.
            return pending.Count > 0 ? Task.WhenAll(pending) : Task.CompletedTask;
        }

        /// <summary>
        /// Registers a deferral. Returns an action that signals the deferral once inserted. Without an
        /// open scope, returns a no-op that inserts inline instead.
        /// </summary>
        public static Action Defer()
        {
            List<Task> pending = s_pending;
            if (pending == null)
            {
                // Without an open scope nothing is tracked.
                return () => { };
            }

            TaskCompletionSource inserted = new TaskCompletionSource();
            pending.Add(inserted.Task);
            // TrySetResult makes a repeated signal harmless.
            return () => inserted.TrySetResult();
        }

        #endregion
    }
}
