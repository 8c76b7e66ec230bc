/*
 * Builds actions-menu view models. The service dependencies are supplied once through the
 * constructor and held in read-only fields. Each Create call combines them with a per-call
 * add-action interactor, an optional media strategy and an optional live-video setup command to
 * make a new ActionsMenuVM. The factory keeps no other state, so each Create call returns a
 * separate view model that shares the same service instances with the others.
 */
using System.Windows.Input;
using Pro.Common.Downloads;
using Pro.Common.Utility;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.UI.DialogService;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.DO.Transitions;
using Pro.UI.Utility;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Settings;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.ActionsMenu
{
    /// <summary>
    /// Implements IActionsMenuVMFactory, so a holder of that interface can make menus while
    /// supplying only the per-menu values that Create takes.
    /// </summary>
    public class ActionsMenuVMFactory : IActionsMenuVMFactory
    {
        /// <summary>
        /// Each of these 22 fields is set once in the constructor and forwarded unchanged to every
        /// view model made by Create; none is read anywhere else in this class.
        /// </summary>
        private readonly IDownloadManager _downloadManager;
        private readonly IProPresenterResourceService _resourceService;
        private readonly IOutputService _outputService;
        private readonly IFileSelectorService _fileSelectorService;
        private readonly IRemoteFileLoader _remoteFileLoader;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IUiScheduler _uiScheduler;
        private readonly IApp _app;
        private readonly IMediaActionService _mediaActionService;
        private readonly IProcessHelper _processHelper;
        private readonly IMediaFactory _mediaFactory;
        private readonly IOutputConfiguration _outputConfiguration;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly ICommunicationDeviceProvider _communicationDeviceProvider;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;
        private readonly IDocumentService _documentService;
        private readonly IMessageDialogService _messageDialogService;
        private readonly IUiDispatcher _uiDispatcher;
        private readonly IFileFilterProvider _fileFilterProvider;
        private readonly IThumbnailDiagnosticPresenter _thumbnailDiagnostics;
        private readonly IHlsStreamWindowProvider _hlsStreamWindowProvider;
        private readonly IFlagService _flagService;

        /// <summary>
        /// Assigns each argument to its matching field as given. The parameter order here does not
        /// follow ActionsMenuVM's constructor order; Create does the reordering.
        /// </summary>
        public ActionsMenuVMFactory(IDownloadManager downloadManager, IProPresenterResourceService resourceService,
                                    IOutputService outputService, IFileSelectorService fileSelectorService,
                                    IRemoteFileLoader remoteFileLoader, IImportProcessFactory importProcessFactory,
                                    IUiScheduler uiScheduler, IApp app, IMediaActionService mediaActionService,
                                    IProcessHelper processHelper, IMediaFactory mediaFactory,
                                    IOutputConfiguration outputConfiguration,
                                    ITransitionDescriptionCollection transitionDescriptions,
                                    ICommunicationDeviceProvider communicationDeviceProvider,
                                    ICloudWorkspaceService cloudWorkspaceService,
                                    IDocumentService documentService,
                                    IMessageDialogService messageDialogService,
                                    IUiDispatcher uiDispatcher,
                                    IFileFilterProvider fileFilterProvider,
                                    IThumbnailDiagnosticPresenter thumbnailDiagnostics,
                                    IHlsStreamWindowProvider hlsStreamWindowProvider,
                                    IFlagService flagService)
        {
            _downloadManager = downloadManager;
            _resourceService = resourceService;
            _outputService = outputService;
            _fileSelectorService = fileSelectorService;
            _remoteFileLoader = remoteFileLoader;
            _importProcessFactory = importProcessFactory;
            _uiScheduler = uiScheduler;
            _app = app;
            _mediaActionService = mediaActionService;
            _processHelper = processHelper;
            _mediaFactory = mediaFactory;
            _outputConfiguration = outputConfiguration;
            _transitionDescriptions = transitionDescriptions;
            _communicationDeviceProvider = communicationDeviceProvider;
            _cloudWorkspaceService = cloudWorkspaceService;
            _documentService = documentService;
            _messageDialogService = messageDialogService;
            _uiDispatcher = uiDispatcher;
            _fileFilterProvider = fileFilterProvider;
            _thumbnailDiagnostics = thumbnailDiagnostics;
            _hlsStreamWindowProvider = hlsStreamWindowProvider;
            _flagService = flagService;
        }

        /// <summary>
        /// addActionInteractor is required for every menu. addMediaStategy and
        /// openLiveVideoSetupCommand default to null and are forwarded as null when omitted, which
        /// leaves ActionsMenuVM to decide what a missing strategy or command means.
        /// </summary>
        public IActionsMenuVM Create(IAddActionInteractor addActionInteractor, IMediaStrategy? addMediaStategy = null,
                                     ICommand? openLiveVideoSetupCommand = null)
        {
            // Arguments are positional and follow ActionsMenuVM's constructor, not this class's.
            // addActionInteractor goes fourth, the two optional values come right after the flag
            // service, and the document, message dialog, dispatcher and thumbnail services go
            // last. A new dependency therefore needs a field, a constructor parameter, and an
            // argument placed in that constructor's slot here.
            return new ActionsMenuVM(_downloadManager, _resourceService, _outputService, addActionInteractor,
                                     _fileSelectorService, _remoteFileLoader, _importProcessFactory,
                                     _uiScheduler, _app, _mediaActionService, _processHelper,
                                     _mediaFactory, _outputConfiguration, _transitionDescriptions,
                                     _communicationDeviceProvider, _cloudWorkspaceService, _fileFilterProvider, _hlsStreamWindowProvider, _flagService,
                                     addMediaStategy, openLiveVideoSetupCommand, _documentService, _messageDialogService, _uiDispatcher, _thumbnailDiagnostics);
        }
    }
}
