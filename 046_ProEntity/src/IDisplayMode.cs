/*
 * Display mode made up of a name, width, height, refresh rate and a flag for interlacing, each
 * exposed as an observable property.
 */
using System;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface IDisplayMode : IEntity
{
    IObservableProperty<string> Name { get; }

    IObservableProperty<UInt32> Width { get; }

    IObservableProperty<UInt32> Height { get; }

    IObservableProperty<Double> RefreshRate { get; }

    IObservableProperty<Boolean> Interlaced { get; }

}
