/*
 * Finishes an import whose presentation was already built in memory by adding it to a given
 * library and, when one was given, to a playlist. The name is sanitized and the undo stack emptied
 * first. The library add, the FinalName update and the playlist insert then run on the UI
 * dispatcher.
 */
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Results
{
    public class MemoryImportResult : IImportResult
    {
        private readonly PresentationBase _presentation;
        private readonly ILibrary _library;
        private readonly IPlaylist<ProPresenterCue> _playlist;

        public PresentationBase Presentation => _presentation;

        public MemoryImportResult( PresentationBase presentation, ILibrary library, IPlaylist<ProPresenterCue> playlist )
        {
            _presentation = presentation;
            _library = library;
            _playlist = playlist;
        }

        public async Task CompleteImportAsync( IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher )
        {
            var library = _library;

            // With no library or presentation the call returns without touching the request, so
            // FinalName keeps its earlier value.
            if ( library is null || _presentation is null )
            {
                return;
            }

            _presentation.Name = FileHelper.SanitizeFilename( name );
            _presentation.UndoStack.Clear();

            // The inner await waits for the dispatched async body to finish, not just to be
            // scheduled; a null task from the dispatcher counts as already done.
            await ( await dispatcher.InvokeAsync( async () =>
            {
                var documentCue = await library.AddAsync( _presentation );
                request.FinalName = _presentation.Name;

                if ( _playlist is not null )
                {
                    ImportPrompt.AddToPlaylist( documentCue, _playlist );
                }
            } ) ?? Task.CompletedTask );
        }
    }
}
