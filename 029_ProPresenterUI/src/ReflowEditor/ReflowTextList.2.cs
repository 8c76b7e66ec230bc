/*
 * Lists arranged cues for the reflow editor. It deselects on mouse-up only when the base list
 * would and the pointer is not over an adorner, and it overrides preview key handling with an
 * empty method.
 */
using System.Windows.Documents;
using System.Windows.Input;
using ProPresenter.DO.Arrangements;
using Pro.UI.Controls;
using Pro.UI.Utility;

namespace ProPresenter.UI.ReflowEditor
{
    public class ReflowTextList : ListBoxBase<ArrangedCue, ListBoxItem>
    {
        protected override bool ShouldDeselectOnMouseUp(MouseButtonEventArgs e)
        {
            bool shouldDeselectOnMouseUp = base.ShouldDeselectOnMouseUp(e);
            bool isNotMouseOverAdorner = e.FindHitElement<Adorner>(this) == null;

            return shouldDeselectOnMouseUp && isNotMouseOverAdorner;
        }

        /// <summary>
        /// The empty body never calls the base implementation, so no preview key handling from the
        /// base list runs for this control.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
        }
    }
}
