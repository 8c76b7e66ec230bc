/*
 * Cloud video input entity that exposes an identifier, a user description and a thumbnail path.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ICloudVideoInput : IEntity
{
    IObservableProperty<Guid> Uuid { get; }

    IObservableProperty<string> UserDescription { get; }

    IObservableProperty<Url> ThumbnailPath { get; }

}
