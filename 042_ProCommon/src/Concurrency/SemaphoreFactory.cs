/*
 * Implements ISemaphoreFactory with a private SemaphoreSlim wrapper. Its AquireAsync returns a
 * disposable that gives the slot back.
 */
using System.Reactive.Disposables;

namespace Pro.Common.Concurrency;

public class SemaphoreFactory : ISemaphoreFactory
{
    public ISemaphore Create(int count) => new Semaphore(count);

    private sealed class Semaphore(int count) : ISemaphore
    {
        /// <summary>
        /// The initial and maximum counts are equal, so releasing more slots than were acquired
        /// throws SemaphoreFullException.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new(count, count);

        public Task WaitAsync() => _semaphore.WaitAsync();

        public void Release() => _semaphore.Release();

        public async Task<IDisposable> AquireAsync(CancellationToken cancellationToken = default)
        {
            // If cancelled while waiting, this throws and holds no slot, so there is nothing to
            // release.
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            return Disposable.Create(Release);
        }
    }
}
