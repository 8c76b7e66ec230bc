/*
 * Builds a new custom presentation from imported slides and adds it to the library and playlist
 * chosen in the import process. All steps run on the UI dispatcher. The images are loaded through
 * the image loader, and each loaded image becomes one slide carrying its notes. The presentation
 * is resized and added to the library only after the loader reports completion.
 */
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Results
{
    public class PowerPointImportResult : IImportResult
    {
        private readonly IEnumerable<PowerPointSlideImportData> _importData;
        private readonly IPresentationFactory _presentationFactory;
        private readonly IPowerPointImageLoader _imageLoader;
        private readonly Vector2<double> _slideSize;
        private readonly string _sourceFileName;

        public PowerPointImportResult( IEnumerable<PowerPointSlideImportData> importData, IPresentationFactory presentationFactory, IPowerPointImageLoader imageLoader, Vector2<double> slideSize, string sourceFileName )
        {
            _importData = importData;
            _presentationFactory = presentationFactory;
            _imageLoader = imageLoader;
            _slideSize = slideSize;
            _sourceFileName = sourceFileName;
        }

        public async Task CompleteImportAsync( IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher )
        {
            await ( await dispatcher.InvokeAsync( async () =>
            {
                var library = process.SelectedLibrary;

                // Without a selected library nothing is created and the images are never loaded.
                if ( library is null )
                {
                    return;
                }

                var presentation = _presentationFactory.CreateCustom();
                presentation.Name = LibraryHelper.FirstUsableManagedDocumentName( name, _sourceFileName );
                // Continuations run asynchronously, so the code after the await does not run
                // inline inside the loader's onComplete call.
                var loaded = new TaskCompletionSource( TaskCreationOptions.RunContinuationsAsynchronously );

                _imageLoader.Load( _importData, ( m, d ) => AddMedia( presentation, m, d ), () => loaded.TrySetResult(), error => loaded.TrySetException( error ) );
                // If the loader reports failure, this await throws and the presentation is never
                // added to the library.
                await loaded.Task;

                presentation.ChangeSize( _slideSize );

                var documentCue = await library.AddAsync( presentation );
                request.FinalName = presentation.Name;

                if ( process.SelectedPlaylist is not null )
                {
                    ImportPrompt.AddToPlaylist( documentCue, process.SelectedPlaylist );
                }
            } ) ?? Task.CompletedTask );
        }

        /// <summary>
        /// Adds one slide holding the media. The notes are inserted at the start of the slide's
        /// note, and they are dropped when the slide has no action or no note.
        /// </summary>
        internal static void AddMedia( CustomPresentation presentation, MediaBase media, PowerPointSlideImportData data )
        {
            var slide = presentation.AddCue();
            slide.AddMediaElement( media );
            slide.SlideAction?.Slide.Note?.InsertTextAndParagraphs( 0, data.Notes, null );
        }
    }
}
