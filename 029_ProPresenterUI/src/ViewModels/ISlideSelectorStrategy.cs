/*
 * Abstracts where the selected slides come from, returning them as slide cues or as custom slides.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.UI.ViewModels;

public interface ISlideSelectorStrategy
{
	IEnumerable<SlideCue> GetSelectedSlideCues();
	IEnumerable<CustomSlide> GetSelectedSlides();
}
