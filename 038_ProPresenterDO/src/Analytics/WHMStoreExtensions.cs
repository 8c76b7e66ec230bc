/*
 * Converts store download and view events into Event messages whose WHMStore branch holds an empty
 * Download or ViewStore message; the event arguments are not read.
 */
using ProPresenter.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public static class WHMStoreExtensions
    {
        public static Event Serialize(this WHMStoreDownloadEvent a) => ProtoEventExtensions.Build(e => e.WHMStore().Download());

        public static Event Serialize(this WHMStoreViewEvent a) => ProtoEventExtensions.Build(e => e.WHMStore().ViewStore());

        /// <summary>
        /// Replaces any existing Download on the WHMStore message with a new one and returns it.
        /// ViewStore below does the same for its own field.
        /// </summary>
        private static WHMStore.Types.Download Download(this WHMStore contentStore)
        {
            return contentStore.Download = new WHMStore.Types.Download();
        }

        private static WHMStore.Types.ViewStore ViewStore(this WHMStore contentStore)
        {
            return contentStore.ViewStore = new WHMStore.Types.ViewStore();
        }
    }
}
