/*
 * Declares a contract for checking and changing authorization, searching, importing results
 * optionally linked to a cue, and signalling when shown search results should refresh.
 */
namespace ProPresenter.ViewModels.QuickSearch;

using ProPresenter.DO.Cues;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using System;

public interface IMultiTracksSearchService
{
    bool IsAuthorized { get; }
    void TryLogin();
    void ToggleAuthorization();
    /// <summary>
    /// Search returns nothing; results are handed to the completed callback instead.
    /// </summary>
    void Search(string searchText, Action<MultiTracksSearchResults> completedCallback);
    void Import(MultiTracksSearchResult searchResult);
    void ImportAndLinkToItem(ProPresenterCue target, MultiTracksSearchResult searchResult);
    void RetryAuthorization(MultiTracksPresentationExtension extension);
    
    event Action RefreshSearchResults;
}
