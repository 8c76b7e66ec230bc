/*
 * Application event that carries the prop cue that was triggered.
 */
using ProPresenter.DO.Props;

namespace ProPresenter.DO.Events;

public record PropTriggered(IPropCue Prop) : IApplicationEvent;
