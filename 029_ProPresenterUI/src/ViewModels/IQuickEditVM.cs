/*
 * Describes a quick-edit view model. CanEdit tests a custom slide against a container size, and
 * Edit takes an arranged cue, a position, a container size and a render size. It also exposes
 * sizes, a scale ratio and text elements as closed Bezier paths.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.UI.Components;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.UI.ViewModels;

public interface IQuickEditVM : INotifyPropertyChanged
{
	Color BackgroundColor { get; }
	Vector2<double> TargetContainerSize { get; }
	Vector2<double> RenderSize { get; }
	Vector2<double> ScaleRatio { get; }
	IEnumerable<ClosedBezierPath> TextElements { get; }
	/// <summary>
	/// The parameter pairs a text path with a character index inside it, which is where the slide
	/// is broken.
	/// </summary>
	ICommand<(ClosedBezierPath path, int characterIndex)> BreakToNewSlideCommand { get; }
	void Edit(ArrangedCue cue, Vector2<double> position, Vector2<double> containerSize, Vector2<double> renderSize);
	bool CanEdit(CustomSlide slide, Vector2<double> containerSize);
}
