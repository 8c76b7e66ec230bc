/*
 * Reports start-up disk usage as nine unsigned 64-bit counts and byte totals. The static Publish
 * builds the record and passes it to EventPublisher. Serialize copies each value one-to-one into a
 * DiskUsage message stored in the Event's StartupDiskUsage field. Values pass through unchanged,
 * so any totals or size-threshold counts come from the caller.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;

public record DiskUsageEvent(
    ulong NumberOfMediaAssetFiles,
    ulong BytesOfMediaAssetFiles,
    ulong BytesOfShowFiles,
    ulong BytesOfUnmanagedMediaAssetFiles,
    ulong BytesOfLargestDocument,
    ulong NumberOfPresentationsOver1Mib,
    ulong NumberOfPresentationsOver10Mib,
    ulong NumberOfOtherDocumentsOver1Mib,
    ulong NumberOfOtherDocumentsOver10Mib)
    : IAnalyticEvent
{
    public static void Publish(
        ulong numberOfMediaAssetFiles,
        ulong bytesOfMediaAssetFiles,
        ulong bytesOfShowFiles,
        ulong bytesOfUnmanagedMediaAssetFiles,
        ulong bytesOfLargestDocument,
        ulong numberOfPresentationsOver1Mib,
        ulong numberOfPresentationsOver10Mib,
        ulong numberOfOtherDocumentsOver1Mib,
        ulong numberOfOtherDocumentsOver10Mib)
    {
        EventPublisher.Publish(new DiskUsageEvent(
            numberOfMediaAssetFiles,
            bytesOfMediaAssetFiles,
            bytesOfShowFiles,
            bytesOfUnmanagedMediaAssetFiles,
            bytesOfLargestDocument,
            numberOfPresentationsOver1Mib,
            numberOfPresentationsOver10Mib,
            numberOfOtherDocumentsOver1Mib,
            numberOfOtherDocumentsOver10Mib));
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Pro.SerializationInterop.RVProtoData.Analytics.Event e) => {
            // Each assignment pairs a record property with the same-named proto field. A new
            // constructor parameter needs a matching line here, or it is left out of the message.
            e.StartupDiskUsage = new DiskUsage {
                NumberOfMediaAssetFiles = NumberOfMediaAssetFiles,
                BytesOfMediaAssetFiles = BytesOfMediaAssetFiles,
                BytesOfShowFiles = BytesOfShowFiles,
                BytesOfUnmanagedMediaAssetFiles = BytesOfUnmanagedMediaAssetFiles,
                BytesOfLargestDocument = BytesOfLargestDocument,
                NumberOfPresentationsOver1Mib = NumberOfPresentationsOver1Mib,
                NumberOfPresentationsOver10Mib = NumberOfPresentationsOver10Mib,
                NumberOfOtherDocumentsOver1Mib = NumberOfOtherDocumentsOver1Mib,
                NumberOfOtherDocumentsOver10Mib = NumberOfOtherDocumentsOver10Mib}; });
    }
}
