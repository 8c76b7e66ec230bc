/*
 * Named mask entity built on top of a base slide.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IProMask : IEntity
{
    IComplexObservableProperty<ISlide> BaseSlide { get; }

    IObservableProperty<string> Name { get; }

}
