using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import
{
    public sealed class CancelledImportWithdrawals
    {
        private readonly Lock _lock = new Lock();
        /// <summary>
        /// Starts completed, so awaiting Pending before any Track returns at once.
        /// </summary>
        private Task _pending = Task.CompletedTask;
        private volatile bool _shutdownStarted;

        /// <summary>
        ///  Resolves once every batch tracked up to this moment has settled.
        /// </summary>
        public Task Pending
        {
            get { lock (_lock) return _pending; }
        }

        public bool ShutdownStarted => _shutdownStarted;

        public void StartShutdown()
        {
            _shutdownStarted = true;
        }

        /// <summary>
        ///  Chains a batch onto the pending work; when everything tracked earlier has already settled, the batch alone
        ///  becomes the pending task.
        /// </summary>
        public void Track(Task batch)
        {
            // A settled batch, faulted or not, is dropped here, so an earlier fault no longer
            // surfaces through Pending.
            lock (_lock)
                _pending = _pending.IsCompleted ? batch : Task.WhenAll(_pending, batch);
        }
    }
}
