/*
 * Holds a search's total result count and the returned items, in get-only properties set once by a
 * constructor only this assembly can call.
 */
using ProPresenter.DO.SongSelect.Model;

namespace ProPresenter.DO.SongSelect {
    public class SongSelectSearchResults {
        public int TotalResults { get; }
        public SongSelectSearchResult[] Items { get; }

        internal SongSelectSearchResults(int totalResults, SongSelectSearchResult[] items) {
            TotalResults = totalResults;
            Items = items;
        }
    }
}
