using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.ChangeDirectory
{
    /// <summary>
    /// Async Lifecycle Bundle For Change Directory
    /// </summary>
    /// <param name="StartAsync">Starting Action For Change Directory</param>
    /// <param name="Complete">Complete Action For Change Directory</param>
    public record class ChangeDirectoryListener(Func<Task> StartAsync, Action Complete)
    {
        /// <summary>
        /// Wraps a synchronous start action as an already completed task, so callers always await
        /// StartAsync whichever constructor was used.
        /// </summary>
        public ChangeDirectoryListener(Action start, Action complete) : this(() =>
        {
            // The action runs during the StartAsync call, and an exception from it is thrown there
            // directly rather than stored in a faulted task.
            start();
            return Task.CompletedTask;
        }, complete) { }
    }
}
