using System.Windows.Controls;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// A playlist item's view for a placeholder cue; once linked to a document it shows a slide grid,
/// whose section the playlist's floating header control numbers.
/// </summary>
public class PlaceholderView : UserControl
{
    /// <summary>The section of the slide grid automation ids, null while no document is linked.</summary>
    public int? SlideGridSection { get; set; }
}
