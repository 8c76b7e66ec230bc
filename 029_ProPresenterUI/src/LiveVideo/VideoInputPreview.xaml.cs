using System.Windows;
using ProPresenter.DO.LiveVideo;
namespace ProPresenter.UI.LiveVideo;
/// <summary>
/// A preview control displaying the output of a <see cref="ProPresenter.DO.LiveVideo.LiveVideoInput"/>.
/// </summary>
public partial class VideoInputPreview
{
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="VideoInput"/>.
    /// </summary>
    private static readonly DependencyProperty VideoInputProperty = DependencyProperty.Register(nameof(VideoInput), typeof(LiveVideoInput), typeof(VideoInputPreview));
    /// <summary>
    /// The currently selected <see cref="LiveVideoInput"/>.
    /// </summary>
    public LiveVideoInput? VideoInput
    {
        // The dependency property is private, so bindings must go through this wrapper name; null
        // shows no input.
        get => (LiveVideoInput?)GetValue(VideoInputProperty);
        set => SetValue(VideoInputProperty, value);
    }
    /// <summary>
    /// Creates a new <see cref="VideoInputPreview"/>.
    /// </summary>
    public VideoInputPreview() => InitializeComponent();
}
