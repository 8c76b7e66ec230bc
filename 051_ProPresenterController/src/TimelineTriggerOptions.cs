/*
 * Holds an optional next slide cue, set once through the constructor.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.Controller;

public class TimelineTriggerOptions(SlideCue? nextSlide) {
	public SlideCue? NextSlide { get; } = nextSlide;
}
