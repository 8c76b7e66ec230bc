using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using ProPresenter.DO.Arrangements;
using Pro.UI.Controls;
using Pro.UI.Utility;

namespace ProPresenter.UI.ReflowEditor
{
    /// <summary>
    /// Key presses never reach the base list's preview handler, so its keyboard shortcuts do
    /// nothing here.
    /// </summary>
    public class ReflowTextList : ListBoxBase<ArrangedCue, ListBoxItem>
    {
        /// <inheritdoc />
        protected override bool ShouldDeselectOnMouseUp(MouseButtonEventArgs e)
        {
            var shouldDeselect = base.ShouldDeselectOnMouseUp(e);
            // A mouse-up that lands on an adorner never deselects; anywhere else the base class
            // decides.
            var isMouseDown = e.FindHitElement<Adorner>(this) == null;
            return shouldDeselect && isMouseDown;
        }

        /// <inheritdoc />
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // do nothing.
            // copy/paste should be implemented in Reflow view for only reflow elements
        }
    }
}
