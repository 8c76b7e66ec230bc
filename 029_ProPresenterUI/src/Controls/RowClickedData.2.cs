/*
 * Holds a clicked timeline row and whether to clear all current selection.
 */
using ProPresenter.UI.PresentationView.PresentationTimeline;

namespace ProPresenter.UI.Controls
{
   public record RowClickedData(bool ClearAllSelection, TimelineRow RowClicked);
}
