/*
 * Searches song results, imports a selection, optionally linking it to a target cue, and checks or
 * toggles authorization. Search returns void rather than a Task, so callers cannot await it.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.SongSelect;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ProPresenter.ViewModels.QuickSearch
{
	public interface ISongSelectSearchService : INotifyPropertyChanged
	{
		IEnumerable<ISongSelectSearchResult> Items { get; }
		bool IsAuthorized { get; }

		void CheckAvailability();
		void Search(string searchText, Action completedCallback);
		void Import(ISongSelectSearchResult selectedItem);
		void ImportAndLinkToItem(ProPresenterCue target, ISongSelectSearchResult selectedItem);
		void ToggleAuthorization();
	}
}
