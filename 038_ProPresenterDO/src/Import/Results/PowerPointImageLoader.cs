/*
 * Turns slide images into media objects one slide at a time and reports each loaded slide, then
 * completion or failure, through callbacks. Without core snapshot persistence, each image is
 * copied into the media import folder and loaded locally, and a slide whose image fails to load is
 * skipped. With it, each image is first imported into the workspace, and any failure there
 * withdraws every media already handed over and ends the run with onFailed instead of onComplete.
 * The next slide starts only from the previous slide's load or failure handler.
 */
using Pro.Common.Environment;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.DO.Storage;
using ProPresenter.DO.Media;
using ProPresenter.DO.PowerPoint;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Results
{
    public class PowerPointImageLoader : IPowerPointImageLoader
    {
        private readonly IMediaFactory _mediaFactory;
        private readonly ICloudWorkspaceService _workspaceService;

        public PowerPointImageLoader( IMediaFactory mediaFactory, ICloudWorkspaceService workspaceService )
        {
            _mediaFactory = mediaFactory;
            _workspaceService = workspaceService;
        }

        public void Load( IEnumerable<PowerPointSlideImportData> data, Action<MediaBase, PowerPointSlideImportData> onLoaded, Action onComplete, Action<System.Exception> onFailed )
        {
            // handedOver holds media already passed to onLoaded, so they can be withdrawn if a
            // later workspace import fails.
            var queue = new Queue<PowerPointSlideImportData>( data );
            var handedOver = new List<FileMediaBase>();

            void next()
            {
                if ( queue.Count == 0 )
                {
                    onComplete();
                    return;
                }

                var datum = queue.Dequeue();
                var imagePath = _workspaceService.UsesCoreSnapshotPersistence
                    ? (RelativePath)datum.ImagePath
                    : CopyToMediaImport( datum.ImagePath );

                // An invalid path skips the slide without creating any media.
                if ( !imagePath.IsValid )
                {
                    next();
                    return;
                }

                var media = _mediaFactory.CreateEmptyFileMedia( imagePath );

                // The local functions below are hoisted, so they can be subscribed here; this path
                // returns at once and resumes only when one of the two events fires.
                if ( !_workspaceService.UsesCoreSnapshotPersistence )
                {
                    media.MetadataLoadSuccessful += loaded;
                    media.MetadataLoadFailed += failed;
                    media.UpdateSource( true, imagePath );
                    media.AddToMediaService( true );
                    return;
                }

                void loaded( FileMediaBase m )
                {
                    m.MetadataLoadSuccessful -= loaded;
                    m.MetadataLoadFailed -= failed;
                    handedOver.Add( m );
                    onLoaded( m, datum );
                    next();
                }

                void failed( FileMediaBase m )
                {
                    m.MetadataLoadSuccessful -= loaded;
                    m.MetadataLoadFailed -= failed;
                    m.WithdrawFromMediaService( true );
                    Log.Warning( "Skipped a PowerPoint slide whose image could not be loaded - {0}", imagePath );
                    next();
                }

                _ = ImportThenLoadAsync(
                    media,
                    imagePath,
                    awaitLoad: () =>
                    {
                        media.MetadataLoadSuccessful += loaded;
                        media.MetadataLoadFailed += failed;

                        if ( media.MetadataLoaded )
                        {
                            // Covers metadata that finished loading before the handlers were
                            // attached; loaded removes both handlers before continuing.
                            loaded( media );
                        }
                    },
                    fail: ( error, registered ) =>
                    {
                        media.MetadataLoadSuccessful -= loaded;
                        media.MetadataLoadFailed -= failed;

                        // A media already in handedOver is left to the ForEach below, so it is
                        // withdrawn only once; one whose workspace import never returned is not
                        // withdrawn here.
                        if ( registered && !handedOver.Contains( media ) )
                        {
                            media.WithdrawFromMediaService( true );
                        }

                        handedOver.ForEach( m => m.WithdrawFromMediaService( true ) );
                        // next is not called after a failure, so onComplete never fires for this
                        // run.
                        onFailed( error );
                    } );
            }

            next();
        }

        /// <summary>
        /// awaitLoad is called inside the try, so an exception it raises, including one from
        /// onLoaded when metadata is already loaded, also ends in fail with imported set to true.
        /// </summary>
        private async Task ImportThenLoadAsync( FileMediaBase media, string imagePath, Action awaitLoad, Action<System.Exception, bool> fail )
        {
            var imported = false;

            try
            {
                var operationId = Guid.NewGuid();
                var asset = await _workspaceService.ImportMediaAssetAsync( imagePath, media.ID, operationId, snapshotData: true );
                imported = true;
                var local = (RelativePath)Import.Handlers.CoreMediaImportHandler.ImportedLocalPath( asset, operationId, media.ID, snapshotData: true );
                media.ApplyAuthoritativeIdentity( asset.ReferenceId, asset.AssetId, "1" );

                if ( media.SourceFile.Equals( local ) )
                {
                    media.LoadMetadataForCurrentSource();
                }
                else
                {
                    media.UpdateSource( true, local );
                }

                awaitLoad();
            }
            catch ( System.Exception error )
            {
                Log.Warning( "Core could not import a PowerPoint slide image; failing the import - {0}: {1}", imagePath, error.Message );
                fail( error, imported );
            }
        }

        /// <summary>
        /// Copies the image under a new GUID name that keeps the original extension, so slide3.png
        /// becomes a GUID-named .png in the media import folder. If the copy fails, the original
        /// path is returned and the slide is loaded from where it already was.
        /// </summary>
        private static RelativePath CopyToMediaImport( string path )
        {
            try
            {
                var destination = Path.Combine( CommonPaths.MediaImport, Guid.NewGuid().ToString() + Path.GetExtension( path ) );
                File.Copy( path, destination );
                return destination;
            }
            catch ( System.Exception error )
            {
                Log.Warning( "Failed to copy PowerPoint image to imports - {0}", error.Message );
                return path;
            }
        }
    }
}
