/*
 * A content provider limited to stickers. It passes every dependency unchanged to the shared
 * provider base and adds only the Stickers asset-type filter. All browsing, caching and download
 * behavior therefore comes from the base class.
 */
using Pro.Common.Cache.AsyncCache;
using Pro.Common.HTTP;
using Pro.Common.Internet;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.ProContent;

public class StickerContentProvider : ProContentProvider, IStickerContentProvider
{
    public StickerContentProvider(
        IProContentConsumer consumer,
        IInternetAccessCheck internetAccessCheck,
        IHyperlinkService hyperlinkService,
        ICacheFactory cacheFactory,
        IApp app,
        IProContentDownloadProcessFactory processFactory,
        Pro.Common.Dispatcher.IUiDispatcher uiDispatcher,
        IProContentUserInteractionBehavior userInteractionBehavior)
        : base(
            consumer,
            internetAccessCheck,
            hyperlinkService,
            cacheFactory,
            app,
            processFactory,
            uiDispatcher,
            userInteractionBehavior,
            ProContentAssetTypeFilter.Stickers)
    {
    }
}
