using ProPresenter.UI.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// The transition button of the cue inspector's info tab. The inspector's markup places it
    /// beside the field-mode list; it is a plain RVButton, and no code reads members of its own.
    /// </summary>
    public class RVTransitionButton : RVButton
    {
    }
}
