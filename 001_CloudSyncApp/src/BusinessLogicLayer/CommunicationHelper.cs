/*
 * Static events that raise notifications with a null sender. Each event starts with an empty
 * delegate, so raising it never needs a null check, even when nobody subscribed.
 */
using System;
using CloudSyncApp.Communication;
namespace CloudSyncApp.BusinessLogicLayer
{
    internal static class CommunicationHelper
    {
        public static event EventHandler SynchronizationNeeded = delegate { };

        public static void OnSynchronizationNeeded()
        {
            SynchronizationNeeded(null, new EventArgs());
        }

        public static event EventHandler ReloadApplicationData = delegate { };

        public static void OnReloadApplicationData()
        {
            ReloadApplicationData(null, new EventArgs()); ;
        }
    }
}
