/*
 * Prop slide entity that wraps a base slide with a transition, an auto-clear switch and an
 * auto-clear duration.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IPropSlide : IEntity
{
    IComplexObservableProperty<ISlide> BaseSlide { get; }

    IComplexObservableProperty<ITransition> Transition { get; }

    IObservableProperty<bool> AutoClearEnabled { get; }

    IObservableProperty<double> AutoClearDuration { get; }

}
