/*
 * Current internet availability, plus observable streams of its changes.
 */
using System;

namespace Pro.Common.Internet {
    public interface IInternetAccessCheck {
        bool Available();

        IObservable<bool> WhenIsAvailableChanged { get; }

        IObservable<bool> WhenIsConnectedToInternetChanged { get; }
    }
}
