/*
 * Starts a ProContent download by asset id through the user-interaction behavior, which calls back
 * into DoDownloadAsync, and passes thumbnail URL lookups straight to the consumer.
 */
namespace ProPresenter.DO.ProContent;

public class ProContentAssetProvider(
    Consumer.IProContentConsumer consumer,
    IProContentUserInteractionBehavior userInteractionBehavior,
    Downloads.IUnObservedProContentDownloadProcessFactory processFactory) : IProContentAssetProvider
{
    public Task StartDownloadAssetAsync(string assetId)
    {
        return userInteractionBehavior.ExecuteDownloadAsync(DoDownloadAsync, assetId);
    }

    public Uri GetAssetThumbnailUrl(string assetFormatId)
    {
        return consumer.GetAssetThumbnailUrl(assetFormatId);
    }

    private async Task DoDownloadAsync(string identifier)
    {
        // Each download gets a fresh process from the factory instead of reusing one across calls.
        var processTask = processFactory.Create();

        await processTask.StartDownloadAsync(identifier);
    }
}
