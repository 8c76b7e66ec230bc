using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// One slide in the editor's slide list: shows its content (the slide's preview) and carries the
/// slide and the cue it belongs to, for the list's drag and drop.
/// </summary>
public class EditorPreviewItem : ContentControl
{
	public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(CustomSlide), typeof(EditorPreviewItem));
	public CustomSlide? Source { get => (CustomSlide?)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }

	public static readonly DependencyProperty SlideCueProperty = DependencyProperty.Register(nameof(SlideCue), typeof(SlideCue), typeof(EditorPreviewItem));
	public SlideCue? SlideCue { get => (SlideCue?)GetValue(SlideCueProperty); set => SetValue(SlideCueProperty, value); }
}
