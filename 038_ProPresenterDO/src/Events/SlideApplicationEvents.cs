/*
 * Slide updates carry the current and next slide cues, and clears carry an output destination.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Events;

public record SlidesUpdated(SlideCue CurrentSlide, SlideCue NextSlide) : IApplicationEvent;
public record SlideCleared(OutputDestination Destination) : IApplicationEvent;
