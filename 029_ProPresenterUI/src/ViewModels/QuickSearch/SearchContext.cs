/*
 * Stores an optional target cue and derives the search mode from it once, at construction: Linking
 * if a target is given, Standard if it is null.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels.QuickSearch;

public class SearchContext(ProPresenterCue? target = null)
{
    public enum SearchMode
    {
        Standard,
        Linking
    }
    /// <summary>
    /// The current search mode
    /// </summary>
    public SearchMode Mode { get; } = target is not null ? SearchMode.Linking : SearchMode.Standard;
    public ProPresenterCue? Target { get; } = target;
}
