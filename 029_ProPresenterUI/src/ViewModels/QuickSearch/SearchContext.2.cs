/*
 * Holds the quick search mode: passing a cue target selects Linking, while omitting it or passing
 * null selects Standard.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels.QuickSearch;

public class SearchContext
{
    public SearchMode Mode { get; }
    
    public ProPresenterCue? Target { get; }

    public SearchContext(ProPresenterCue? target = null)
    {
        Mode   = target != null ? SearchMode.Linking : SearchMode.Standard;
        Target = target;
    }

    public enum SearchMode
    {
        Standard,
        Linking
    }
}
