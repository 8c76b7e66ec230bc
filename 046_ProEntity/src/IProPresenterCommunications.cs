/*
 * Entity holding the collection of cloud communication device entities.
 */
using Pro.Entity.Collections;

namespace Pro.Entity;

public partial interface IProPresenterCommunications : IEntity
{
    IComplexCollection<ICommunicationDeviceCloud> Devices { get; }

}
