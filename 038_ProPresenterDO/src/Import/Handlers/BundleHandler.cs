/*
 * Expands bundle archives into separate imports. A file request qualifies when its path is a
 * bundle but not a document bundle. Each qualifying file that still exists is unzipped into a new
 * temporary directory, and every extracted file becomes a child FileImportRequest that is handed
 * back through addRequest. The parent request is then completed with a NOPResult, or with an
 * ErrorResult when nothing was extracted or extraction threw, so the child requests do the actual
 * import work.
 */
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Common.Utility.Zip;
using Pro.Localization;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
    class BundleHandler : IRequestHandler
    {
        #region IRequestHandler members

        public bool CanHandle( IImportRequest request )
        {
            return request is FileImportRequest fileRequest && fileRequest.FullName.IsBundleFile() && !fileRequest.FullName.IsDocumentBundleFile();
        }

        /// <summary>
        /// All work runs synchronously inside Handle, so the returned ValueTask is already complete
        /// when the caller gets it.
        /// </summary>
        public ValueTask HandleAsync( ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
        {
            Handle( process, proCore, requests, updateStatus, handlingComplete, addRequest );
            return new ValueTask();
        }

        void Handle( ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest )
        {
            // Cast assumes every request is a FileImportRequest, which CanHandle ensures; it runs
            // outside the try, so a mismatch throws to the caller. Requests whose file no longer
            // exists are skipped and get no completion call here.
            var bundleRequests = requests.Cast<FileImportRequest>().Where( r => File.Exists( r.FullName ) );

            foreach ( var bundleRequest in bundleRequests )
            {
                try
                {
                    // Each bundle gets its own directory, and every child request made from it
                    // records that directory as BundleExtractionDirectory.
                    var extractionRoot = ImportHelper.GetTempDirectory();

                    ZipHelper.UnzipFile( bundleRequest.FullName, extractionRoot, new BundlePathStrategy() );

                    var files = Directory.GetFiles( extractionRoot, "*.*", SearchOption.AllDirectories );

                    if ( files.Any() )
                    {
                        var isDocumentBundle = bundleRequest.FullName.IsDocumentBundleFile() || bundleRequest.FullName.IsPlaylistBundleFile();

                        foreach ( var fileName in files )
                        {
                            // In document or playlist bundles, media and PDF files are not queued
                            // as separate requests.
                            if ( isDocumentBundle && ( fileName.IsMediaFile() || fileName.IsPDFFile() ) )
                            {
                                continue;
                            }

                            var newRequest = BundleImportHelper.CreateImportRequest( bundleRequest, fileName );
                            newRequest.BundleExtractionDirectory = extractionRoot;

                            addRequest.Invoke( bundleRequest, newRequest );
                        }

                        handlingComplete.Invoke( bundleRequest, RequestHandlerType.Unknown, new NOPResult() );
                    }
                    else
                    {
                        handlingComplete.Invoke( bundleRequest, RequestHandlerType.Unknown, new ErrorResult( LocalizedStrings.Get( "IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description" ), string.Format( LocalizedStrings.Get( "IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info" ), bundleRequest.FullName ) ) );
                    }
                }
                catch ( Exception ex )
                {
                    // The catch is inside the loop, so a failed bundle is completed with an unzip
                    // error and the remaining bundles are still processed.
                    Log.Error( ex );

                    handlingComplete.Invoke( bundleRequest, RequestHandlerType.Unknown, new ErrorResult( LocalizedStrings.Get( "IMPORT_ERROR_UNZIP_description" ), string.Format( LocalizedStrings.Get( "IMPORT_ERROR_UNZIP_info" ), bundleRequest.FullName ) ) );
                }
            }
        }

        #endregion
    }

    public static class BundleImportHelper
    {
        /// <summary>
        /// Builds a child request for one extracted file. Media and PDF files target the media
        /// assets folder, and a file named exactly "data", with no extension, is flagged as a
        /// playlist. Playlist data, document id and the parent link come from the bundle request.
        /// Its completion callback is copied too, except for media files from a document bundle,
        /// which get none; PDFs keep it.
        /// </summary>
        public static FileImportRequest CreateImportRequest( FileImportRequest request, string fileName )
        {
            var isMediaFile = fileName.IsMediaFile() || fileName.IsPDFFile();

            return new FileImportRequest( fileName )
            {
                TargetFolder = isMediaFile ? CommonPaths.MediaAssets : null,
                IsPlaylist = Path.GetFileName( fileName ) == "data",
                ForceManageMedia = true,
                ImportIntent = MediaImportIntent.NewOccurrence,
                CompleteCallback = request.FullName.IsDocumentBundleFile() && fileName.IsMediaFile() ? null : request.CompleteCallback,
                PlaylistImportData = request.PlaylistImportData,
                ParentRequest = request,
                DocumentId = request.DocumentId
            };
        }
    }
}
