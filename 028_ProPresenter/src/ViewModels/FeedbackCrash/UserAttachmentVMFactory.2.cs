/*
 * Creates the user attachment view models used for feedback and crash reporting. It holds the
 * services those view models need, so callers supply only per-call data. The collection view model
 * receives this factory itself along with the file system, settings and logger. The attachments
 * view model receives an existing collection plus the feedback consumer and the file, process,
 * metadata, system info, workspace, archive and dialog services.
 */
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Reporting;
using Pro.Reporting.UserFeedback;
using Pro.UI.DialogService;
using ProPresenter.Data.DocumentData;
using ProPresenter.DO.Workspaces;
using ProPresenter.UI;
using ProPresenter.UI.UserAttachments;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.UserAttachments;
using ProPresenter.ViewModels.UserAttachments;
using System.IO.Abstractions;

namespace ProPresenter.ViewModels.FeedbackCrash
{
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

		/// <summary>
		/// Each dependency is stored as given; none is checked for null here.
		/// </summary>
		public UserAttachmentVMFactory(IUserFeedbackConsumer apiConsumer, ILogger logger, IFileSystem fileSystem, IProcessHelper processHelper, IBuildAppMetaDataFile buildAppMetaDataFile,
			ISystemInfoProvider systemInfoProvider, IWorkspaceService workspaceService, IDocumentDataArchiveService documentDataArchiveService, IMessageDialogService messageDialogService)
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
			// Passes this factory instance to the collection, so attachment view models it obtains
			// come from the same factory and services.
			return new UserAttachmentCollectionVM(_fileSystem, this, userAttachSettings, _logger);
		}

		public IUserAttachmentsVM CreateUserAttachmentsVM(IUserAttachmentCollectionVM attachments)
		{
			// The collection is passed in rather than created, so the caller decides which
			// collection the attachments view model wraps.
			return new UserAttachmentsVM(attachments, _apiConsumer, _logger, _fileSystem, _processHelper, _buildAppMetaDataFile,
				_systemInfoProvider, _workspaceService, _documentDataArchiveService, _messageDialogService);
		}

		/// <summary>
		/// Needs no stored services: an attachment view model takes only a file path and a
		/// read-only flag, which defaults to editable.
		/// </summary>
		public IUserAttachment CreateUserAttachmentVM(string file, bool isReadOnly = false)
		{
			return new UserAttachmentVM(file, isReadOnly);
		}
	}
}
