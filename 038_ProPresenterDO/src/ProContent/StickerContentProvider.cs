using Pro.Common.Cache.AsyncCache;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.Internet;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.ProContent {
  /// <summary>
  /// Serves the ProContent catalog filtered to Stickers.
  /// </summary>
  public class StickerContentProvider : ProContentProvider, IStickerContentProvider {

    /// <summary>
    /// Creates a new <see cref="StickerContentProvider"/>.
    /// </summary>
    public StickerContentProvider(IProContentConsumer consumer, IInternetAccessCheck internetAccessCheck, IHyperlinkService hyperlinkService, ICacheFactory cacheFactory, IApp app, IProContentDownloadProcessFactory processFactory, IUiDispatcher uiDispatcher, IProContentUserInteractionBehavior userInteractionBehavior)
      : base(consumer, internetAccessCheck, hyperlinkService, cacheFactory, app, processFactory, uiDispatcher, userInteractionBehavior, ProContentAssetTypeFilter.Stickers) { }

  }
}
