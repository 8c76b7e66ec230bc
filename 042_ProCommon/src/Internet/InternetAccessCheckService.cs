/*
 * A BehaviorSubject holds the last known state, seeded from IInternetAccess at construction.
 * Network availability and address events trigger a fresh check, which pushes and publishes only
 * real changes.
 */
using System;
using System.Net.NetworkInformation;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.MessageService;
using Pro.Common.Utility;

namespace Pro.Common.Internet {
    // Follows the network's availability: on each change it tells its observers and publishes an
    // InternetAccessMessage.
    public sealed class InternetAccessCheckService : IInternetAccessCheck {
        private readonly IMessageService _messageService;
        private readonly IInternetAccess _internetAccess;
        /// <summary>
        /// Keeps the latest value, so Available reads it synchronously and each new subscriber gets
        /// it first.
        /// </summary>
        private readonly BehaviorSubject<bool> _available;

        public InternetAccessCheckService(IMessageService messageService, IInternetAccess internetAccess) {
            _messageService = messageService;
            _internetAccess = internetAccess;
            _available = new BehaviorSubject<bool>(internetAccess.IsInternetAvailable());
            // NetworkChange events are static, so these handlers keep the service alive for the
            // process lifetime. They can fire on background threads.
            NetworkChange.NetworkAvailabilityChanged += (_, _) => Update();
            NetworkChange.NetworkAddressChanged += (_, _) => Update();
        }

        public bool Available() => _available.Value;

        // Both start with the state now, then give each change.
        public IObservable<bool> WhenIsAvailableChanged => _available.DistinctUntilChanged();

        /// <summary>
        /// The same stream as WhenIsAvailableChanged.
        /// </summary>
        public IObservable<bool> WhenIsConnectedToInternetChanged => _available.DistinctUntilChanged();

        private void Update() {
            bool available = _internetAccess.IsInternetAvailable();
            // An address change that leaves availability the same publishes nothing.
            if (available == _available.Value)
                return;
            _available.OnNext(available);
            _messageService.PublishMessage(new InternetAccessMessage(available));
        }
    }
}
