using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.PresentationView;

/// <summary>
/// A playlist item's slide grid for a presentation cue; the playlist's floating header control
/// finds it by its <see cref="Cue"/> and numbers its grid section.
/// </summary>
public class PresentationView : UserControl
{
    public static readonly DependencyProperty CueProperty = DependencyProperty.Register(nameof(Cue), typeof(ProPresenterCue), typeof(PresentationView));

    public ProPresenterCue Cue
    {
        get => (ProPresenterCue)GetValue(CueProperty);
        set => SetValue(CueProperty, value);
    }

    /// <summary>The section of the slide grid automation ids, null for a cue that renders no grid.</summary>
    public int? SlideGridSection { get; set; }
}
