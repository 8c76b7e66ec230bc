/*
 * Picks the slides or slide cues that count as selected, depending on which inline view the main
 * layout shows; any other view or edit mode yields an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.UI.ViewModels
{
	public class SlideSelectorStrategy(IMainLayoutVM mainLayoutVM) : ISlideSelectorStrategy
	{
		private readonly IMainLayoutVM _mainLayoutVM = mainLayoutVM;

		public IEnumerable<CustomSlide> GetSelectedSlides()
		{
			return _mainLayoutVM.ActiveInlineView switch
			{
				InlineType.Presentation or InlineType.Reflow => _mainLayoutVM.PresentationVM.CustomSlideMenuVM.SelectedSlides.Select(s => s.Source.SlideAction?.Slide).OfType<CustomSlide>().Distinct(),
				InlineType.SlideEditor => _mainLayoutVM.PresentationEditorVM.EditMode switch
				{
					ProPresenter.DO.EditMode.Presentation =>  _mainLayoutVM.PresentationEditorVM.SelectedSlides.ToArray(),
					_ => [],
				},
				_ => [],
			};
		}

		public IEnumerable<SlideCue> GetSelectedSlideCues() => _mainLayoutVM.ActiveInlineView switch
		{
			InlineType.Presentation or InlineType.Reflow =>
				_mainLayoutVM.PresentationVM?.CustomSlideMenuVM?.SelectedSlides.Select(slide => slide.Source) ?? [],
			InlineType.SlideEditor => _mainLayoutVM.PresentationEditorVM.EditMode switch
			{
				ProPresenter.DO.EditMode.Presentation =>
					_mainLayoutVM.PresentationVM?.ActivePresentation?.DefaultArrangement?.ArrangedCues
						?.Select(cue => cue.Source)?.NonNull()?.Where(source =>
							_mainLayoutVM.PresentationEditorVM.SelectedSlides.NonNull()
								.Any(slide => ReferenceEquals(slide, source?.SlideAction?.Slide))) ?? [],
				_ => []
			},
			_ => []
		};
	}
}
