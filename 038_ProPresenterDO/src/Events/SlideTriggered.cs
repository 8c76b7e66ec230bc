/*
 * Application event record carrying an arranged cue, the output destination it targets, and an
 * index.
 */
using ProPresenter.DO.Arrangements;
using Pro.Common.Components;

namespace ProPresenter.DO.Events;

public record SlideTriggered(IArrangedCue Slide, OutputDestination Destination, int Index)
    : IApplicationEvent;
