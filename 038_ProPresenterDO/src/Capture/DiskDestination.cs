/*
 * Holds the settings of a disk capture destination, a location path and a container format, and
 * keeps them in two-way sync with a merged capture destination entity. Bind first makes sure the
 * entity holds a disk case, then wires each property to the matching entity field in both
 * directions. Setters report changes through SetValue and the DataModified event. Serialize and
 * Deserialize convert to and from the protobuf stream destination message.
 */
using System;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.Entity.Extensions;
using static Pro.Entity.IRecording.Types;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Capture;

public class DiskDestination : NotifyPropertyChangedBase, IDiskDestination
{
    /// <summary>
    /// Starts empty until Bind, Deserialize or a caller sets it.
    /// </summary>
    private RelativePath _location = RelativePath.Empty();
    /// <summary>
    /// MP4 is the format used until the entity or a message supplies another.
    /// </summary>
    private Capture.Container _container = Container.MP4;

    /// <inheritdoc />
    public IReadOnlyObjectBinder Bind(IMergedEntityFactory mergedEntityFactory, IMergedCaptureDestination entity)
    {
        // Any other destination case, or none, is replaced with a fresh disk case, so the bindings
        // below always find disk data at first.
        if (entity.Destination.Value is not IMergedCaptureDestination.MergedTypes.IDestination.IDisk)
            entity.Destination.Set(mergedEntityFactory.Create<IMergedCaptureDestination.MergedTypes.IDestination.IDisk>());

        return new ObjectBinder<DiskDestination, IMergedCaptureDestination>(this, entity)
            .Bind(
                l => l.WhenPropertyChanges(nameof(Location)),
                r => r.Destination.WhenCaseChanges(d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IDisk)?.Value.Location.WhenValueChanges),
                (l, r) =>
                {
                    // Writes only while the entity still holds a disk case; otherwise the local
                    // change is not pushed.
                    if (DiskData(r) is { } disk) disk.Location.Set(RelativePath.Create(l.Location));
                },
                (r, l) =>
                {
                    // Assigning through the Location setter means entity-driven changes also raise
                    // DataModified.
                    if (DiskData(r) is { } disk) l.Location = RelativePath.Create(disk.Location.Value, out _);
                }
            )
            .Bind(
                l => l.WhenPropertyChanges(nameof(Container)),
                r => r.Destination.WhenCaseChanges(d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IDisk)?.Value.Container.WhenValueChanges),
                (l, r) =>
                {
                    if (DiskData(r) is { } disk) disk.Container.Set(l.Container.ToEntityContainer());
                },
                (r, l) =>
                {
                    // The entity enum is mapped back to the local Container type.
                    if (DiskData(r) is { } disk) l.Container = disk.Container.Value.ToContainer();
                }
            );
    }

    /// <inheritdoc />
    public bool Equal(IMergedCaptureDestination entity)
    {
        // Only Location is compared, and the result is false when the entity holds no disk case.
        return DiskData(entity) is { } disk && Location == RelativePath.Create(disk.Location.Value, out _);
    }

    /// <summary>
    /// Returns null for any destination case other than disk.
    /// </summary>
    private static IMergedDiskDestination? DiskData(IMergedCaptureDestination destination)
    {
        return (destination.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IDisk)?.Value;
    }

    #region IDiskDestination

    public DestinationType Type => DestinationType.Disk;

    public RelativePath Location
    {
        get { return _location; }
        // OnDataModified is handed to SetValue, so DataModified is raised along with the property
        // change notification.
        set { SetValue(nameof(Location), ref _location, value, OnDataModified); }
    }

    public Container Container
    {
        get { return _container; }
        set { SetValue(nameof(Container), ref _container, value, OnDataModified); }
    }
    #endregion

    /// <summary>
    /// Invoked when <see cref="Location"/> or <see cref="Container"/> is modified.
    /// </summary>
    public event Action? DataModified;

    /// <summary>
    /// With no subscribers the null-conditional call does nothing.
    /// </summary>
    private void OnDataModified() => DataModified?.Invoke();

    #region Deserialization
    /// <inheritdoc />
    public RVProtoData.Recording.Types.Stream.Types.Destination Serialize()
    {
        return new RVProtoData.Recording.Types.Stream.Types.Destination
        {
            Disk = new RVProtoData.Recording.Types.Stream.Types.DiskDestination
            {
                Location = this.Location.Serialize(),
                Container = Container.ToProtoContainer()
            }
        };
    }

    /// <inheritdoc />
    public void Deserialize(RVProtoData.Recording.Types.Stream.Types.Destination? protoDestination)
    {
        // A null message, or one without a Disk payload, leaves the current settings unchanged.
        if (protoDestination is not { Disk: { } } protoDiskDestination) return;

        var disk = protoDestination.Disk;
        // Both values go through the setters, so each raises change notification and DataModified.
        Location = new(disk.Location);
        this.Container = disk.Container.ToContainer();
    }
    #endregion
}
