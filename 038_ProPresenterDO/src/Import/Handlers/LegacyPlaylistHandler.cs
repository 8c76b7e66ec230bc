/*
 * Converts Pro4, Pro5 and Pro6 playlist files through the workspace service into a temporary file.
 * Each request is then repointed at the converted file and marked as a playlist.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.DO.Import.Handlers
{
	public class LegacyPlaylistHandler : IRequestHandler
	{
		private readonly ICloudWorkspaceService _cloudWorkspaceService;

		public LegacyPlaylistHandler( ICloudWorkspaceService cloudWorkspaceService )
		{
			_cloudWorkspaceService = cloudWorkspaceService;
		}

		public bool CanHandle( IImportRequest request )
		{
			var fileName = ( request as FileImportRequest )?.Filename;
			return fileName != null && ( FilenameExtensions.IsPro4PlaylistFile( fileName ) || FilenameExtensions.IsPro5PlaylistFile( fileName )
				|| FilenameExtensions.IsPro6PlaylistFile( fileName ) );
		}

		public async ValueTask HandleAsync( ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
		{
			foreach ( var request in requests.Cast<FileImportRequest>() )
			{
				// Cancellation is checked before each request, and requests after it are left
				// untouched.
				if ( process.ImportCanceled )
					return;

				updateStatus( request, ImportStatus.Migrating );
				try
				{
					var output = ImportHelper.GetTempFile( string.Empty );
					await _cloudWorkspaceService.ConvertLegacyPlaylistAsync( request.FullName, output ).ConfigureAwait( false );
					// On success no completion is reported here; the request carries on with its
					// new file and IsPlaylist set. Only a failed conversion is completed, and it
					// gets a null result.
					request.ChangeFile( output );

					request.IsPlaylist = true;
				}
				catch ( Exception e )
				{
					Log.Error( e );
					handlingComplete( request, RequestHandlerType.Unknown, null );
				}
			}
		}
	}
}
