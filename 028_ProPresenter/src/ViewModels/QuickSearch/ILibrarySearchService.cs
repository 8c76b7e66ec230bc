/*
 * Searches library documents and acts on results: opening one, checking if one is current,
 * validating a list, adding several to a playlist or linking one to a target cue. Search is
 * asynchronous and also takes a completion callback.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using PCO = ProPresenter.DO.PCO;

namespace ProPresenter.ViewModels.QuickSearch
{
	public interface ILibrarySearchService : INotifyPropertyChanged
	{
		IEnumerable<DocumentCue> Items { get; }
		bool HasSearchError { get; }

		bool PlaylistAvailable { get; }

		bool IsCurrentResult(DocumentCue documentCue);

		bool ValidateResults(IReadOnlyList<DocumentCue> documentCues);

		bool Open(DocumentCue documentCue);

		Task Search(string searchText, Action completedCallback);

		bool AddToPlaylist(IReadOnlyList<DocumentCue> documentCues);

		bool LinkToItem(ProPresenterCue target, DocumentCue documentCue);
	}

}
