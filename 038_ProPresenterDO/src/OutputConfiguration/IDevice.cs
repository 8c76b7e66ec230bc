/*
 * Describes an output device: identity, bounds, current mode, attachment, alpha and HDR support,
 * plus a settable HDR format, brightness offset and video delay. It raises property changes and
 * DataChanged, serializes to an OutputDisplay message and binds to an output display entity.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System.ComponentModel;

namespace ProPresenter.DO.OutputConfiguration;

public interface IDevice : INotifyPropertyChanged
{
    DeviceType DeviceType { get; }

    string Name { get; }

    Rect< double > Bounds { get; }

    string Model { get; }

    string Serial { get; }

    string DeviceName { get; }

    string Vendor { get; }

    string DeviceID { get; }

    int ModeIndex { get; }

    IDeviceMode DeviceMode { get; }

    bool IsAttached { get; }

    bool CanChangeModes { get; }

    bool IsPrimaryMonitor { get; }

    bool SupportsAlphaBlending { get; }

    IReadOnlyList< HdrFormats > AvailableHdrFormats { get; }

    HdrFormats SelectedHdrFormat { get; set; }

    double HdrMaxNitsOffset { get; set; }

    bool SupportsHdrRendering { get; }

    int VideoDelay { get; set; }

    (string Message, string FixPath)? ValidationError { get; set; }

    event Action DataChanged;

    OutputDisplay Serialize ( );

    /// <summary>
    /// ModeIndex and DeviceMode report the current mode that this call replaces.
    /// </summary>
    void ChangeMode ( DeviceMode mode );

    /// <summary>
    /// Returns an ObjectBinder pairing this device with the given entity, built with the entity
    /// factory.
    /// </summary>
    ObjectBinder<IDevice, IOutputDisplay> Bind ( IEntityFactory entityFactory, IOutputDisplay entity );
}
