/*
 * Imports media files through the Core workspace service and turns each outcome into an import
 * result. HandleAsync walks the file requests in order, sends each through
 * HandleCoreAuthoritativeAsync according to its import intent, and maps thrown exceptions to
 * either a same-name overwrite result or a generic error. New occurrences are imported under the
 * request's operation ID and the media model's ID. Adopt then validates the returned identity and
 * path, records the path on the shared ImportProcess, and switches the model on the UI dispatcher.
 * Existing occurrences are attached through their Core projection location instead, and no model
 * switch is scheduled for them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Media;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.Localization;

namespace ProPresenter.DO.Import.Handlers
{
	// Imports media through Core under the request's operation ID and adopts the Core
	// occurrence identity on the model.
	public class CoreMediaImportHandler : IRequestHandler
	{
		private readonly IMediaFactory _mediaFactory;
		private readonly ICloudWorkspaceService _workspaceService;
		private readonly IDocumentService _documentService;
		/// <summary>
		/// Runs the model update in Adopt. The handler itself resumes on whatever thread the
		/// awaited Core calls finish on, because every await here uses ConfigureAwait(false).
		/// </summary>
		private readonly Pro.Common.Dispatcher.IUiDispatcher _dispatcher;
		private readonly System.IO.Abstractions.IFileSystem _fileSystem;
		private readonly Results.IFileCreator _fileCreator;

		public CoreMediaImportHandler( IMediaFactory MediaFactory, ICloudWorkspaceService WorkspaceService, IDocumentService DocumentService, Pro.Common.Dispatcher.IUiDispatcher Dispatcher, System.IO.Abstractions.IFileSystem FileSystem,
			Results.IFileCreator FileCreator )
		{
			_mediaFactory = MediaFactory;
			_workspaceService = WorkspaceService;
			_documentService = DocumentService;
			_dispatcher = Dispatcher;
			_fileSystem = FileSystem;
			_fileCreator = FileCreator;
		}

		/// <summary>
		/// Accepts a file request only when its file name is a media file and the request is not
		/// limited to documents. A non-file request never matches.
		/// </summary>
		public bool CanHandle( IImportRequest request )
		{
			return request is FileImportRequest fileRequest &&
				!fileRequest.DocumentsOnly &&
				Pro.Common.FileSystem.FilenameExtensions.IsMediaFile( fileRequest.Filename );
		}

		public async ValueTask HandleAsync( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			// The cast assumes every request is a FileImportRequest. Requests are awaited one
			// after another, so each Core import finishes before the next begins.
			foreach ( var fileRequest in requests.Cast<FileImportRequest>() )
			{
				// Cancellation is checked before each request, so a request already in flight
				// still completes. Requests after the cancel get no completion call from this
				// loop.
				if ( process.ImportCanceled )
					return;

				updateStatus( fileRequest, ImportStatus.Importing );
				try
				{
					// owned is the WouldCreate flag, and modelApplied completes once the
					// dispatcher has updated the model. Neither is awaited here, so the result can
					// be reported before the model switch has run.
					var ( media, owned, modelApplied ) = await HandleCoreAuthoritativeAsync( process, fileRequest )
						.ConfigureAwait( false );
					handlingComplete( fileRequest, RequestHandlerType.Unknown, new MediaManagementFileImportResult( media, owned, modelApplied ) );
				}
				catch ( MediaOverwrittenNotImportedException e )
				{
					// Reached only from an overwrite import whose failure was not a typed
					// workspace error; ImportNewOccurrenceAsync does the wrapping.
					ReportSameNameFailure( fileRequest, handlingComplete, e, "MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED", true );
				}
				catch ( Exception e )
				{
					// Every other failure becomes a generic error result carrying the exception
					// message. This includes rejected intents, identity or path mismatches, and
					// typed workspace errors.
					Log.Error( e );
					handlingComplete( fileRequest, RequestHandlerType.Unknown, new ErrorResult( LocalizedStrings.Get( "IMPORT_ERROR_IMPORT_FAILED_description" ), e.Message ) );
				}
			}
		}

		/// <summary>
		/// Builds the localized title and message from one key by appending _title and _message,
		/// with the file name as the message argument. The overwritten flag picks the result type.
		/// </summary>
		private void ReportSameNameFailure( FileImportRequest request, HandlingCompleteDelegate handlingComplete, Exception e, string stringKey, bool overwritten )
		{
			Log.Error( e );

			var title = LocalizedStrings.Get( stringKey + "_title" );
			var message = LocalizedStrings.Get( stringKey + "_message", request.Filename );
			var result = overwritten
				? new OverwrittenNotImportedResult( title, message )
				: new ErrorResult( title, message );
			handlingComplete( request, RequestHandlerType.Unknown, result );
		}

		// Core-authoritative media import: returns the resolved media model, whether a
		// successful call created Core-owned bytes, and a task that completes once the model
		// is switched to the adopted identity on the model thread. Any intent other than the
		// two Core supports is rejected.
		private async Task<( FileMediaBase Media, bool WouldCreate, Task ModelApplied )> HandleCoreAuthoritativeAsync(
			ImportProcess process, FileImportRequest request )
		{
			// An empty operation ID is rejected before any Core call, since ImportedLocalPath
			// later requires Core to return the same operation ID.
			if ( request.OperationId == Guid.Empty )
				throw new InvalidOperationException( "Core media import requires an operation ID." );

			// For an existing occurrence, WouldCreate is false and ModelApplied is already
			// complete, because that path neither reports created bytes nor schedules a model
			// update.
			return request.ImportIntent switch
			{
				MediaImportIntent.NewOccurrence
					=> await ImportNewOccurrenceAsync( process, request ).ConfigureAwait( false),

				MediaImportIntent.ManageExistingOccurrence
					=> (await AttachExistingOccurrenceAsync( request ).ConfigureAwait( false),
						false,
						Task.CompletedTask),
				MediaImportIntent.LegacySourceUpdate
					=> throw new InvalidOperationException( "Legacy media source updates are not allowed under Core persistence authority." ),
				var intent
					=> throw new InvalidOperationException( $"Unknown media import intent: {intent}." )
			};
		}

		private async Task<( FileMediaBase Media, bool WouldCreate, Task ModelApplied )> ImportNewOccurrenceAsync(
			ImportProcess process, FileImportRequest request )
		{
			// A supplied model is reused. Otherwise an audio or file model is created, using
			// OverrideMediaId where given. Its ID is sent to Core as the reference ID and must
			// come back unchanged.
			var media = request.ExistingMedia ??
				( request.ImportAsAudio ? _mediaFactory.CreateAudioMedia( request.OverrideMediaId ) : _mediaFactory.CreateEmptyFileMedia( request.FullName, request.OverrideMediaId ) );

			// Theme target folders and cloud workspaces require managed placement.
			var forceManageMedia = request.ForceManageMedia ||
				ImportHelper.IsThemeTargetFolder( request.TargetFolder ) ||
				ActiveWorkspaceRequiresManagedPlacement();

			// A null SameNameOverwrite means a plain import. Its failures propagate unwrapped to
			// HandleAsync and are reported as generic errors.
			var overwrite = request.SameNameOverwrite;
			if ( overwrite == null )
			{
				var imported = await _workspaceService.ImportMediaAssetAsync(
					request.FullName,
					media.ID,
					operationId: request.OperationId,
					forceManage: forceManageMedia )
					.ConfigureAwait( false );

				return Adopt( process, request, media, imported, forceManageMedia );
			}

			// With an overwrite choice, failures are split in two. Typed workspace errors keep
			// their type. Everything else is wrapped, so that HandleAsync reports the same-name
			// overwrite message instead.
			try
			{
				var imported = await _workspaceService.ImportMediaAssetAsync(
					request.FullName,
					media.ID,
					operationId: request.OperationId,
					forceManage: forceManageMedia,
					overwrite: overwrite )
					.ConfigureAwait( false );

				return Adopt( process, request, media, imported, forceManageMedia );
			}
			catch ( Pro.CoreApplication.Workspace.WorkspaceApplicationException e ) when ( e.Error is not null )
			{
				// A typed workspace failure is passed on unchanged.
				throw;
			}
			catch ( Exception e )
			{
				throw new MediaOverwrittenNotImportedException( e.Message, e );
			}
		}

		// Records the imported local path and applies the Core occurrence identity to the
		// model on the dispatcher; the returned task completes once the model is updated.
		private ( FileMediaBase Media, bool WouldCreate, Task ModelApplied ) Adopt( ImportProcess process, FileImportRequest request,
			FileMediaBase media, ImportedMediaAsset imported, bool forceManageMedia )
		{
			// Validation runs first, so a mismatched identity or a bad path throws before the
			// process map or the model is touched.
			var localPath = ImportedLocalPath( imported, request.OperationId, media.ID, forceManageMedia );
			// Keyed by media ID, so a later import with the same ID replaces the recorded path.
			process.ImportedMediaPaths[media.ID] = localPath;

			var modelApplied = new TaskCompletionSource();
			// The delegate is queued at Send priority and is not awaited. Exceptions inside it go
			// to the completion source, so callers see them only through ModelApplied.
			_dispatcher.InvokeAsync( () =>
			{
				try
				{
					media.ApplyAuthoritativeIdentity( imported.ReferenceId, imported.AssetId, "1" );

					var adoptedPath = (Pro.DO.Storage.RelativePath)localPath;
					if ( media.SourceFile.Equals( adoptedPath ) )
					{
						// The model already points at the adopted file: reload its metadata in place.
						media.LoadMetadataForCurrentSource();
					}
					else
						media.UpdateSource( true, adoptedPath, true );

					modelApplied.SetResult();
				}
				catch ( Exception e )
				{
					modelApplied.SetException( e );
				}
			}, System.Windows.Threading.DispatcherPriority.Send, default );

			// Only a managed copy of the source counts as bytes Core created.
			var wouldCreate = imported.IsManaged && IsCopy( request.FullName, localPath );

			return ( media, wouldCreate, modelApplied.Task );
		}

		/// <summary>
		/// Decides whether the managed path is a separate file from the source. Equal path strings
		/// give false; otherwise FileIdentity compares the two on disk. For example, a source whose
		/// managed path comes back as the same path is not a copy, so it is never reported as
		/// Core-owned.
		/// </summary>
		private static bool IsCopy( string sourcePath, string managedPath )
		{
			if ( Pro.Common.FileSystem.PathExtensions.IsPathEqual( managedPath, sourcePath ) )
				return false;

			try
			{
				return !Pro.Common.FileSystem.FileIdentity.AreSameFile( sourcePath, managedPath );
			}
			catch ( System.ComponentModel.Win32Exception e )
			{
				// When the comparison itself fails, the file is treated as not created by Core and
				// so is not reported as owned.
				Log.Warning( "Could not tell whether the import copied {0}; a rollback keeps it. {1}", sourcePath, e.Message );
				return false;
			}
		}

		// Attaches the source file to an existing projected media occurrence through Core.
		private async Task<FileMediaBase> AttachExistingOccurrenceAsync( FileImportRequest request )
		{
			// Unlike the new-occurrence path, no model is created here, and a request without
			// ExistingMedia fails at once.
			var media = request.ExistingMedia ??
				throw new InvalidOperationException( "Managing an existing media occurrence requires an existing model." );

			// The Core location must exist and must carry this model's ID as its reference ID, so
			// that the attach targets the occurrence projected for this exact model.
			if ( !_documentService.TryGetMediaOccurrenceLocation( media.ID, out var location ) || location is null ||
				location.ReferenceId != media.ID )
				throw new InvalidOperationException( "Managing an existing media occurrence requires complete Core projection identity." );

			await _workspaceService.ImportAndAttachMediaAsync(
				request.FullName,
				location,
				operationId: request.OperationId ).ConfigureAwait( false );

			return media;
		}

		/// <summary>
		/// Checks that Core echoed back the same operation and reference IDs with a non-empty asset
		/// ID, and enforces managed placement when it was forced. It then resolves the path:
		/// managed results are relative to CommonPaths.Base, and unmanaged results must be
		/// absolute.
		/// </summary>
		internal static string ImportedLocalPath( ImportedMediaAsset imported, Guid operationId, Guid referenceId, bool forceManageMedia )
		{
			if ( imported.OperationId != operationId || imported.ReferenceId != referenceId || imported.AssetId == Guid.Empty )
				throw new InvalidOperationException( "Core media import returned different identity." );
			if ( forceManageMedia && !imported.IsManaged )
				throw new InvalidOperationException( "Core media import returned an unmanaged path for a managed-only import." );

			return imported.IsManaged
				? ResolveManagedPath( imported.LocalPath )
				: ResolveUnmanagedPath( imported.LocalPath );
		}

		private static string ResolveManagedPath( string managedRelativePath )
		{
			// Rooted paths are refused up front, because Path.Combine discards the root argument
			// when its second argument is rooted.
			if ( string.IsNullOrWhiteSpace( managedRelativePath ) || System.IO.Path.IsPathRooted( managedRelativePath ) )
				throw new InvalidOperationException( "Core media import returned an invalid managed path." );

			// Example: with root C:\Base, Media\a.mp4 resolves to C:\Base\Media\a.mp4 and passes.
			// ..\x.mp4 resolves to C:\x.mp4, whose relative form starts with ..\ and is rejected.
			// A name such as ..a.mp4 passes, because the check needs a separator after the dots.
			var root = System.IO.Path.GetFullPath( CommonPaths.Base );
			var managedAbsolutePath = System.IO.Path.GetFullPath( System.IO.Path.Combine( root, managedRelativePath ) );
			var relative = System.IO.Path.GetRelativePath( root, managedAbsolutePath );
			if ( relative == ".." || relative.StartsWith( $"..{System.IO.Path.DirectorySeparatorChar}", StringComparison.Ordinal ) )
				throw new InvalidOperationException( "Core media import returned a path outside the active workspace." );

			return managedAbsolutePath;
		}

		private static string ResolveUnmanagedPath( string unmanagedAbsolutePath )
		{
			if ( string.IsNullOrWhiteSpace( unmanagedAbsolutePath ) )
				throw new InvalidOperationException( "Core media import returned an invalid unmanaged path." );

			// The path goes through RemoveExtendedPathPrefix before the fully-qualified check.
			// GetFullPath then collapses any . or .. segments.
			var normalizedAbsolutePath = Pro.Common.FileSystem.PathExtensions.RemoveExtendedPathPrefix( unmanagedAbsolutePath );
			if ( !System.IO.Path.IsPathFullyQualified( normalizedAbsolutePath ) )
				throw new InvalidOperationException( "Core media import returned an invalid unmanaged path." );

			return System.IO.Path.GetFullPath( normalizedAbsolutePath );
		}

		private bool ActiveWorkspaceRequiresManagedPlacement()
		{
			// With no registry or no active workspace, managed placement is not forced. Otherwise
			// it is forced only when the active entry has a CloudId; an active entry without one
			// leaves the request's own choice in place.
			var registry = _workspaceService.LatestRegistry;
			if ( registry?.ActiveLocalId is not Guid activeLocalId )
				return false;

			return registry.Workspaces.Any( entry => entry.LocalId == activeLocalId && entry.CloudId.HasValue );
		}
	}
}
