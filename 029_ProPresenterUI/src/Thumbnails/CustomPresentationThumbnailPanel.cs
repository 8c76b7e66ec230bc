using System.Windows;
using ProPresenter.DO.Arrangements;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// The thumbnails of a presentation's arranged slides (ReflowEditor, playlist items); the slide in
/// ActiveItem is drawn as the active one.
/// </summary>
public class CustomPresentationThumbnailPanel : ThumbnailPanel<ArrangedCue>
{
	public static readonly DependencyProperty ActiveItemProperty = DependencyProperty.Register(nameof(ActiveItem), typeof(ArrangedCue), typeof(CustomPresentationThumbnailPanel),
		new FrameworkPropertyMetadata(null, (d, _) => ((CustomPresentationThumbnailPanel)d).UpdateActiveItems()));

	public ArrangedCue? ActiveItem
	{
		get => (ArrangedCue?)GetValue(ActiveItemProperty);
		set => SetValue(ActiveItemProperty, value);
	}

	/// <summary>
	/// Marks the thumbnail of the active slide as active and every other one as not.
	/// </summary>
	public void UpdateActiveItems()
	{
		foreach (var thumbnail in Thumbnails)
		{
			if (thumbnail.Control is { } control)
				control.IsActive = ReferenceEquals(thumbnail.Source, ActiveItem);
		}
	}
}
