/*
 * Application event record giving a timeline together with whether it is playing and its playing
 * offset.
 */
using ProPresenter.DO.Presentation;
using Pro.Common.Components;

namespace ProPresenter.DO.Events;

public record TimelineStateChanged(Timeline Timeline, bool IsPlaying, double PlayingOffset)
    : IApplicationEvent;
