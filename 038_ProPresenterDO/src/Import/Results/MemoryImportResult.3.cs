/*
 * Adds an in-memory presentation to a library on the UI dispatcher, and optionally to a playlist,
 * doing nothing if either the library or the presentation is null.
 */
namespace ProPresenter.DO.Import.Results;

using System;
using System.Threading.Tasks;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;

public class MemoryImportResult : IImportResult
{
    private readonly PresentationBase? _presentation;
    private readonly ILibrary? _library;
    private readonly IPlaylist<ProPresenterCue>? _playlist;

    public PresentationBase? Presentation => _presentation;

    public MemoryImportResult(PresentationBase? presentation, ILibrary? library, IPlaylist<ProPresenterCue>? playlist)
    {
        _presentation = presentation;
        _library = library;
        _playlist = playlist;
    }

    public async Task CompleteImportAsync(
        IImportProcess process,
        IImportRequest request,
        string name,
        IUiDispatcher dispatcher)
    {
        var library = _library;
        if (library == null || _presentation == null)
        {
            return;
        }
        _presentation.Name = FileHelper.SanitizeFilename(name, "_");
        // The presentation is renamed from the sanitized final import name, and its undo history
        // is cleared so earlier edits cannot be undone once it is in the library.
        _presentation.UndoStack.Clear();

        // The dispatcher yields the lambda's task, or null, which is replaced by a completed task;
        // the outer await then waits until the library add and the playlist step finish.
        await (await dispatcher.InvokeAsync(async () =>
        {
            var cue = await library.AddAsync(_presentation).ConfigureAwait(true);
            request.FinalName = _presentation.Name;
            if (_playlist != null)
            {
                ImportPrompt.AddToPlaylist(cue, _playlist);
            }
        }) ?? Task.CompletedTask);
    }
}
