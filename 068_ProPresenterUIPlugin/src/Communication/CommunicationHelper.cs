using System;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin;

namespace ProPresenter.UI.Plugin.Communication
{
    /// <summary>
    /// What the program does with the sync app's messages: the sync app's acknowledgement is passed
    /// on as an event, and a data reload rereads the preferences and the stage display layouts from
    /// their files.
    /// </summary>
    public static class CommunicationHelper
    {
        public static event EventHandler AcknowledgeFromSyncAppRecieved;

        internal static void OnAcknowledgeFromSyncAppRecieved()
        {
            EventHandler handler = AcknowledgeFromSyncAppRecieved;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }

        public static void ReloadData()
        {
            RVPreferencesGeneral.Reload();
            RVPreferencesDisplay.Reload();
            RVPreferencesAdvanced.Reload();
            RVPreferencesMultiScreen.Reload();
            RVPreferencesDVD.Reload();
            RVPreferencesCloud.Reload();
            RVPreferencesSynchronization.Reload();
            RVStageDisplayDocument.Reload();
        }
    }
}
