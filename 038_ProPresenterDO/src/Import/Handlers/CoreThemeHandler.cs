/*
 * Accepts theme files along with Pro4, Pro5 and Pro6 template and template-bundle files. Each one
 * becomes a CoreThemeImportResult that carries the work to be done, instead of being imported
 * here. Handle runs synchronously, so HandleAsync returns an already-completed task. Each result
 * receives the file path, the workspace, document, theme and collection services, the snapshot
 * provider's generation and the request's operation ID.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;
using Pro.Localization;

namespace ProPresenter.DO.Import.Handlers
{
	public class CoreThemeHandler : IRequestHandler
	{
		private readonly ICloudWorkspaceService _workspaceService;
		private readonly IDocumentService _documentService;
		private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
		private readonly IThemeService _themeService;
		private readonly ICollectionStorage _collectionStorage;

		public CoreThemeHandler( ICloudWorkspaceService workspaceService, IDocumentService documentService, IAuthoritativeDocumentSnapshotProvider snapshotProvider, IThemeService themeService, ICollectionStorage collectionStorage )
		{
			_workspaceService = workspaceService;
			_documentService = documentService;
			_snapshotProvider = snapshotProvider;
			_themeService = themeService;
			_collectionStorage = collectionStorage;
		}

		public bool CanHandle( IImportRequest request )
		{
			return request is FileImportRequest fileRequest &&
				( FilenameExtensions.IsProThemeFile( fileRequest.Filename ) ||
					FilenameExtensions.IsPro4TemplateFile( fileRequest.Filename ) ||
					FilenameExtensions.IsPro5TemplateFile( fileRequest.Filename ) ||
					FilenameExtensions.IsPro6TemplateFile( fileRequest.Filename ) ||
					FilenameExtensions.IsPro4TemplateBundleFile( fileRequest.Filename ) ||
					FilenameExtensions.IsPro5TemplateBundleFile( fileRequest.Filename ) ||
					FilenameExtensions.IsPro6TemplateBundleFile( fileRequest.Filename ) );
		}

		public ValueTask HandleAsync( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			Handle( process, proCore, requests, updateStatus, handlingComplete, addRequest );
			return ValueTask.CompletedTask;
		}

		private void Handle( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			foreach ( var fileRequest in requests.Cast<FileImportRequest>() )
			{
				// Cancellation stops the loop before the next request, and requests after it get
				// no completion call.
				if ( process.ImportCanceled )
					return;

				updateStatus( fileRequest, ImportStatus.Importing );

				try
				{
					// A blank FinalName falls back to the sanitized file name, so the request has
					// a name once its result is handed on.
					if ( string.IsNullOrWhiteSpace( fileRequest.FinalName ) )
						fileRequest.FinalName = fileRequest.SanitizedFilename;

					handlingComplete( fileRequest, RequestHandlerType.Theme,
						new CoreThemeImportResult( fileRequest.FullName, _workspaceService, _documentService, _themeService, _collectionStorage, _snapshotProvider.Generation,
							fileRequest.OperationId ) );
				}
				catch ( Exception e )
				{
					// A failure while naming the request or building its result is reported as a
					// theme error with the exception message.
					Log.Error( e );
					handlingComplete( fileRequest, RequestHandlerType.Theme, new ErrorResult( LocalizedStrings.Get( "IMPORT_ERROR_IMPORT_FAILED_description" ), e.Message ) );
				}
			}
		}
	}
}
