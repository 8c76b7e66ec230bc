/*
 * Keeps one duplex subscription, as ApplicationID.CloudSync, to the communication service and
 * rebuilds it when it fails. Creating Instance calls SetupCommunication, which calls TrySubscribe
 * only while IsServiceRunning is false. That starts a background task which aborts any old context
 * and client, builds new ones, hooks the channel's Faulted event and subscribes. A false result or
 * an exception clears the flag and starts another attempt, and a channel fault does the same
 * through CommunicationManager_Faulted. The Notify and Send methods go through the current client,
 * so every piece of state is static and shared.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.ServiceModel;
using CloudSyncApp.CommunicationServiceReference;
using CloudSyncApp.Communication;
using CloudSyncApp;

namespace CloudSyncApp.BusinessLogicLayer
{
    public sealed class CommunicationManager
    {
        #region Fields

        /// <summary>
        /// Guards both Instance creation and each reconnect attempt, so creating Instance can wait
        /// behind an attempt that holds this lock, including its one-second sleep.
        /// </summary>
        private static object _lockObject = new object();

        private static InstanceContext _instanceContext;

        private static CommunicationClient _communicationClient;

        private static CommunicationManager _instance;

        /// <summary>
        /// Counts attempts waiting for the lock. The holder has already decremented it, so it does
        /// not count.
        /// </summary>
        private static int _locksWaiting = 0;

        #endregion

        #region Constructors

        private CommunicationManager()
        {
            try
            {
                SetupCommunication();
            }
            catch (System.Exception exception)
            {
                LogManager.Logger.Error(exception.ToString());
            }
        }

        #endregion

        #region Private Methods

        private static void SetupCommunication()
        {
            if (CommunicationManager.IsServiceRunning == false)
            {
                CommunicationManager.TrySubscribe();
            }
        }

        private static void TrySubscribe()
        {
            Task.Factory.StartNew(() =>
            {
                // If more than one thread tries to acquire the lock, just let one wait and quit all others.
                if (Interlocked.Increment(ref _locksWaiting) >= 2)
                {
                    Interlocked.Decrement(ref _locksWaiting);
                    return;
                }
                
                lock (_lockObject)
                {
                    // Released on entry, so one new attempt can queue behind this one while it
                    // works.
                    Interlocked.Decrement(ref _locksWaiting);
                    // Spaces retries, so a subscription that keeps failing is retried about once a
                    // second rather than in a tight loop.
                    System.Threading.Thread.Sleep(1000);

                    try
                    {
                        try
                        {
                            // Teardown has its own catch, so an error from the old objects, such
                            // as Unsubscribe on a broken channel, cannot stop the new connection
                            // from being built.
                            if (_instanceContext != null)
                            {
                                _instanceContext.Abort();
                                _instanceContext = null;
                            }

                            if (_communicationClient != null)
                            {
                                _communicationClient.Unsubscribe(ApplicationID.CloudSync);
                                // Unhooked before Abort, so the discarded channel can no longer
                                // reach CommunicationManager_Faulted.
                                _communicationClient.InnerDuplexChannel.Faulted -= CommunicationManager_Faulted;
                                _communicationClient.Abort();
                                _communicationClient = null;
                            }
                        }
                        catch (Exception)
                        {
                            // ignore
                        }

                        // The CommunicationCallback instance receives the service's calls back to
                        // this application over the duplex channel.
                        _instanceContext = new InstanceContext(new CommunicationCallback());
                        _communicationClient = new CommunicationClient(_instanceContext);
                        _communicationClient.InnerDuplexChannel.Faulted += CommunicationManager_Faulted;
                        // False comes either from the service or from a client that is not in a
                        // usable state.
                        var acknowledgementStatus = _communicationClient.Subscribe(ApplicationID.CloudSync);
                        if (acknowledgementStatus == false)
                        {
                            CommunicationManager.IsServiceRunning = false;
                            // This queues a new task that waits on the lock this attempt still
                            // holds. That one waiting attempt runs after this one releases the
                            // lock.
                            CommunicationManager.TrySubscribe();
                        }
                        else
                        {
                            CommunicationManager.IsServiceRunning = true;
                        }
                    }
                    catch
                    {
                        CommunicationManager.IsServiceRunning = false;
                        CommunicationManager.TrySubscribe();
                    }
                }
            }).ContinueWith(T =>
            {

            }, TaskContinuationOptions.OnlyOnFaulted).ContinueWith(T1 =>
            {
                // Need to do this in a seperate task
                if (CommunicationManager.IsServiceRunning)
                {
                    // The previous continuation is cancelled unless the attempt faulted, and this
                    // one runs in either case. The acknowledgement is sent only when the attempt
                    // left IsServiceRunning true.
                    CommunicationManager.Instance.SendAcknowledgementToProPresenter();
                }
            });
        }

        private static void CommunicationManager_Faulted(object sender, EventArgs e)
        {
            // The flag is cleared first because SetupCommunication only starts an attempt while it
            // is false.
            CommunicationManager.IsServiceRunning = false;
            CommunicationManager.SetupCommunication();
        }

        /// <summary>
        /// Aborts the old channel without unsubscribing, then drops the references.
        /// </summary>
        private void Stop()
        {
            // Cleared first so that the Start that follows in Restart will subscribe again.
            CommunicationManager.IsServiceRunning = false;
            if (_communicationClient != null)
            {
                _communicationClient.InnerDuplexChannel.Faulted -= CommunicationManager_Faulted;
                _communicationClient.Abort();
            }

            if (_instanceContext != null)
            {
                _instanceContext.Abort();
            }

            _instanceContext = null;
            _communicationClient = null;
        }

        #endregion

        #region Public Properties

        public static CommunicationManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new CommunicationManager();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Written by reconnect tasks, the Faulted handler and Stop. It decides whether
        /// SetupCommunication starts an attempt.
        /// </summary>
        public static bool IsServiceRunning { get; set; }

        public CommunicationClient CommunicationClient
        {
            get
            {
                return _communicationClient;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns as soon as the new attempt is queued; the subscription completes later on a
        /// background task.
        /// </summary>
        public void Restart()
        {
            this.Stop();
            this.Start();
        }

        public void Start()
        {
            CommunicationManager.SetupCommunication();
        }

        public void NotifyProPresenter(Operation operation)
        {
            // When there is no client or it is not Created or Opened, the message is dropped
            // without an error; the same check guards the four methods below.
            if (this.CommunicationClient != null && this.CommunicationClient.IsValidState)
            {
                this.CommunicationClient.NotifyProPresenter(operation);
            }
        }

        public void SendAcknowledgementToProPresenter()
        {
            if (this.CommunicationClient != null && this.CommunicationClient.IsValidState)
            {
                this.CommunicationClient.SendAcknowledgementToProPresenter();
            }
        }

        public void NotifySyncApp(Operation operation)
        {
            if (this.CommunicationClient != null && this.CommunicationClient.IsValidState)
            {
                this.CommunicationClient.NotifySyncApp(operation);
            }
        }

        public void NotifySyncAppOfServiceShutDown()
        {
            if (this.CommunicationClient != null && this.CommunicationClient.IsValidState)
            {
                this.CommunicationClient.NotifySyncAppOfServiceShutDown();
            }
        }

        public void SendAcknowledgementToSyncApp()
        {
            if (this.CommunicationClient != null && this.CommunicationClient.IsValidState)
            {
                this.CommunicationClient.SendAcknowledgementToSyncApp();
            }
        }
        #endregion
    }
}
