/*
 * Holds the Resi destination group and encoder profile IDs and mirrors them against a merged
 * capture-destination entity and the protobuf Destination message. Bind forces the entity's
 * destination union to the Resi case and then binds Group and Profile in both directions. ResiData
 * pulls out the Resi payload, or null for any other case, and it is used by the binding writers
 * and by Equal. Setting either ID raises DataModified.
 */
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using static Pro.SerializationInterop.RVProtoData.Recording.Types.Stream.Types;

namespace ProPresenter.DO.Capture;

/// <summary>
/// Represents a Resi destination, specifying an encoder profile and Resi destination group.
/// </summary>
public class ResiDestination : NotifyPropertyChangedBase, IResiDestination
{
    public IReadOnlyObjectBinder Bind(IMergedEntityFactory mergedEntityFactory, IMergedCaptureDestination entity)
    {
        // Any other case, or none, is replaced with a new Resi case before binding, so the first
        // sync has a payload to read and write.
        if (entity.Destination.Value is not IMergedCaptureDestination.MergedTypes.IDestination.IResi)
        {
            entity.Destination.Set(mergedEntityFactory.Create<IMergedCaptureDestination.MergedTypes.IDestination.IResi>());
        }

        // Binds against the whole entity rather than the Resi payload. WhenCaseChanges watches the
        // Destination union itself, and each writer fetches ResiData again, so a later switch to
        // another case makes the writes skip instead of touching a stale payload.
        var binder = new ObjectBinder<ResiDestination, IMergedCaptureDestination>(this, entity);

        binder
        .Bind(
            l => l.WhenPropertyChanges(nameof(Group)),
            r => Pro.Entity.Extensions.UnionPropertyExtensions.WhenCaseChanges(r.Destination, d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IResi)?.Value.DestinationGroupId.WhenValueChanges),
            (l, r) => { if (ResiData(r) is { } data) { data.DestinationGroupId.Set(l.Group); } },
            (r, l) => { if (ResiData(r) is { } data) { l.Group = data.DestinationGroupId.ToGuidOrEmpty(); } });

        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Profile)),
            r => Pro.Entity.Extensions.UnionPropertyExtensions.WhenCaseChanges(r.Destination, d => (d as IMergedCaptureDestination.MergedTypes.IDestination.IResi)?.Value.EncoderProfileId.WhenValueChanges),
            (l, r) => { if (ResiData(r) is { } data) { data.EncoderProfileId.Set(l.Profile); } },
            (r, l) => { if (ResiData(r) is { } data) { l.Profile = data.EncoderProfileId.ToGuidOrEmpty(); } });

        return binder;
    }

    public bool Equal(IMergedCaptureDestination entity)
    {
        // Any non-Resi entity is never equal to this destination.
        if (ResiData(entity) is not { } destination)
        {
            return false;
        }

        // ToGuidOrEmpty makes an unset id compare equal to Guid.Empty, so a fresh destination with
        // default IDs matches an entity whose IDs are unset.
        return Group == destination.DestinationGroupId.ToGuidOrEmpty() &&
               Profile == destination.EncoderProfileId.ToGuidOrEmpty();
    }

    private static Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi? ResiData(IMergedCaptureDestination destination)
        => (destination.Destination.Value as IMergedCaptureDestination.MergedTypes.IDestination.IResi)?.Value;

    /// <summary>
    /// Gets the type of this destination.
    /// </summary>
    public DestinationType Type => DestinationType.Resi;

    /// <summary>
    /// The Resi destination group the stream is sending to.
    /// </summary>
    public Guid Group
    {
        get;
        // The field keyword refers to the property's compiler-provided backing store, passed by
        // ref so SetValue can update it and call OnDataModified.
        set => SetValue(nameof(Group), ref field, value, OnDataModified);
    }

    /// <summary>
    /// Encoder profile used for this stream.
    /// </summary>
    public Guid Profile
    {
        get;
        set => SetValue(nameof(Profile), ref field, value, OnDataModified);
    }

    public event Action? DataModified;

    public void Deserialize(Destination protoDestination)
    {
        // A message without the Resi case leaves Group and Profile unchanged.
        if (protoDestination.Resi is null)
            return;

        // Each assignment goes through its setter, so a single deserialize can raise DataModified
        // once for Group and again for Profile.
        Group = protoDestination.Resi.DestinationGroupId.ToGuid();
        Profile = protoDestination.Resi.EncoderProfileId.ToGuid();
    }

    public Destination Serialize()
    {
        // Always emits the Resi case, even when both IDs are Guid.Empty.
        return new Destination
        {
            Resi = new Destination.Types.Resi
            {
                DestinationGroupId = Group.ToUUID(),
                EncoderProfileId = Profile.ToUUID()
            }
        };
    }

    private void OnDataModified() => DataModified?.Invoke();
}
