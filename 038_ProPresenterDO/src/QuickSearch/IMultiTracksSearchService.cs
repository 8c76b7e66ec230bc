/*
 * Contract for searching and importing multitrack results behind an authorization flag. Search
 * hands its results to a callback instead of returning them. Import and ImportAndLinkToItem each
 * take one of those results, and the second also takes a target cue. RefreshSearchResults is an
 * event with no arguments.
 */
using System;

using ProPresenter.DO.Cues;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.QuickSearch
{
    public interface IMultiTracksSearchService
    {
        bool IsAuthorized { get; }

        IMultiTracksConsumer Consumer { get; }

        void TryLogin();

        void ToggleAuthorization();

        void Search(string searchText, Action<MultiTracksSearchResults> completedCallback);

        void Import(MultiTracksSearchResult searchResult);

        void ImportAndLinkToItem(ProPresenterCue target, MultiTracksSearchResult searchResult);

        void RetryAuthorization(MultiTracksPresentationExtension extension);

        event System.Action RefreshSearchResults;
    }
}
