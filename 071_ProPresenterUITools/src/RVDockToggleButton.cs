using ProPresenter.UI.Common;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// The toggle that docks a panel out into its own popup (checked) and back in (unchecked).
    /// Its owner reacts to Checked and Unchecked.
    /// </summary>
    public class RVDockToggleButton : RVToggleButton
    {
    }
}
