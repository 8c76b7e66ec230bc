/*
 * Creates the view models for user attachments. It holds the services that attachment handling
 * needs and passes them on, so callers need only this factory. The collection view model receives
 * the factory itself and can create its item view models through it. The attachments view model
 * wraps a collection and takes most of the services.
 */
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Reporting;
using Pro.Reporting.UserFeedback;
using Pro.UI.DialogService;
using ProPresenter.Data.DocumentData;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI.UserAttachments;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.UserAttachments;
using ProPresenter.ViewModels.UserAttachments;
using IUserAttachmentCollectionVM = ProPresenter.UI.ViewModels.UserAttachments.IUserAttachmentCollectionVM;
using IUserAttachmentsVM = ProPresenter.UI.ViewModels.UserAttachments.IUserAttachmentsVM;


namespace ProPresenter.ViewModels.FeedbackCrash;


public class UserAttachmentVMFactory : IUserAttachmentVMFactory
{
    private readonly IUserFeedbackConsumer _apiConsumer;
    private readonly ILogger _logger;
    private readonly IFileSystem _fileSystem;
    private readonly IProcessHelper _processHelper;
    private readonly IBuildAppMetaDataFile _buildAppMetaDataFile;
    private readonly ISystemInfoProvider _systemInfoProvider;
    private readonly IWorkspaceService _workspaceService;
    private readonly IDocumentDataArchiveService _documentDataArchiveService;
    private readonly IMessageDialogService _messageDialogService;


    public UserAttachmentVMFactory(IUserFeedbackConsumer apiConsumer, ILogger logger, IFileSystem fileSystem, IProcessHelper processHelper, IBuildAppMetaDataFile buildAppMetaDataFile, ISystemInfoProvider systemInfoProvider, IWorkspaceService workspaceService, IDocumentDataArchiveService documentDataArchiveService, IMessageDialogService messageDialogService)
    {
        _apiConsumer = apiConsumer;
        _logger = logger;
        _fileSystem = fileSystem;
        _processHelper = processHelper;
        _buildAppMetaDataFile = buildAppMetaDataFile;
        _systemInfoProvider = systemInfoProvider;
        _workspaceService = workspaceService;
        _documentDataArchiveService = documentDataArchiveService;
        _messageDialogService = messageDialogService;
    }


    public IUserAttachmentCollectionVM CreateUserAttachmentCollectionVM(IUserAttachSettings userAttachSettings)
    {
        // Passing this lets the collection create items through CreateUserAttachmentVM, keeping
        // item creation tied to this factory.
        return new UserAttachmentCollectionVM(_fileSystem, this, userAttachSettings, _logger);
    }


    public IUserAttachmentsVM CreateUserAttachmentsVM(IUserAttachmentCollectionVM attachments)
    {
        // Most injected services are used only here.
        return new UserAttachmentsVM(attachments, _apiConsumer, _logger, _fileSystem, _processHelper, _buildAppMetaDataFile, _systemInfoProvider, _workspaceService, _documentDataArchiveService, _messageDialogService);
    }


    public IUserAttachment CreateUserAttachmentVM(string file, bool isReadOnly = false)
    {
        // Items take no services, only the file path and the read-only flag.
        return new UserAttachmentVM(file, isReadOnly);
    }
}
