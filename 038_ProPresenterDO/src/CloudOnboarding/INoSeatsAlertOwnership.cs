/*
 * Exposes whether the caller shows the no-seats alert and a disposable Claim.
 */
using System;

namespace ProPresenter.DO.CloudOnboarding
{
    public interface INoSeatsAlertOwnership
    {
        bool CallerShowsNoSeatsAlert { get; }
        IDisposable Claim();
    }
}
