using System;
using System.Threading;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Tracks whether a caller currently owns presenting the No Seats alert. Claims are taken for
/// the lifetime of a seat-change request and nested ones count.
/// </summary>
public sealed class NoSeatsAlertOwnership : INoSeatsAlertOwnership
{
    /// <summary>
    /// Count of live claims; greater than zero means a caller owns the alert.
    /// </summary>
    private int _claims;

    public bool CallerShowsNoSeatsAlert => Volatile.Read(ref _claims) > 0;

    /// <summary>
    /// Each claim increments once and must be disposed to decrement.
    /// </summary>
    public IDisposable Claim()
    {
        Interlocked.Increment(ref _claims);
        return new Release(this);
    }

    private sealed class Release : IDisposable
    {
        private NoSeatsAlertOwnership _owner;

        public Release(NoSeatsAlertOwnership owner) => _owner = owner;

        public void Dispose()
        {
            // Exchange makes Dispose idempotent: a second or concurrent call finds null and never
            // decrements twice, so the count cannot go below the claims still held.
            var owner = Interlocked.Exchange(ref _owner, null);
            if (owner is not null)
                Interlocked.Decrement(ref owner._claims);
        }
    }
}
