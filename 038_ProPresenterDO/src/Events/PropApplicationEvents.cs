/*
 * Application events that each carry the prop cue that was triggered or cleared.
 */
using ProPresenter.DO.Props;

namespace ProPresenter.DO.Events;
public record PropTriggered(IPropCue Prop) : IApplicationEvent;
public record PropCleared(IPropCue Prop) : IApplicationEvent;
