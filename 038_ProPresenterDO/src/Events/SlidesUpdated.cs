/*
 * Application event that carries both the current slide cue and the next slide cue.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Events;

public record SlidesUpdated(SlideCue CurrentSlide, SlideCue NextSlide) : IApplicationEvent;
