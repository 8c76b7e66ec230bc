/*
 * Starts asset downloads and resolves thumbnail URLs by delegating to injected collaborators:
 * download requests go through the user-interaction behavior, which receives the private download
 * routine as a callback, while thumbnail lookups go straight to the consumer.
 */
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Downloads;

namespace ProPresenter.DO.ProContent;

public class ProContentAssetProvider : IProContentAssetProvider
{
    private readonly IProContentConsumer _consumer;
    private readonly IProContentUserInteractionBehavior _userInteractionBehavior;
    private readonly IUnObservedProContentDownloadProcessFactory _processFactory;

    public ProContentAssetProvider(IProContentConsumer consumer, IProContentUserInteractionBehavior userInteractionBehavior,
        IUnObservedProContentDownloadProcessFactory processFactory)
    {
        _consumer = consumer;
        _userInteractionBehavior = userInteractionBehavior;
        _processFactory = processFactory;
    }

    public Task StartDownloadAssetAsync(string assetId)
    {
        // DoDownloadAsync is private and passed only here, so any download happens through the
        // behavior's call back into it.
        return _userInteractionBehavior.ExecuteDownloadAsync(DoDownloadAsync, assetId);
    }

    public Uri GetAssetThumbnailUrl(string assetFormatId)
    {
        return _consumer.GetAssetThumbnailUrl(assetFormatId);
    }

    private async Task DoDownloadAsync(string identifier)
    {
        // A process is requested from the factory on every call.
        await _processFactory.Create().StartDownloadAsync(identifier);
    }
}
