/*
 * Document entity holding the collection of local timer entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface ITimersLocalDocument : IEntity
{
    IComplexCollection<ILocalTimer> Timers { get; }

}
