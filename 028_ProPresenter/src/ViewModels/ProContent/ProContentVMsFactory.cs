/*
 * Builds the view models for content groups, assets and collections. The concrete type depends on
 * the runtime type of the model, and each one gets the services this factory was built with. The
 * factory passes itself into group and collection view models, so their children are created
 * through the same factory and share the same caches, provider and downloader.
 */
using Pro.Common.Animation;
using Pro.Common.Time.Timer;
using Pro.Localization.Services;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using ProPresenter.UI.ViewModels.ProContent.Group;
using ProPresenter.ViewModels.ProContent.Asset;
using ProPresenter.ViewModels.ProContent.Collection;
using ProPresenter.ViewModels.ProContent.Group;
using System.Collections.Generic;
using Timer = Pro.Common.Time.Timer.Timer;

namespace ProPresenter.ViewModels.ProContent
{
    public class ProContentVMsFactory : IProContentVMsFactory
    {
        private readonly IUriCacheService<NullableBitmapSource> _thumbnailCacheService;
        private readonly IUriCacheService<IReadOnlyList<IAnimationFrame>> _previewCacheService;
        private readonly IProContentProvider _provider;
        private readonly IProContentDownloader _downloader;
        private readonly ILocalization _localization;
        private readonly ITimerFactory _timerFactory;

        public ProContentVMsFactory(IUriCacheService<NullableBitmapSource> thumbnailCacheService, 
            IProContentProvider provider, IProContentDownloader downloader, ILocalization localization, 
            IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService, ITimerFactory timerFactory)
        {
            _thumbnailCacheService = thumbnailCacheService;
            _previewCacheService = previewCacheService;
            _provider = provider;
            _downloader = downloader;
            _localization = localization;
            _timerFactory = timerFactory;
        }

        public IProContentGroupVM CreateGroup(IProContentGroup group, INavigationItem parent)
        {
            // Search groups also get the provider and timer factory; every other group gets only
            // the model, its parent and this factory.
            return group is IProContentSearchGroup searchGroup ?
                new ProContentSearchGroupVM(_provider, searchGroup, parent, this, _timerFactory) :
                new ProContentGroupVM(group, parent, this);
        }

        public IProContentAssetVM CreateAsset(IProContentAsset asset, IProContentGroupVM group)
        {
            // Pack assets also receive localization; all assets share the thumbnail and preview
            // caches and the downloader.
            return asset is IProContentPackAsset packAsset ?
                new ProContentPackAssetVM(packAsset, group, _downloader, _thumbnailCacheService, _localization, _previewCacheService) :
                new ProContentAssetVM(asset, group, _downloader, _thumbnailCacheService, _previewCacheService);
        }

        public IProContentCollectionVM CreateCollection(IProContentCollection collection, IProContentGroupVM group)
        {
            // Each collection receives both the provider and the downloader, and the group it
            // belongs to.
            return new ProContentCollectionVM(collection, group, _provider, _downloader, this);
        }
    }
}
