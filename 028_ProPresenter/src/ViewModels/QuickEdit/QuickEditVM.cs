/*
 * Holds the state behind the quick-edit prompt for one arranged cue's custom slide. Edit records
 * the cue, its presentation and the sizes, then shows the prompt at a position. The stored
 * container size is scaled by 1.5, and ScaleRatio divides the slide size by it. Bezier path
 * elements that carry text are the editable targets, and the break command splits the slide
 * document at a chosen character offset.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using JetBrains.Annotations;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.UI.Components;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.QuickEdit;

public class QuickEditVM : LinkedNotifyPropertyChangedBase, IQuickEditVM
{
	/// <summary>
	/// Used both by HasPreviewSize and when storing TargetContainerSize, so the check and the
	/// stored size agree.
	/// </summary>
	private const double SizeScalar = 1.5;
	private readonly IQuickEditPrompt _prompt;
	private CustomPresentation? _presentation;
	private ArrangedCue? _cue;

	public Vector2<double> TargetContainerSize { get; private set; }

	public Vector2<double> RenderSize { get; private set; }

	/// <summary>
	/// Slide size divided by target size on each axis; with no slide it is 1 on both axes.
	/// </summary>
	public Vector2<double> ScaleRatio => (Slide as SlideBase)?.Size.ComponentwiseQuotient(TargetContainerSize) ?? Vector2<double>.One;

	/// <summary>
	/// Uses the slide's colour first, then the parent presentation's, then black.
	/// </summary>
	public Color BackgroundColor => (Slide as SlideBase)?.UseBackgroundColor == true ? ((SlideBase)Slide).BackgroundColor :
			_cue?.Source.ParentPresentation?.UseBackgroundColor == true ? _cue.Source.ParentPresentation.BackgroundColor :
			Colors.Black;

	public IEnumerable<ClosedBezierPath> TextElements => GetTextElements(Slide);

	/// <summary>
	/// Enabled only once Edit has stored a cue whose parent presentation is a CustomPresentation.
	/// </summary>
	public ICommand<(ClosedBezierPath path, int characterIndex)> BreakToNewSlideCommand => new RelayCommand<(ClosedBezierPath, int)>(OnBreakToNewSlideCommand, p => _presentation != null && _cue != null);

	internal CustomSlide? Slide => _cue?.Source.SlideAction?.Slide as CustomSlide;

	internal SlideCue? SlideCue => _cue?.Source;

	public QuickEditVM(IQuickEditPrompt? prompt = null)
	{
		// With no prompt supplied, builds a default one bound to this view model.
		_prompt = prompt ?? new QuickEditPrompt(this);
	}

	public bool CanEdit(CustomSlide? slide, Vector2<double> containerSize)
	{
		return slide != null && HasPreviewSize(containerSize) && GetTextElements(slide).Any();
	}

	public void Edit(ArrangedCue cue, Vector2<double> position, Vector2<double> containerSize, Vector2<double> renderSize)
	{
		// A null cue or a container with no usable preview size leaves the earlier state as it was
		// and shows nothing.
		if (cue == null || !HasPreviewSize(containerSize))
		{
			return;
		}

		_presentation = cue.Source.ParentPresentation as CustomPresentation;
		_cue = cue;
		TargetContainerSize = containerSize * SizeScalar;
		RenderSize = renderSize;
		_prompt.Show(position);
	}

	public void HideQuickEditWindow()
	{
		_prompt.Hide();
	}

	private void OnBreakToNewSlideCommand((ClosedBezierPath Path, int Offset) param)
	{
		(_cue?.Source).ThrowWhenNull("_cue?.Source");
		_presentation?.BreakSlideDocument(_cue.Source, param.Offset, param.Path, true);
	}

	private static bool HasPreviewSize(Vector2<double> containerSize)
	{
		Vector2<int> previewSize = (containerSize * SizeScalar).Cast<int>();
		// A container that is zero or negative on either axis fails this check.
		return previewSize.X > 0 && previewSize.Y > 0;
	}

	private IEnumerable<ClosedBezierPath> GetTextElements(CustomSlide? slide)
	{
		// An element counts as text if it carries the Text flag or already holds text; with no
		// slide the result is empty.
		return slide?.Elements.OfType<ClosedBezierPath>().Where(e => e.AdditionalInfo.HasFlag(AdditionalInfo.Text) || e.Text?.HasText == true) ?? Enumerable.Empty<ClosedBezierPath>();
	}
}
