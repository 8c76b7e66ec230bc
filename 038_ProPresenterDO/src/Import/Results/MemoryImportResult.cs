/*
 * Adds an in-memory presentation to a library on the UI dispatcher and, when a playlist was given,
 * places the new library item in it. The presentation is renamed from the supplied name and its
 * undo history is cleared before it is added.
 */
namespace ProPresenter.DO.Import.Results;

using System.Threading.Tasks;
using Pro.Common.Dispatcher;
using Pro.Common.FileSystem;
using Librarian;
using Playlists;
using Presentation;
using ProPresenter.DO.Import.Requests;
using Cues;

public class MemoryImportResult : IImportResult
{
	readonly PresentationBase? _presentation;
	readonly ILibrary? _library;
	readonly IPlaylist<ProPresenterCue>? _playlist;

	public PresentationBase? Presentation => _presentation;

	public MemoryImportResult(PresentationBase? presentation, ILibrary? library, IPlaylist<ProPresenterCue>? playlist)
	{
		_presentation = presentation;
		_library = library;
		_playlist = playlist;
	}

	public async Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		var library = _library;
		var presentation = _presentation;
		// Without both a library and a presentation, completion does nothing and FinalName is left
		// unchanged.
		if (library is null || presentation is null)
		{
			return;
		}
		// Characters that are not allowed in file names are replaced with "_".
		presentation.Name = FileHelper.SanitizeFilename(name, "_");
		presentation.UndoStack.Clear();
#pragma warning disable CS0618
		// The outer await yields the dispatched lambda's task, or null, which is replaced by a
		// completed task. The inner await waits until adding to the library and the playlist has
		// finished.
		await (await dispatcher.InvokeAsync(async () =>
		{
			var libraryItem = await library.AddAsync(presentation, true).ConfigureAwait(true);
			request.FinalName = presentation.Name;
			if (_playlist != null)
			{
				ImportPrompt.AddToPlaylist(libraryItem, _playlist);
			}
		}).ConfigureAwait(true) ?? Task.CompletedTask).ConfigureAwait(true);
#pragma warning restore CS0618
	}
}
