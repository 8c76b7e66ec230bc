/*
 * Record pairing a clicked TimelineRow with a ClearAllSelection flag, compared by value.
 */
using ProPresenter.UI.PresentationView.PresentationTimeline;

namespace ProPresenter.UI.Controls;

public record RowClickedData(bool ClearAllSelection, TimelineRow RowClicked);
