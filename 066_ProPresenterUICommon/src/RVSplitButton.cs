using System.Windows;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// A button with a drop-down part: clicking it opens its context menu below it (the audio
    /// library's add-folder button). No code reads members of its own.
    /// </summary>
    public class RVSplitButton : RVButton
    {
        protected override void OnClick()
        {
            if (ContextMenu != null)
            {
                ContextMenu.PlacementTarget = this;
                ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                ContextMenu.IsOpen = true;
            }
            base.OnClick();
        }
    }
}
