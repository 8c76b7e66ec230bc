/*
 * Describes a search: with no target cue it is a standard search, and with a target cue it is a
 * linking search for that cue.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.ViewModels
{
    public class SearchContext
    {
        public enum SearchMode
        {
            Standard,
            Linking
        }

        public SearchMode Mode { get; }

        public ProPresenterCue Target { get; }

        public SearchContext(ProPresenterCue target = null)
        {
            // The mode depends only on whether target is null; for example, new SearchContext()
            // gives Standard with a null Target.
            this.Mode = target == null ? SearchMode.Standard : SearchMode.Linking;
            this.Target = target;
        }
    }
}
