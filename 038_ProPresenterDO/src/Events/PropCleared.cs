/*
 * Application event that carries the prop cue that was cleared.
 */
using ProPresenter.DO.Props;

namespace ProPresenter.DO.Events;

public record PropCleared(IPropCue Prop) : IApplicationEvent;
