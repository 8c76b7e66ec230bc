using System.Windows.Controls;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// A playlist item's view for a media cue, its DataContext the cue; the playlist's floating header
/// control hides and shows it.
/// </summary>
public class MediaView : UserControl
{
}
