/*
 * Receives callbacks from the duplex communication service and turns sync-app notifications into
 * calls on the app's business logic. Only the sync-app notification and the service-shutdown
 * callback act; the ProPresenter-directed and acknowledgement callbacks are empty. For both
 * auto-sync switch operations, application data is reloaded before auto-sync is initialized.
 */
using log4net;
using CloudSyncApp.Properties;
using System.Windows;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using CloudSyncApp.BusinessLogicLayer;
using CloudSyncApp.CommunicationServiceReference;
using System.ServiceModel;

namespace CloudSyncApp.Communication
{
    class CommunicationCallback : ICommunicatorCallback
    {
        public void NotifyProPresenterCallback(Operation operation)
        {
        }

        public void SendAcknowledgementToProPresenterCallback()
        {
        }

        public void NotifySyncAppCallback(Operation operation)
        {
            // Operations without a case here fall through with no action.
            switch (operation)
            {
                case Operation.ForceCloudToSync:
                    CommunicationHelper.OnSynchronizationNeeded();
                    break;
                case Operation.ReloadAppData:
                    CommunicationHelper.OnReloadApplicationData();
                    break;
                case Operation.SwitchToAutoSync:
                    CommunicationHelper.OnReloadApplicationData();
                    AutoSyncManager.Instance.InitializeAutoSync(true);
                    break;
                // Same as SwitchToAutoSync except that InitializeAutoSync receives false instead
                // of true.
                case Operation.SwitchAutoSyncMode:
                    CommunicationHelper.OnReloadApplicationData();
                    AutoSyncManager.Instance.InitializeAutoSync(false);
                    break;
            }
        }

        public void NotifySyncAppOfServiceShutDownCallback()
        {
            // A service shutdown notice is answered by restarting through the shared
            // CommunicationManager instance.
            CommunicationManager.Instance.Restart();
        }

        public void SendAcknowledgementToSyncAppCallback()
        {
        }
    }
}
