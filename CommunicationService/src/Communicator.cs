/*
 * Keeps one callback channel per ApplicationID and forwards each one-way call to the opposite
 * side: calls bound for ProPresenter go to the Sync_Client subscriber, and sync-app calls go to
 * CloudSync. The single instance accepts calls concurrently, so the map is read and written only
 * under its lock. A message for an application with no subscriber is dropped without error.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace CommunicationService
{
    /// <summary>
    /// Relays each message to the other application's callback: the program subscribes as
    /// Sync_Client, the sync app as CloudSync. One instance serves every session.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Communicator : ICommunicator
    {
        /// <summary>
        /// One entry per application; a second Subscribe with the same ID replaces the earlier
        /// channel.
        /// </summary>
        private readonly Dictionary<ApplicationID, ICommunicatorCallback> _callbacks = new Dictionary<ApplicationID, ICommunicatorCallback>();

        public bool Subscribe(ApplicationID appID)
        {
            // OperationContext.Current is only set inside a service call, so this overload must be
            // reached through the service; the internal overload takes the channel directly.
            return Subscribe(appID, OperationContext.Current.GetCallbackChannel<ICommunicatorCallback>());
        }

        internal bool Subscribe(ApplicationID appID, ICommunicatorCallback callback)
        {
            lock (_callbacks)
            {
                _callbacks[appID] = callback;
            }
            return true;
        }

        /// <summary>
        /// Returns false when the application was not subscribed.
        /// </summary>
        public bool Unsubscribe(ApplicationID appID)
        {
            lock (_callbacks)
            {
                return _callbacks.Remove(appID);
            }
        }

        public void NotifyProPresenter(Operation operation)
        {
            Send(ApplicationID.Sync_Client, callback => callback.NotifyProPresenterCallback(operation));
        }

        public void SendAcknowledgementToProPresenter()
        {
            Send(ApplicationID.Sync_Client, callback => callback.SendAcknowledgementToProPresenterCallback());
        }

        public void NotifySyncApp(Operation operation)
        {
            Send(ApplicationID.CloudSync, callback => callback.NotifySyncAppCallback(operation));
        }

        public void NotifySyncAppOfServiceShutDown()
        {
            Send(ApplicationID.CloudSync, callback => callback.NotifySyncAppOfServiceShutDownCallback());
        }

        public void SendAcknowledgementToSyncApp()
        {
            Send(ApplicationID.CloudSync, callback => callback.SendAcknowledgementToSyncAppCallback());
        }

        /// <summary>
        /// Calls the application's callback; one that is gone (its channel closed or faulted) is dropped.
        /// </summary>
        private void Send(ApplicationID appID, Action<ICommunicatorCallback> call)
        {
            ICommunicatorCallback callback;
            lock (_callbacks)
            {
                if (!_callbacks.TryGetValue(appID, out callback))
                {
                    return;
                }
            }

            // The call runs outside the lock, so a slow client does not hold up other sessions.
            try
            {
                call(callback);
            }
            catch (Exception ex) when (ex is CommunicationException || ex is ObjectDisposedException || ex is TimeoutException)
            {
                lock (_callbacks)
                {
                    // Removes the entry only if it is still the channel that failed, so a client
                    // that resubscribed in the meantime keeps its new one; other exception types
                    // propagate to the caller.
                    if (_callbacks.TryGetValue(appID, out var current) && current == callback)
                    {
                        _callbacks.Remove(appID);
                    }
                }
            }
        }
    }
}
