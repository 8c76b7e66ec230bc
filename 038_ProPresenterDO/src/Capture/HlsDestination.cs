/*
 * Holds an HLS stream address and keeps it in step with a merged capture-destination entity, and
 * converts it to and from the protobuf Destination message. Bind makes sure the entity's
 * destination union holds the HLS case and then links Address in both directions. Equal compares
 * only the address. Edits to Address notify listeners through DataModified.
 */
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using static Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types;

namespace ProPresenter.DO.Capture;

/// <summary>
/// Represents an HLS (HTTP Live Streaming) destination with its configuration.
/// </summary>
public class HlsDestination : NotifyPropertyChangedBase, IHlsDestination
{
    private string _address = string.Empty;

    public IReadOnlyObjectBinder Bind(IMergedEntityFactory mergedEntityFactory, IMergedCaptureDestination entity)
    {
        // If the union holds another case or nothing, a fresh HLS case is created and set in its
        // place, so the binder below always has an HLS value to attach to.
        if ((entity.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IHls) is not { } destination)
        {
            destination = (IMergedCaptureDestination.MergedTypes.IDestination.IHls)mergedEntityFactory.Create<IMergedCaptureDestination.MergedTypes.IDestination.IHls>();
            entity.Destination.Set(destination);
        }

        var binder = new ObjectBinder<HlsDestination, Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination>(this, destination.Value);

        // Two-way link: local Address changes are written into the entity, and entity address
        // changes are copied back into Address.
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Address)),
            r => r.Address.WhenValueChanges,
            (l, r) => r.Address.Set(l.Address),
            (r, l) => l.Address = r.Address.Value);

        return binder;
    }

    public bool Equal(IMergedCaptureDestination entity)
        => (entity.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IHls) is { } destination &&
           Address == destination.Value.Address.Value;

    public DestinationType Type => DestinationType.HLS;

    /// <summary>
    /// Gets or sets the HLS stream address (URL).
    /// </summary>
    public string Address
    {
        get => _address;
        // OnDataModified is handed to SetValue as its callback, which is how DataModified
        // listeners learn of address edits.
        set => SetValue(nameof(Address), ref _address, value, OnDataModified);
    }

    public event Action? DataModified;

    private void OnDataModified()
        => DataModified?.Invoke();

    public Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Destination Serialize()
    {
        return new Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Destination
        {
            Hls = new HLSDestination
            {
                Address = Address ?? string.Empty,
            },
        };
    }

    public void Deserialize(Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types.Destination protoDestination)
    {
        // A null message, or one whose destination is not HLS, leaves Address unchanged.
        var hlsDestination = protoDestination?.Hls;
        if (hlsDestination is not null)
        {
            Address = hlsDestination.Address;
        }
    }
}
