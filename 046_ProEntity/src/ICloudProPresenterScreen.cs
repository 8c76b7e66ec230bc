/*
 * Cloud screen entity whose name, screen type, identifier and size are each exposed as a separate
 * observable property.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ICloudProPresenterScreen : IEntity
{
    IObservableProperty<string> Name { get; }

    IObservableProperty<IProPresenterScreen.Types.ScreenType> ScreenType { get; }

    IObservableProperty<Guid> Uuid { get; }

    IObservableProperty<IGraphics.Types.Size> Size { get; }

}
