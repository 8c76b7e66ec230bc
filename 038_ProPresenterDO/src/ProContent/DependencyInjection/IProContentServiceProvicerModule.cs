/*
 * Registers the ProContent download, consumer and sticker services as a Jab service-provider
 * module, so a container that imports it can resolve them. The two download-process factories and
 * the user-interaction behavior are transient, so each resolution gives a new instance. The
 * content, sticker and asset providers and the sticker importer are singletons, shared for the
 * container's lifetime. The sticker importer is the only one built through a static factory
 * method; the container resolves that method's parameters itself.
 */
using ProPresenter.DO.ChangeDirectory;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Downloads;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.CoreApplication.Media.V2;
using System.IO.Abstractions;

namespace ProPresenter.DO.ProContent.DependencyInjection
{
    [Jab.ServiceProviderModule]
    [Jab.Transient<IProContentDownloadProcessFactory, ProContentDownloadProcessFactory>]
    [Jab.Transient<IUnObservedProContentDownloadProcessFactory, UnObservedProContentDownloadProcessFactory>]
    [Jab.Transient<IProContentUserInteractionBehavior, ProContentUserInteractionBehavior>]
    [Jab.Singleton<IProContentProvider, ProContentProvider>]
    [Jab.Singleton<IStickerContentProvider, StickerContentProvider>]
    [Jab.Singleton<IProContentAssetProvider, ProContentAssetProvider>]
    [Jab.Singleton<IStickerMediaImporter>(Factory = nameof(CreateStickerMediaImporter))]
    public interface IProContentServiceProvicerModule
    {
        /// <summary>
        /// Both keys use nameof, so each string's value is exactly the constant's own name.
        /// </summary>
        public const string ProContentRegistrationAuthorizationStorageKey = nameof(ProContentRegistrationAuthorizationStorageKey);
        public const string ProContentRegistrationAuthorizationInfoProviderKey = nameof(ProContentRegistrationAuthorizationInfoProviderKey);

        /// <summary>
        /// Jab calls this once, for the singleton IStickerMediaImporter, and supplies every
        /// parameter from the container. The WorkspacePathProvider is created here rather than
        /// resolved, so this importer gets its own instance, built around the injected
        /// change-directory prompt.
        /// </summary>
        public static IStickerMediaImporter CreateStickerMediaImporter(
            IProContentConsumer consumer,
            IInternetAccessCheck internetAccessCheck,
            IMediaServiceV2 mediaService,
            IMediaFactory mediaFactory,
            IFileSystem fileSystem,
            IProContentDownloadFailedDialogService dialogService,
            IStickerSignInDialogService signInDialogService,
            ILogger logger,
            IChangeDirectoryPrompt changeDirectoryPrompt)
        {
            return new StickerMediaImporter(consumer, internetAccessCheck, mediaService, mediaFactory, fileSystem, dialogService, signInDialogService, logger, new WorkspacePathProvider(string.Empty, changeDirectoryPrompt));
        }
    }
}
