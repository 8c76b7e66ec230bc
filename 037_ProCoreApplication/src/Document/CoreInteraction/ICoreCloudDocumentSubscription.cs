/*
 * Groups the streams of one cloud document subscription. Patches, device-local state, media
 * inventory and required-document notices each have their own payload type. The remaining seven
 * streams all carry the shared Notification message, so a subscriber tells them apart by the
 * property it observed.
 */
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Document;
using static Pro.SerializationInterop.RVProtoData.Service.Document.Notification.Types;
namespace Pro.CoreApplication.Document.CoreInteraction
{
    public interface ICoreCloudDocumentSubscription
    {
        IObservable<Patch> WhenPatchReceived { get; }
        IObservable<DeviceLocalState> WhenDeviceLocalStateChanged { get; }
        IObservable<MediaInventory> WhenMediaInventoryChanged { get; }
        /// <summary>
        /// Required resolves through the using static of Notification.Types.
        /// </summary>
        IObservable<Required> WhenDocumentRequired { get; }
        IObservable<Notification> WhenDocumentAdded { get; }
        IObservable<Notification> WhenDocumentAvailable { get; }
        IObservable<Notification> WhenDocumentRelocated { get; }
        IObservable<Notification> WhenDocumentRemoved { get; }
        IObservable<Notification> WhenIndexReceived { get; }
        IObservable<Notification> WhenUnresolvedLibraryItemsReceived { get; }
        IObservable<Notification> WhenLibraryRowsReceived { get; }
    }
}
