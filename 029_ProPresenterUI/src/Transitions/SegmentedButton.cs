using System.Windows.Controls;

namespace ProPresenter.UI.Transitions;

/// <summary>
/// A button of the viewer's status bar showing a transition; ButtonDisplayMode says how it is drawn.
/// </summary>
public class SegmentedButton : Button
{
    public enum ButtonDisplayMode
    {
        Foreground,
    }
}
