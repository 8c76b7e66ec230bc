/*
 * Entity holding the collection of local communication device entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IProPresenterLocalCommunications : IEntity
{
    IComplexCollection<ICommunicationDeviceLocal> Devices { get; }

}
