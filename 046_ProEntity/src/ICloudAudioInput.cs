/*
 * Cloud audio input entity holding an identifier and a user description.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ICloudAudioInput : IEntity
{
    IObservableProperty<Guid> Uuid { get; }

    IObservableProperty<string> UserDescription { get; }

}
