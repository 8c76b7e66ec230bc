/*
 * Document entity holding the collection of timer entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface ITimersDocument : IEntity
{
    IComplexCollection<ITimer> Timers { get; }

}
